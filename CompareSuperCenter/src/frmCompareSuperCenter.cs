/*
 * Builds two side-by-side trees so a project's cabinets and their BOM items, read from the local
 * data layer, can be compared with the BOM the SuperCenter server holds for the same cabinets.
 * Init sets the mode, the styles and the handlers, then starts backgroundWorker1, which logs in
 * and loads the member list off the UI thread. When the worker reports success, the completed
 * handler fills the left tree through CreateTree, LoadBomTree and GetNewNode and the right tree
 * from the server BOM list. It then marks price cells red wherever the two sides differ. Init has
 * to run before any tree is built, because the cell styles and the data layer are created there.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Velnera.Common.DTO;
using MyMessageBox1 = TaskImportControl.MyMessageBox1;
using Velnera.Common;
using Velnera.Utils;
using log4net;

namespace CompareSuperCenter
{
    public partial class frmCompareSuperCenter : DevComponents.DotNetBar.Office2007Form 
    {
        /// <summary>
        /// Project whose tree is loaded; it is the starting ID for CreateTree and, when not null,
        /// for filling the SuperCenter tree.
        /// </summary>
        private string _F_Project_ID;
        private string _F_Name;
        private double _F_Price;
        /// <summary>
        /// Created in Init from the server URL, submit source and dog ID; every ticket, member and
        /// BOM request in this form goes through it.
        /// </summary>
        private DataLayer m_dataLayer;
        /// <summary>
        /// Tenant login, sub-login and password, kept from Init so the background worker can
        /// request a ticket with them.
        /// </summary>
        private string _F_Tenant_Login_ID;
        private string _F_Login_ID;
        private string _F_Password;
        /// <summary>
        /// Shared cell styles created in Init: right-aligned for numbers, quantities and most text
        /// cells, left-aligned for the model cell in GetNewNode.
        /// </summary>
        private ElementStyle _RightAlignFileSizeStyle;
        private ElementStyle _LeftAlignFileSizeStyle;
        /// <summary>
        /// Server BOM versions for every cabinet. LoadSCenterBomTree reads F_ProjectTree_ID,
        /// F_Is_Current, F_Submit_Time, F_Submit_From, F_Submit and F_BOM_XML from its first table,
        /// and does nothing while it is null.
        /// </summary>
        private DataSet _dsDsBomListAllVersion;
        /// <summary>
        /// Member list copied from the data layer on the first successful load; later runs of the
        /// worker reuse it without asking the server again.
        /// </summary>
        private DataSet _dsMember;
        public DataSet InputDataSource;
        /// <summary>
        /// Set only by Init in drawing-comparison mode; GetNewNode then names item types with
        /// GetSuperWorksDataTypeName instead of GetDataTypeName.
        /// </summary>
        private bool _isSuperWorks;
        private bool _isHiddenSame;
        private System.Timers.Timer menuCloseTimer;
        private int comboSelectIndex;
        private Node scmNewParentNode;
        private double scmAddedPrice;
        private bool _hasEdit;
        private ButtonItem menuAdd;
        private ButtonItem menuDelete;
        private ButtonItem menuUpdate;
        private ButtonItem menuCopy;
        private ButtonItem buttonItemAdd;
        private ButtonItem buttonItemDelete;
        private ButtonItem buttonItemUpdate;
        private ButtonItem buttonItemCopy;
        private My_string_In_DataSet_Out_EventHandler getProjectTreeEvent;
        private My_string_In_DataSet_Out_EventHandler getBomEvent;
        private My_string_In_DataSet_Out_EventHandler getBomsEvent;
        private My_2string_In_DataSet_Out_EventHandler getTotalBomsEvent;
        private My_2string_In_DataSet_Out_EventHandler projectTreeGetTotalPriceEvent;
        private My_BomDTO_In_void_Out_EventHandler insertBomEvent;
        private My_string_In_void_Out_EventHandler deleteBomEvent;
        private My_ProjectInfoDTO_In_void_Out_EventHandler projectInfoUpdatePriceEvent;
        private My_ProjectTreeDTO_In_void_Out_EventHandler projectTreeUpdatePriceEvent;
        private My_ProjectTreeDTO_In_int_Out_EventHandler insertProjectTreeEvent;
        private My_string_In_void_Out_EventHandler deleteProjectTreeEvent;
        private My_DataSet_In_void_Out_EventHandler copyCenterTreeNodesEvent;
        private System.EventHandler beginTransaction;
        private System.EventHandler commitTransaction;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.AdvTree.AdvTree advTreeProject;
        private DevComponents.AdvTree.ColumnHeader F_Name;
        private DevComponents.AdvTree.ColumnHeader F_Model;
        private DevComponents.AdvTree.ColumnHeader F_Number;
        private DevComponents.AdvTree.ColumnHeader F_Price;
        private DevComponents.AdvTree.ColumnHeader F_Factory;
        private DevComponents.AdvTree.ColumnHeader F_Code;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar2;
        private DevComponents.DotNetBar.ButtonItem menu1;
        private DevComponents.DotNetBar.ButtonItem btnItemRefresh;
        private DevComponents.DotNetBar.ButtonItem btnItemModify;
        private DevComponents.DotNetBar.ButtonItem btnItemDelete;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.AdvTree.AdvTree advTreeSCenter;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private DevComponents.AdvTree.ColumnHeader columnHeader3;
        private DevComponents.AdvTree.ColumnHeader columnHeader4;
        private DevComponents.AdvTree.ColumnHeader columnHeader5;
        private DevComponents.AdvTree.ColumnHeader columnHeader6;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.ButtonX btnView;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.AdvTree.Node node3;
        private DevComponents.AdvTree.Node node4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCopyNode;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.AdvTree.ColumnHeader columnHeader7;
        private DevComponents.AdvTree.ColumnHeader columnHeader8;
        private DevComponents.AdvTree.ColumnHeader F_SCode;
        private DevComponents.AdvTree.ColumnHeader F_IsSecondary;
        private DevComponents.AdvTree.ColumnHeader F_DataType;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.AdvTree.ColumnHeader F_Cost_Price;
        private DevComponents.AdvTree.ColumnHeader columnHeader9;
        /// <summary>
        /// Start true and become false once GlobalDefines reports that price or cost must not be
        /// shown; nothing in this code sets them back, so their columns stay hidden for the life of
        /// the form.
        /// </summary>
        private bool _isShowPrice = true;
        private bool _isShowPrice2 = true;
        /// <summary>
        /// IDs of every cabinet node added to the left tree, in the order CreateTree meets them;
        /// cleared before each rebuild so reloads do not repeat entries.
        /// </summary>
        private List<string> cabinetList = new List<string>();
        /// <summary>
        /// With "0", CreateTree selects the first cabinet or layer node it creates, as long as
        /// nothing in the left tree is selected yet.
        /// </summary>
        public string _openType = "0";

        /////////////////////////////////////
        // 方  法  名：frmCompareSuperCenter 构造函数
        /////////////////////////////////////
        public frmCompareSuperCenter()
        {
            // InitializeComponent has to run first because it creates btnView; the handler added
            // below runs HiddenSameProduct on every click.
            InitializeComponent();

            // 查看结果
            this.btnView.Click += delegate
            {
                // 是否屏蔽相同产品
                HiddenSameProduct();
            };
        }


        /////////////////////////////////////
        // 方  法  名：Init 
        // 参数说明：string loginId, string subLoginId, string password, string F_Project_ID, string F_Name, double F_Price
        // 功能描述：初始化
        /////////////////////////////////////
        public void Init(string loginId, string subLoginId, string password, string F_Project_ID, string F_Name, double F_Price, string serverURL, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // Always passes true for IsSuperWORKS, so callers of this shorter overload get the
            // drawing-BOM comparison layout.
            Init(loginId, subLoginId, password, F_Project_ID, F_Name, F_Price, serverURL, true, SoftwareSubmitFrom, F_DogID);
        }


        /////////////////////////////////////
        // 方  法  名：Init 
        // 参数说明：string loginId, string subLoginId, string password, string F_Project_ID, string F_Name, double F_Price
        //    bool IsSuperWORKS  标志是报价比对，还是图纸比对
        //    string serverURL  SuperCenter的服务器网址
        // 功能描述：初始化
        /////////////////////////////////////
        public void Init(string loginId, string subLoginId, string password, string F_Project_ID, string F_Name, double F_Price, string serverURL, bool IsSuperWORKS, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // The drawing mode changes only the title, the minimize box, the columns shown and the
            // flag; the quote mode only hides the form icon.
            if (IsSuperWORKS)
            {
                this.Text = "图纸BOM比对";
                ((Form)this).MinimizeBox = false;
                // 设置标志
                _isSuperWorks = true;

                // Hides columns 4 to 6 of both trees. AdvTree matches cells to columns by index,
                // so these are the columns GetNewNode fills with market price, manufacturer and
                // order number.
                labelX4.Visible = false;
                advTreeProject.Columns[4].Visible = false;
                advTreeProject.Columns[5].Visible = false;
                advTreeProject.Columns[6].Visible = false;

                this.F_Cost_Price.Visible = false;

                // Column 7 holds the supply code cell that GetNewNode adds from F_Other_ID, so it
                // is forced visible in this mode.
                advTreeProject.Columns[7].Visible = true;

                advTreeSCenter.Columns[4].Visible = false;
                advTreeSCenter.Columns[5].Visible = false;
                advTreeSCenter.Columns[6].Visible = false;
                this.columnHeader9.Visible = false;
            }
            else
            {
                ((Form)this).ShowIcon = false;
            }

            // Run before the close handler is attached, since that handler closes the popups of
            // menuAdd, menuDelete, menuUpdate and menuCopy.
            InitAddButton();

            // 开启滚轮支持
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.frmCompareSuperCenter_MouseWheel);
            // Every call to Init adds these handlers again, so a second Init on the same form
            // would run each of them twice per event.
            this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
            this.FormClosing += new FormClosingEventHandler(frmCompareSuperCenter_FormClosing);

            // These styles must exist before any node is built, because CreateTree and GetNewNode
            // give every numeric cell one of them.
            _RightAlignFileSizeStyle = new ElementStyle();
            _RightAlignFileSizeStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            _LeftAlignFileSizeStyle = new ElementStyle();
            _LeftAlignFileSizeStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;

            // Selected nodes show black text on gold in both trees, which keeps the row being
            // compared easy to spot on each side.
            advTreeProject.NodeStyleSelected = new ElementStyle(Color.Black, Color.Gold);
            advTreeSCenter.NodeStyleSelected = new ElementStyle(Color.Black, Color.Gold);

            // 这些属性的赋值不能放在设计里做，因为放在设计里后，设计期对应的属性值会被改写到Designer.cs文件里去
            this.advTreeProject.MultiSelect = true;          // 多选
            this.advTreeProject.MultiSelectRule = DevComponents.AdvTree.eMultiSelectRule.AnyNode;
            this.advTreeSCenter.MultiSelect = true;          // 多选
            this.advTreeSCenter.MultiSelectRule = DevComponents.AdvTree.eMultiSelectRule.AnyNode;

            // 定义左右两边的tree控件本身不支持拖放操作
            this.advTreeProject.AllowDrop = false;            // 停止这个控件支持拖拉原生的node
            this.advTreeProject.MultiNodeDragDropAllowed = false;            // 停止这个控件支持拖拉键并且多选原生的node
            this.advTreeSCenter.AllowDrop = false;            // 停止这个控件支持拖拉原生的node
            this.advTreeSCenter.MultiNodeDragDropAllowed = false;            // 停止这个控件支持拖拉键并且多选原生的node

            // Fixed list of BOM sources: index 0 shows the latest BOM of each cabinet, indexes 1
            // to 3 show one source each. DropDownList stops free typing, so SelectedIndex always
            // points to one of these four items.
            this.comboBoxEx1.Items.Clear();
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;

            this.comboBoxEx1.Items.Add("各屏柜当前最新bom");
            this.comboBoxEx1.Items.Add("  Winner(报价)");
            this.comboBoxEx1.Items.Add("  SuperBom(料单)");
            this.comboBoxEx1.Items.Add("  SuperWorks(图纸)");
            this.comboBoxEx1.SelectedIndex = 0;

            // Subscribed after SelectedIndex is set to 0, so that initial selection does not run
            // comboBoxEx1_SelectedIndexChanged before any data is loaded.
            this.comboBoxEx1.SelectedIndexChanged+=new EventHandler(comboBoxEx1_SelectedIndexChanged);

            _F_Project_ID = F_Project_ID;
            _F_Name = F_Name;
            _F_Price = F_Price;
            // The data layer is set before the worker starts, since backgroundWorker1_DoWork calls
            // it at once.
            m_dataLayer = DataLayer.getInstance(serverURL, SoftwareSubmitFrom, F_DogID);

            _F_Tenant_Login_ID = loginId;
            _F_Login_ID = subLoginId;
            _F_Password = password;

            // If a load is still running, this call neither resets the placeholder nodes nor
            // starts a second load; the running worker keeps going.
            if (!backgroundWorker1.IsBusy)
            {
                this.node1.Visible = true;
                this.node2.Visible = true;
                this.node3.Visible = false;
                this.node4.Visible = false;
                this.node3.Nodes.Clear();
                this.node4.Nodes.Clear();
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Closes the popups of the four menu items and stops menuCloseTimer if it was created, so
        /// its Elapsed event no longer fires once the form is closing.
        /// </summary>
        void frmCompareSuperCenter_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.menuAdd.ClosePopup();
            this.menuDelete.ClosePopup();
            this.menuUpdate.ClosePopup();
            this.menuCopy.ClosePopup();

            if (menuCloseTimer != null)
            {
                menuCloseTimer.Stop();
            }
        }

        /// <summary>
        /// Runs off the UI thread. It reports success only through e.Result, which starts as false
        /// so that every early return counts as a failure for backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = false;

            // Without a ticket no server call can succeed, so the worker stops here and the trees
            // are left unfilled.
            if (m_dataLayer.GetTicket(_F_Tenant_Login_ID, _F_Login_ID, _F_Password, m_dataLayer._EncryptString, false, true) != DataLayerResult.OK)
            {
                MyMessageBox1.MessageBoxShowError("连接共享中心服务器失败！");
                return;
            }

            // The member list is requested only once per form; a later reload with _dsMember
            // already set skips straight to success.
            if (_dsMember == null)
            {
                if (m_dataLayer.GetMemberList() != DataLayerResult.OK)
                {
                    ////无法获取用户列表,
                    MyMessageBox1.MessageBoxShowError("获取用户数据失败！");
                    e.Result = false;
                    return;
                }
                // A copy is kept so the list stays the same even if the data layer replaces or
                // refills DsMember on a later call.
                _dsMember = m_dataLayer.DsMember.Copy();
            }

            e.Result = true;
        }

        /// <summary>
        /// Runs once the worker finishes. It fills both trees and then compares prices; every step
        /// relies on the login having succeeded.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A false result means the ticket or the member list failed and an error has already
            // been shown, so nothing is built.
            if (!((bool)e.Result))
            {
                return;
            }
            // Price and cost visibility are checked on their own, so either column pair can be
            // hidden without hiding the other.
            if (!GlobalDefines.IsShowPrice)
            {
                _isShowPrice = false;
            }
            if (!_isShowPrice)
            {
                F_Price.Visible = false;
                columnHeader4.Visible = false;
            }
            if (!GlobalDefines.IsShowPrice2)
            {
                _isShowPrice2 = false;
            }
            if (!_isShowPrice2)
            {
                F_Cost_Price.Visible = false;
                columnHeader9.Visible = false;
            }

            // The left tree is rebuilt from scratch. CreateTree then hangs everything under
            // advTreeProject.Nodes[0], and that index has no check, so a first root node must
            // exist after FillTreeViewProject.
            this.advTreeProject.Nodes.Clear();
            FillTreeViewProject(_F_Name, _F_Project_ID);

            // With no project ID the right tree is neither cleared nor refilled and keeps whatever
            // nodes it already had.
            if (_F_Project_ID != null)
            {
                this.advTreeSCenter.Nodes.Clear();
                FillTreeViewSCenter(_F_Project_ID, this.advTreeSCenter);
            }

            // cabinetList is emptied just before CreateTree, which adds one ID for each cabinet it
            // builds.
            cabinetList.Clear();
            CreateTree(_F_Project_ID, this.advTreeProject.Nodes[0], false);

            // The comparison runs only when the right tree has a root; with an empty right tree
            // the left tree stays without red marks.
            if (this.advTreeSCenter.Nodes.Count > 0)
            {
                GetSuperCenterBomList();
                CreateSCenterTree(_F_Project_ID, this.advTreeSCenter.Nodes[0]);
                if (this.advTreeSCenter.Nodes[0].Nodes.Count > 0)
                {
                    // Copying keeps the shared right-aligned style unchanged; only the cells given
                    // this copy turn red.
                    ElementStyle redElementStyle = _RightAlignFileSizeStyle.Copy();
                    redElementStyle.TextColor = Color.Red;

                    double superCenterSumPrice = 0; // 计算比较后SCM项目Bom下的总价
                    // Children are paired by position: the i-th child of the right root is
                    // compared with the i-th child of the left root, so both trees have to list
                    // their items in the same order.
                    for (int i = 0; i < this.advTreeSCenter.Nodes[0].Nodes.Count; i++)
                    {
                        superCenterSumPrice = superCenterSumPrice + DoubleParse(this.advTreeSCenter.Nodes[0].Nodes[i].Cells[4].Text);
                        // The comparison uses the price cell text, not the numbers. If either side
                        // differs, both cells get the red style. Example: a right child showing
                        // 120 and a left child showing 100 are both marked.
                        if (this.advTreeSCenter.Nodes[0].Nodes[i].Cells[4].Text != this.advTreeProject.Nodes[0].Nodes[i].Cells[4].Text)
                        {
                            this.advTreeSCenter.Nodes[0].Nodes[i].Cells[4].StyleNormal = redElementStyle;
                            this.advTreeProject.Nodes[0].Nodes[i].Cells[4].StyleNormal = redElementStyle;
                        }
                    }

                    // The right root shows the sum of its children's prices. Example: children
                    // with prices 100 and 50 give ConvertDouble(150); if the left root's price
                    // text is different, both root price cells turn red.
                    this.advTreeSCenter.Nodes[0].Cells[4].Text = StringUtils.ConvertDouble(superCenterSumPrice);
                    if (this.advTreeSCenter.Nodes[0].Cells[4].Text != this.advTreeProject.Nodes[0].Cells[4].Text)
                    {
                        this.advTreeProject.Nodes[0].Cells[4].StyleNormal = redElementStyle;
                        this.advTreeSCenter.Nodes[0].Cells[4].StyleNormal = redElementStyle;
                    }
                }
            }
        }


        /////////////////////////////////////
        // 方  法  名：CreateTree 
        // 参数说明：curProjectID 当前项目ID, curNode 当前节点
        // 功能描述：根据当前项目ID创建项目的树形
        /////////////////////////////////////
        public void CreateTree(string curProjectID, Node curNode, bool IsRelation)
        {
            // Adds one node for each child row of curProjectID, sorted by name, and recurses into
            // each new node with its ID. What a row becomes depends on the parent's Tag: under
            // "root" or "folder", cabinet styles become "cabinet" nodes with their BOM loaded and
            // Folder becomes "folder"; under "cabinet", every row becomes a layer node.
            DataSet dsTree = GetProjectTree(curProjectID);
            // The sort applies only to DefaultView; the loop reads rows through DefaultView[i], so
            // the nodes come out in name order while Rows.Count still gives the count.
            dsTree.Tables[0].DefaultView.Sort = "F_Name asc";
            for (int i = 0; i < dsTree.Tables[0].Rows.Count; i++)
            {
                DataRow row = dsTree.Tables[0].DefaultView[i].Row;

                Node node = new Node(row["F_Name"].ToString());
                node.Style = elementStyle1;
                Cell cell = new Cell(((row["F_Model"] == null) ? "" : (row["F_Model"].ToString())));
                cell.StyleNormal = elementStyle1;
                node.Cells.Add(cell);
                System.Drawing.Image.GetThumbnailImageAbort myCallback =
                            new System.Drawing.Image.GetThumbnailImageAbort(ThumbnailCallback);
                // F_Style must hold an integer; int.Parse throws on an empty or non-numeric value,
                // and the load stops there.
                CabinetStyle style = (CabinetStyle)int.Parse(row["F_Style"].ToString());

                // A parent Tag that is none of these, such as "product" or a layer, adds no child
                // nodes. The node is still built and recursed into, but it never joins the tree.
                switch (curNode.Tag.ToString())
                {
                    case "root" :
                    case "folder" :
                        switch (style)
                        {
                            case CabinetStyle.Cabinet:
                            case CabinetStyle.CornerCabinet:
                            case CabinetStyle.BusBarCabinet:
                            case CabinetStyle.ElectricityCabinet:
                            case CabinetStyle.SterilizedCabinet:
                            case CabinetStyle.InstrumentCabinet:
                            case CabinetStyle.TransformerCabinet:
                            case CabinetStyle.BreakerCabinet:
                            case CabinetStyle.PhaseCabinet:

                                // 第一个柜子被选中
                                if (_openType == "0" && advTreeProject.SelectedNode == null)
                                {
                                    // The node is selected before it is added to curNode. Only the
                                    // first cabinet met is selected, because SelectedNode is no
                                    // longer null after that.
                                    advTreeProject.SelectedNode = node;
                                }
                                cell = new Cell(row["F_Number"].ToString() + row["F_Unit"].ToString());
                                cell.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell);

                                // Cabinet nodes are tagged before LoadBomTree runs. The recursion
                                // at the end then meets a "cabinet" parent and turns the cabinet's
                                // child rows into layers.
                                node.Tag = "cabinet";
                                node.Image = Resource.drawer.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                                node.DataKey = row["F_ProjectTree_ID"].ToString();

                                if (curNode != null)
                                {
                                    curNode.Nodes.Add(node);
                                }

                                // The BOM items are added under the cabinet node before the empty
                                // and price cells below are added to the cabinet itself; they are
                                // child nodes, so the cabinet's own cell order is not affected.
                                LoadBomTree(row["F_ProjectTree_ID"].ToString(), node);
                                cabinetList.Add(row["F_ProjectTree_ID"].ToString());

                                break;
                            // Folders get one empty cell where cabinets show quantity and unit, so
                            // their later cells land at the same positions, and they are expanded
                            // so their contents show at once.
                            case CabinetStyle.Folder:
                                node.Tag = "folder";
                                node.Image = Resource.FolderClosed_16.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                                node.ImageExpanded = Resource.FolderOpen_16.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);

                                cell = new Cell("");
                                cell.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell);
                                node.DataKey = row["F_ProjectTree_ID"].ToString();

                                node.Expand();
                                if (curNode != null)
                                {
                                    curNode.Nodes.Add(node);
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    // Layer rows show F_Number with the 层 suffix in the quantity cell and take the
                    // drawer2 image; each one still passes through the recursion below.
                    case "cabinet":
                        {
                            if (_openType == "0" && advTreeProject.SelectedNode == null)
                            {
                                advTreeProject.SelectedNode = node;
                            }
                            node.Tag = CabinetStyle.Layer.ToString();
                            cell = new Cell(row["F_Number"].ToString() + "层");
                            cell.StyleNormal = _RightAlignFileSizeStyle;
                            node.Cells.Add(cell);

                            node.Image = Resource.drawer2.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                            node.DataKey = row["F_ProjectTree_ID"].ToString();

                            if (curNode != null)
                            {
                                curNode.Nodes.Add(node);
                            }
                        }
                        break;
                    default:
                        break;
                }


                // These cells are added for every row, so a cabinet, folder or layer has name,
                // model, quantity, an empty type cell, price at index 4 and two empty cells. That
                // price index is the one RunWorkerCompleted compares.
                cell = new Cell("");
                cell.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell);

                // An empty F_Price shows as ConvertDouble(0); a non-empty value that is not a
                // number throws in double.Parse.
                double price = 0;
                if (!string.IsNullOrEmpty(row["F_Price"].ToString()))
                {
                    price = double.Parse(row["F_Price"].ToString());
                }
                cell = new Cell(StringUtils.ConvertDouble(price));
                cell.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell);

                node.DataKey = row["F_ProjectTree_ID"].ToString();
                cell = new Cell("");
                cell.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell);

                // After this last empty cell the method recurses with this row's ID as the new
                // parent, so the tree is built depth-first, one full branch before the next
                // sibling.
                cell = new Cell("");
                cell.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell);

                //添加子文件夹
                CreateTree(node.DataKey.ToString(), node, false);
            }
        }


        /////////////////////////////////////
        // 方  法  名：GetNewNode 
        // 参数说明：rowBom bom行
        // 返  回  值：新的node
        // 功能描述：根据bom行创建第一列的node
        /////////////////////////////////////
        private Node GetNewNode(DataRow rowBom)
        {
            // Cell layout for every BOM node: 0 name, 1 model, 2 quantity with unit, 3 type name,
            // 4 market price, 5 manufacturer, 6 order number, 7 supply code, 8 cost price.
            // LoadBomTree overwrites cells 1, 2 and 4 by these positions, so they have to keep
            // this order.
            Node node = new Node(rowBom["F_Name"].ToString());
            node.Style = elementStyle1;
            Cell cell = new Cell((rowBom["F_Model"] == null) ? "" : (rowBom["F_Model"].ToString()));
            cell.StyleNormal = _LeftAlignFileSizeStyle;
            node.Cells.Add(cell);
            cell = new Cell(rowBom["F_Numbers"].ToString() + rowBom["F_Unit"].ToString());
            cell.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell);

            // Drawing BOMs are named by F_IsSecondary alone; quote BOMs also use T_DataType.
            if (_isSuperWorks)
            {
                cell = new Cell(GetSuperWorksDataTypeName(rowBom["F_IsSecondary"].ToString()));
                cell.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell);
            }
            else
            {
                cell = new Cell(GetDataTypeName(rowBom["F_IsSecondary"].ToString(), rowBom["T_DataType"].ToString()));
                cell.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell);
            }

            double price = 0;
            if (!string.IsNullOrEmpty(rowBom["F_Market_Price"].ToString()))
            {
                price = double.Parse(rowBom["F_Market_Price"].ToString());
            }
            cell = new Cell(StringUtils.ConvertDouble(price));
            cell.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell);

            cell = new Cell((rowBom["F_Manufacturer"] == null) ? "" : (rowBom["F_Manufacturer"].ToString()));
            cell.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell);
            cell = new Cell((rowBom["F_OrderNO"] == null) ? "" : (rowBom["F_OrderNO"].ToString()));
            cell.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell);
            // Rows without an F_Other_ID column still get an empty supply code cell, so the cost
            // price stays at index 8.
            string supplyCode = "";
            if (rowBom.Table.Columns.Contains("F_Other_ID"))
            {
                supplyCode = (rowBom["F_Other_ID"] == null) ? "" : (rowBom["F_Other_ID"].ToString());
            }
            cell = new Cell(supplyCode);
            cell.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell);

            // When F_Cost_Price is empty the cost cell shows 0.
            price = 0;
            if (!string.IsNullOrEmpty(rowBom["F_Cost_Price"].ToString()))
            {
                price = double.Parse(rowBom["F_Cost_Price"].ToString());
            }
            cell = new Cell(StringUtils.ConvertDouble(price));
            cell.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell);

            return node;
        }

        /// <summary>
        /// Turns a BOM type code into a display name. Empty inputs fall back to type "1" and not
        /// secondary. Example: ("", "") gives 元件; ("1", "1") gives 二次元件 because the type defaults
        /// to "1".
        /// </summary>
        private string GetDataTypeName(string isSecondary, string dataType)
        {
            string _dataType = "1";
            if (dataType != "")
            {
                _dataType = dataType;
            }
            string _isSecondary = "0";
            if (isSecondary != "")
            {
                _isSecondary = isSecondary;
            }

            string dataTypeName = "";
            switch (_dataType)
            {
                case "1":
                    // Only type "1" looks at the secondary flag, and any flag other than "0", for
                    // example "2", counts as secondary.
                    if (_isSecondary != "0")
                    {
                        dataTypeName = "二次元件";
                    }
                    else
                    {
                        dataTypeName = "元件";
                    }
                    break;
                case "21":
                    dataTypeName = "铜排";
                    break;
                case "22":
                    dataTypeName = "铝排";
                    break;
                case "3":
                    dataTypeName = "辅料";
                    break;
                case "31":
                    dataTypeName = "辅料元件";
                    break;
                case "4":
                    dataTypeName = "柜体";
                    break;
                case "5":
                    dataTypeName = "抽屉";
                    break;
                case "6":
                    dataTypeName = "费用";
                    break;
                // An unknown type code is shown as a plain component rather than an empty cell.
                default:
                    dataTypeName = "元件";
                    break;
            }
            return dataTypeName;
        }

        private string GetSuperWorksDataTypeName(string isSecondary)
        {
            // Only "1" names a secondary component; "0", an empty string or any other value gives
            // 元件.
            switch (isSecondary)
            {
                case "0":
                    return "元件";
                case "1":
                    return "二次元件";
                default:
                    return "元件";
            }
        }

        /////////////////////////////////////
        // 方  法  名：LoadBomTree 
        // 参数说明：cabinetId 柜子ID, node 柜子所在的项目或者柜子是node
        // 功能描述：加载柜子下的bom
        /////////////////////////////////////
        private void LoadBomTree(string cabinetId, Node node)
        {
            //取得柜子下所有Bom
            DataSet dsBom = GetBom(cabinetId);
            // Loads the BOM of one cabinet, sorted by name and then model. An item with no
            // attachments becomes a single "product" leaf. An item with attachments becomes a
            // "Product" group node holding a copy of itself plus one child per attachment; Tag
            // comparison is case-sensitive, so the two tags stay distinct.
            dsBom.Tables[0].DefaultView.Sort = "F_Name asc,F_Model asc";
            for (int j = 0; j < dsBom.Tables[0].Rows.Count; j++)
            {
                DataRow rowBom = dsBom.Tables[0].DefaultView[j].Row;
                //取得附件
                DataSet dsBoms = GetBoms(rowBom["F_BOM_ID"].ToString());

                // One GetBoms request is made for every BOM row, so a cabinet with n items costs n
                // extra requests.
                if (dsBoms.Tables[0].Rows.Count == 0)
                {
                    Node nodeProduct = GetNewNode(rowBom);
                    nodeProduct.Tag = "product";
                    nodeProduct.DataKey = rowBom["F_BOM_ID"].ToString();
                    node.Nodes.Add(nodeProduct);
                }
                else
                {
                    // The group node starts as a copy of the main row; the cells changed below
                    // turn it into a summary of the main item and its attachments.
                    Node nodeProduct = GetNewNode(rowBom);
                    nodeProduct.Tag = "Product";
                    nodeProduct.DataKey = rowBom["F_BOM_ID"].ToString();
                    node.Nodes.Add(nodeProduct);
                    //主
                    double price = 0;

                    // The group price sums price × count over the main item and all its
                    // attachments. Example: main 100 × 2 plus an attachment 5 × 4 gives 220 in
                    // cell 4.
                    price = price + DoubleParse(rowBom["F_Market_Price"].ToString())
                        * DoubleParse(rowBom["F_Numbers"].ToString());
                    // The main item is repeated as the first child so its own price and count stay
                    // visible next to the attachments.
                    Node nodeAppendixProduct = GetNewNode(rowBom);
                    nodeAppendixProduct.Tag = "AppendixProduct";
                    nodeAppendixProduct.DataKey = rowBom["F_BOM_ID"].ToString();
                    nodeProduct.Nodes.Add(nodeAppendixProduct);
                    // 附件
                    foreach (DataRow fujian in dsBoms.Tables[0].Rows)
                    {
                        price = price + DoubleParse(fujian["F_Market_Price"].ToString())
                            * DoubleParse(fujian["F_Numbers"].ToString());
                        nodeAppendixProduct = GetNewNode(fujian);
                        nodeAppendixProduct.Tag = "AppendixProduct";
                        nodeAppendixProduct.DataKey = fujian["F_BOM_ID"].ToString();
                        nodeProduct.Nodes.Add(nodeAppendixProduct);
                    }

                    // The group's quantity cell shows F_Numbers unless the remark gives another
                    // quantity; the price above always uses F_Numbers.
                    double quantity = DoubleParse(rowBom["F_Numbers"].ToString());
                    if (!string.IsNullOrEmpty(rowBom["F_Remark"].ToString()))
                    {
                        // A remark is split on '≌': the first part replaces the model text and an
                        // optional second part is the quantity. Example: "ABC≌3" shows model ABC
                        // and quantity 3 plus the unit; a second part that is not a number throws
                        // in double.Parse.
                        string[] remarkParts = rowBom["F_Remark"].ToString().Split('≌');
                        nodeProduct.Cells[1].Text = remarkParts[0];
                        if (remarkParts.Length > 1)
                        {
                            quantity = double.Parse(remarkParts[1]);
                        }
                    }
                    else
                    {
                        // Without a remark, the model keeps its text with "+附件" added to it.
                        nodeProduct.Cells[1].Text = nodeProduct.Cells[1].Text 
                            + "+附件";
                    }
                    nodeProduct.Cells[2].Text = quantity.ToString() + rowBom["F_Unit"].ToString();
                    // Cell 4 of the group gets the summed price, so a comparison at this level
                    // sees the total of the group and not the main item's unit price.
                    nodeProduct.Cells[4].Text = StringUtils.ConvertDouble(price);
                }
            }
        }

        private void LoadSCenterBomTree(string cabinetId, Node node)//查询线控中心的bom
        {
            // Fills a right-tree cabinet node from the one server BOM version that counts. Nothing
            // happens when no version list is loaded, when the cabinet has no rows, or when that
            // version's XML is empty.
            if (this._dsDsBomListAllVersion != null)
            {
                // The sort puts current versions first and the newest submit time first among
                // them, so bomRows[0] is the version shown.
                DataRow[] bomRows = this._dsDsBomListAllVersion.Tables[0].Select("F_ProjectTree_ID = '"
                    + cabinetId + "'", "F_Is_Current desc,F_Submit_Time desc");
                // The checks use only the first row; older versions are never used, even when the
                // first row's XML is empty.
                if (bomRows.Length > 0 &&
                    bomRows[0]["F_BOM_XML"].ToString() != "")
                {
                    try
                    {
                        string version = "";
                        // Submit source codes 1, 2 and 3 give the quote, material-list or drawing
                        // label; any other code leaves the label empty before submitter and time
                        // are added.
                        switch (bomRows[0]["F_Submit_From"].ToString())
                        {
                            case "1":
                                version = "报价BOM最新";
                                break;
                            case "2":
                                version = "料单BOM最新";
                                break;
                            case "3":
                                version = "图纸BOM最新";
                                break;
                            default:
                                break;
                        }
                        
                        // Submitter and time are added only when present, each after a space, so a
                        // version with neither shows just the source label.
                        if (!string.IsNullOrEmpty(bomRows[0]["F_Submit"].ToString()))
                        {
                            version = version + " " + GetNickNameByMemberID(bomRows[0]["F_Submit"].ToString());
                        }

                        if (!string.IsNullOrEmpty(bomRows[0]["F_Submit_Time"].ToString()))
                        {
                            version = version + " " + bomRows[0]["F_Submit_Time"].ToString();
                        }

                        // The version label is appended to the cabinet name only in the combined
                        // "latest for each cabinet" view. Appending it changes node.Text, so any
                        // later match by name sees the suffixed text; a reload of the cabinet finds
                        // the label already there and keeps it once.
                        if (this.comboBoxEx1.SelectedIndex == 0 && !node.Text.EndsWith("(" + version + " )"))
                        {
                            node.Text = node.Text + "(" + version + " )";
                        }

                        // setTreeNode gets the raw BOM XML of the chosen version, and any
                        // exception it throws is caught below.
                        setTreeNode(node, bomRows[0]["F_BOM_XML"].ToString());
                    }
                    catch (Exception r)
                    {
                        // A failure is logged and shown to the user, then this cabinet is skipped;
                        // nothing is thrown on to the caller.
                        log.Error(null,r);
                        MyMessageBox1.MessageBoxShowError(r.Message);
                    }
                }
            }
        }
    }
}
