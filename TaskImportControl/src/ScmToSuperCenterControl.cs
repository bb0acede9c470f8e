/*
 * Lets a user choose cabinets from a project tree, compares each cabinet's local material rows
 * with the version last submitted to the server, and uploads the chosen rows with a remark. Init
 * stores credentials and starts backgroundWorker1, which logs in and copies project, tree,
 * assignment, latest-version and member data into fields. Its completion handler builds the tree,
 * and SetupVersionNode hangs per-change-kind child nodes whose Tag holds the rows. Checking nodes
 * fills _checkedNodeList, and OK starts backgroundWorker2, which assembles rows through
 * GetDSBomsAll, sends them and raises UpdateBoms. Selecting a node rebuilds _CabinetDict and the
 * filtered summary grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velnera.Common;
using Velnera.Common.DTO;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Velnera.Utils;
namespace TaskImportControl
{
    /// <summary>
    /// 项目导入共享中心控件
    /// </summary>
    public partial class ScmToSuperCenterControl : UserControl
    {

        #region

        /// <summary>
        /// Created in Init from the server address, submit source and dog ID. Every server call
        /// goes through it. Its CurrentMemberDTO supplies the member ID stamped on rows whose hash
        /// is recomputed.
        /// </summary>
        DataLayer m_DataLayer;
        /// <summary>
        /// Disposed by Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The three credential fields are stored by Init and read only by backgroundWorker1_DoWork
        /// when it requests a ticket.
        /// </summary>
        string _F_Tenant_Login_ID;
        string _F_Login_ID;
        string _F_Password;
        /// <summary>
        /// Copy of the member list. GetNodeMemberText and GetNickNameByMemberID look up F_Member_ID
        /// rows in it to turn IDs into nicknames.
        /// </summary>
        DataSet _dsMember;

        /// <summary>
        /// Copy of the single project row. A load only continues when its first table has at least
        /// one row.
        /// </summary>
        DataSet _dsOneProject;
        /// <summary>
        /// Copy of the server's project tree. It is looked up by F_ProjectTree_ID for cabinet
        /// count, approval flag, parent chain and the F_Price2 fallback used during upload.
        /// </summary>
        DataSet _dsProjectTree;
        /// <summary>
        /// Copy of the assignment rows. F_Executor is read for each ancestor, while
        /// F_Plan_Finish_Time and F_Remark are read only for the cabinet itself.
        /// </summary>
        DataSet _dsProjectTreeAssign;
        /// <summary>
        /// Copy of the latest submitted version per cabinet. Its F_BOM_XML is the server side of
        /// every comparison, and F_Submit, F_Submit_Time and F_Submit_From feed the execution
        /// column.
        /// </summary>
        DataSet _dsBomListLatestVersion;
        /// <summary>
        /// Cabinets returned by the host's GetAllCabinetList. The IDs that also appear in the
        /// server tree are added to the latest-version request, and LoadModelSummarizeDB reads
        /// cabinet counts from the full list.
        /// </summary>
        DataSet _dsAllLocalCabinets;//上级屏柜补漏
        /// <summary>
        /// Starts as a DataSet with no tables, so every check of Tables.Count &gt; 0 skips the
        /// deleted-row handling. That handling only runs when GetDelBoms replaces this value with a
        /// set that has a table.
        /// </summary>
        DataSet _dsDelBoms = new DataSet();


        /// <summary>
        /// Project ID passed to the server queries and to GetProjectTree for the top level. It is
        /// also parsed as a Guid for each upload row.
        /// </summary>
        string _F_Project_ID;
        /// <summary>
        /// Shown as the root node's text once loading succeeds.
        /// </summary>
        string _F_Name;
        /// <summary>
        /// When true, the root is checked after loading, and the AfterCheck cascade checks every
        /// enabled cabinet below it.
        /// </summary>
        bool _isCheckAll;
        /// <summary>
        /// The cabinet nodes currently checked, kept in step by SetNodeChecked. backgroundWorker2
        /// uploads exactly these nodes, in the order they were added.
        /// </summary>
        List<Node> _checkedNodeList = new List<Node>();
        /// <summary>
        /// Upload mode. It picks F_Submit_From in backgroundWorker2_DoWork and is handed to
        /// messageControl1.Initialize.
        /// </summary>
        int _tpye = 0;//0:上传报价;1:上传BOM
        /// <summary>
        /// Controls the visibility of the marked-price grid column and the 表价 header added by
        /// AddNodesColumns.
        /// </summary>
        bool _IsShowMarkedPrice = false;

        /// <summary>
        /// 缓存当前项目树的元件信息:<ZD_XML模型，屏柜列表>
        /// </summary>
        Dictionary<string, List<BomDTO>> _CabinetDict;

        /// <summary>
        /// 物料类型-all|Bus|Product|Cabinet|Drawer|Accessories|Price
        /// </summary>
        string IsSecondaryType = "all";

        /// <summary>
        /// Lazily filled from GetAllBoms the first time GetBomFunction or GetBomsFunction runs
        /// without a host handler. Once filled, it is reused for every later lookup.
        /// </summary>
        DataSet _allLocalBom = null;

        #endregion

        #region 事件:遵循导入子项目用户控件接口标准v1.0

        /// <summary>
        /// 关闭事件
        /// </summary>
        [Browsable(true),Description("关闭事件"),Category("其他")]
        public event EventHandler Close;

        /// <summary>
        /// 获得树
        /// </summary>
        [Browsable(true),Description("获得树"),Category("其他")]
        public event MyGetDataSetEventHandler GetProjectTree;

        /// <summary>
        /// 获得所有屏柜
        /// </summary>
        [Browsable(true),Description("获得所有屏柜"),Category("其他")]
        public event MyGetDataSetEventHandler GetAllCabinetList;

        /// <summary>
        /// 获得元件,为了提高性能SuperBOM不实现
        /// </summary>
        [Browsable(true), Description("获得元件,为了提高性能SuperBOM不实现"), Category("其他")]
        public event MyGetDataSetEventHandler GetBom;
        /// <summary>
        /// Returns a cabinet's top-level rows. If the host handles GetBom, its result is returned
        /// unchanged. Otherwise the cached full list is filtered to rows whose F_ProjectTree_ID
        /// matches and whose F_Parent_BOM_ID is null or empty, sorted by F_OrderID.
        /// </summary>
        private DataSet GetBomFunction(string F_ProjectTree_ID)
        {
            if (GetBom != null)
            {
                return (GetBom(F_ProjectTree_ID));
            }
            else
            {
                if (_allLocalBom == null)
                {
                    _allLocalBom = GetAllBoms();
                }
                // Clone copies only the schema, so the result has the cache's columns and no rows
                // until the matches are added.
                DataSet dsBom = _allLocalBom.Clone();
                // For example, an ID "abc" selects rows with F_ProjectTree_ID='abc' that have no
                // parent BOM. Attachments, which carry a parent ID, are left to GetBomsFunction.
                DataRow[] rows = _allLocalBom.Tables[0].Select("F_ProjectTree_ID='" + F_ProjectTree_ID + "' and (F_Parent_BOM_ID is null or F_Parent_BOM_ID='')", "F_OrderID");
                foreach (DataRow dr in rows)
                {
                    // Adding by ItemArray creates a new row in the result. Later edits to it, such
                    // as hash stamping, do not change the cached row.
                    dsBom.Tables[0].Rows.Add(dr.ItemArray);
                }
                return dsBom;
            }
        }


        /// <summary>
        /// 获得附件,为了提高性能SuperBOM不实现
        /// </summary>
        [Browsable(true), Description("获得附件,为了提高性能SuperBOM不实现"), Category("其他")]
        public event MyGetDataSetEventHandler GetBoms;
        /// <summary>
        /// Returns the attachments of one BOM row: the host's GetBoms result if it is subscribed,
        /// otherwise every cached row whose F_Parent_BOM_ID equals the given ID, in table order.
        /// </summary>
        private DataSet GetBomsFunction(string F_BOM_ID)
        {
            if (GetBoms != null)
            {
                return (GetBoms(F_BOM_ID));
            }
            else
            {
                if (_allLocalBom == null)
                {
                    _allLocalBom = GetAllBoms();
                }
                // Same schema-only clone and row copying as GetBomFunction, so callers can change
                // the returned rows freely.
                DataSet dsBoms = _allLocalBom.Clone();
                DataRow[] rows = _allLocalBom.Tables[0].Select("F_Parent_BOM_ID='" + F_BOM_ID + "'");
                foreach (DataRow dr in rows)
                {
                    dsBoms.Tables[0].Rows.Add(dr.ItemArray);
                }
                return dsBoms;
            }
        }

        /// <summary>
        /// 获得所有元件,SuperBOM用SuperWORKS不用实现
        /// </summary>
        [Browsable(true), Description("获得所有元件,SuperBOM用SuperWORKS不用实现"), Category("其他")]
        public event MyGetAllDataSetEventHandler GetAllBoms;

        /// <summary>
        /// 获得删除的元件与附件
        /// </summary>
        [Browsable(true), Description("获得删除的元件与附件"), Category("其他")]
        public event MyGetDataSetEventHandler GetDelBoms;

        /// <summary>
        /// 更新元件
        /// </summary>
        [Browsable(true),Description("更新元件"),Category("其他")]
        public event MySetDataSetEventHandler UpdateBoms;

        #endregion

        #region Constructor
        /// <summary>
        /// Builds the designer layout. No data is loaded until Init is called.
        /// </summary>
        public ScmToSuperCenterControl()
        {
            InitializeComponent();

            // Turns off dropping onto the cabinet tree, overriding the AllowDrop value set in
            // InitializeComponent.
            this.advTree1.AllowDrop = false;
        }
        #endregion

        #region Properties

        #endregion

        #region Method

        /// <summary>
        /// Does nothing while backgroundWorker1 is busy, so a second call during a load is ignored.
        /// Otherwise it records every argument, builds the data layer and fills the material-type
        /// combo. It then shows the grid header's loading text and starts the background load, with
        /// OK disabled until loading finishes.
        /// </summary>
        public void Init(string F_Tenant_Login_ID, string F_Login_ID, string F_Password, int tpye, string F_Project_ID, string F_Name, string ServerURL, bool isCheckAll, bool IsShowMarkedPrice, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                _IsShowMarkedPrice = IsShowMarkedPrice;
                _F_Tenant_Login_ID = F_Tenant_Login_ID;
                _F_Login_ID = F_Login_ID;
                _F_Password = F_Password;
                _tpye = tpye;
                // The server address given here is the one all later ticket, query and insert
                // calls use.
                m_DataLayer = DataLayer.getInstance(ServerURL, SoftwareSubmitFrom, F_DogID);//上传物料的时候，ServerURL为SCM的连接服务器地址。
                _F_Project_ID = F_Project_ID;
                _F_Name = F_Name;
                _isCheckAll = isCheckAll;
                this.btnOK.Enabled = false;
                LoadMaterialTypeData();
                // The header carries the loading text from InitializeComponent.
                // DataTypeFillSuperGridControl hides it again when the grid is first filled.
                this.superGridControl1.PrimaryGrid.Header.Visible = true;
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 异步加载数据
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Requests a ticket with the stored credentials, the data layer's encrypted string and
            // the two flags shown. Every non-success result maps to one error message, and any
            // code not listed falls to the generic connection-failure text. Every early return
            // sets e.Result to false, which makes the completion handler raise Close.
            DataLayerResult r1 = m_DataLayer.GetTicket(_F_Tenant_Login_ID, _F_Login_ID, _F_Password, m_DataLayer._EncryptString, false, true);//设定通知服务器为false
            if (r1 != DataLayerResult.Success)
            {
                switch (r1)
                {
                    case DataLayerResult.IS_LOCK: MyMessageBox1.MessageBoxShowError("该用户已经锁定！"); break;
                    case DataLayerResult.AUTHORIZE_HAS_MAX_NUM: MyMessageBox1.MessageBoxShowError("超出授权人数！"); break;
                    case DataLayerResult.AUTHORIZE_OUT_OF_DATE: MyMessageBox1.MessageBoxShowError("超出授权日期！"); break;
                    case DataLayerResult.WRONG_USER_PASS_WORD: MyMessageBox1.MessageBoxShowError("用户名或密码不正确。"); break;
                    case DataLayerResult.NO_SOFTWARE_RIGHTS: MyMessageBox.MessageBoxShowError("没有权限使用该软件！"); break;
                    case DataLayerResult.WRONG_DOGID: MyMessageBox1.MessageBoxShowError("加密狗ID不正确！"); break;
                    case DataLayerResult.WRONG_SOFTID: MyMessageBox1.MessageBoxShowError("软件未授权使用！"); break;
                    case DataLayerResult.INSERT_DOGID: MyMessageBox1.MessageBoxShowError("请插入加密狗！"); break;
                    default: MyMessageBox1.MessageBoxShowError("连接共享中心服务器失败！"); break;
                }
                e.Result = false;
                return;
            }

            // A successful call with an empty project table is still a failure. It means the
            // server has no record of this project, and the user is told it cannot be imported.
            if (m_DataLayer.GetOneProject(_F_Project_ID) != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取" + CommonDefine.project_Title + "失败！");
                e.Result = false;
                return;
            }
            else
            {
                // Copy detaches the data from the data layer's property, so later calls through
                // the same layer do not change what this control holds.
                _dsOneProject = m_DataLayer.DsOneProject.Copy();
                if (_dsOneProject.Tables[0].Rows.Count == 0)
                {
                    MyMessageBox1.MessageBoxShowError("该" + CommonDefine.project_Title + "不是通过共享中心导出的" + CommonDefine.project_Title + "或者该" + CommonDefine.project_Title + "已从共享中心删除，无法导入共享中心，请查看！");
                    e.Result = false;
                    return;
                }
            }

            // Each of the next four requests follows the same pattern: call, report a specific
            // message and stop on failure, otherwise copy the result into its field.
            DataLayerResult result = m_DataLayer.GetProjectTreeList(_F_Project_ID);
            if (result != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取" + CommonDefine.project_Title + "的树列表失败！");
                e.Result = false;
                return;
            }
            else
            {
                _dsProjectTree = m_DataLayer.DsProjectTree.Copy();
            }

            result = m_DataLayer.GetProjectTreeAssignList(_F_Project_ID);
            if (result != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取" + CommonDefine.project_Title + "指定列表失败！");
                e.Result = false;
                return;
            }
            else
            {
                _dsProjectTreeAssign = m_DataLayer.DsProjectTreeAssign.Copy();
            }

            //上级屏柜补漏
            List<string> pList = new List<string>();
            // With no GetAllCabinetList handler, pList stays empty and _dsAllLocalCabinets stays
            // null. Only local cabinet IDs that also exist in the server tree are collected. For
            // example, local IDs a, b and c with only a and c on the server give ["a","c"].
            if (GetAllCabinetList != null)
            {
                _dsAllLocalCabinets = GetAllCabinetList(null);
                foreach (DataRow dr in _dsAllLocalCabinets.Tables[0].Rows)
                {
                    if (_dsProjectTree.Tables[0].Select("F_ProjectTree_ID='" + dr["F_ProjectTree_ID"].ToString() + "'").Length > 0)
                    {
                        pList.Add(dr["F_ProjectTree_ID"].ToString());
                    }
                }
            }

            // The cabinet IDs collected above go with the project ID, so the latest-version
            // request also covers those cabinets.
            result = m_DataLayer.GetProjectTreeBomListLatestVersion(_F_Project_ID, pList.ToArray());
            if (result != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取已提交的BOM信息失败！");
                e.Result = false;
                return;
            }
            else
            {
                _dsBomListLatestVersion = m_DataLayer.DsBomListLatestVersion.Copy();
            }

            result = m_DataLayer.GetMemberList();
            if (result != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取用户数据失败！");
                e.Result = false;
                return;
            }
            else
            {
                _dsMember = m_DataLayer.DsMember.Copy();
            }

            // Reached only after all six requests succeed.
            e.Result = true;
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Column visibility is applied before checking the result, so it holds whether or not
            // the load succeeded.
            this.chkShowPrice.Visible = GlobalDefines.IsShowCompleteFee;

            this.superGridControl1.PrimaryGrid.Columns["F_Marked_Price"].Visible = _IsShowMarkedPrice;
            this.superGridControl1.PrimaryGrid.Columns["F_TotalPrice"].Visible = false;
            this.superGridControl1.PrimaryGrid.Columns["F_Discount"].Visible = GlobalDefines.IsShowPrice2;
            this.superGridControl1.PrimaryGrid.Columns["F_Market_Price"].Visible = GlobalDefines.IsShowPrice;
            this.superGridControl1.PrimaryGrid.Columns["F_Cost_Price"].Visible = GlobalDefines.IsShowPrice2;
            // The difference and difference-total columns appear only when both price flags are
            // on, since each value is derived from the market and cost prices shown by those
            // flags.
            if (GlobalDefines.IsShowPrice && GlobalDefines.IsShowPrice2)
            {
                this.superGridControl1.PrimaryGrid.Columns["F_difference_Price"].Visible = true;
                this.superGridControl1.PrimaryGrid.Columns["F_difference_TotalPrice"].Visible = true;
            }
            else
            {
                this.superGridControl1.PrimaryGrid.Columns["F_difference_Price"].Visible = false;
                this.superGridControl1.PrimaryGrid.Columns["F_difference_TotalPrice"].Visible = false;
            }
            this.superGridControl1.PrimaryGrid.Columns["T_Supplier"].Visible = GlobalDefines.IsShowPrice2;
            // The DoWork result decides between building the tree and raising Close.
            if ((bool)e.Result)
            {
                this.btnOK.Enabled = false;
                this.rootNode.Text = _F_Name;
                this.rootNode.Expanded = true;
                this.rootNode.Image = Resource.Document.GetThumbnailImage(16, 16, null, IntPtr.Zero);

                //读取被删除的元件，为了安全目前这步不会提供该参数
                if (GetDelBoms != null)
                {
                    // The host's deleted-row set replaces the empty default. The second pass in
                    // SetupVersionNode and the second block of the conflict builder depend on it.
                    _dsDelBoms = GetDelBoms(null);
                }

                DataSet dsAssyTree = new DataSet();
                if (GetProjectTree != null)
                {
                    dsAssyTree = GetProjectTree(_F_Project_ID);
                }

                // AddFolderNode throws for a style outside the folder and cabinet range. The
                // message is shown and Close is raised, and the steps after the catch still run on
                // whatever part of the tree was built.
                try
                {
                    foreach (DataRow dr in dsAssyTree.Tables[0].Rows)
                    {
                        AddFolderNode(this.rootNode, dr);
                    }
                }
                catch (Exception ex)
                {
                    MyMessageBox1.MessageBoxShowError(ex.Message);
                    if (Close != null)
                    {
                        Close(null, null);
                    }
                }

                // Hides the placeholder node that hosts the loading label, then sizes the first
                // column to the names now in the tree.
                this.node1.Visible = false;
                this.columnHeader1.Width.AutoSizeMinHeader = true;
                this.columnHeader1.Width.AutoSize = true;
                this.rootNode.Visible = true;

                // After OK is re-enabled, the root node is selected. That raises AfterNodeSelect,
                // which summarizes every cabinet under the root into the grid.
                this.btnOK.Enabled = true;

                //载入报表
                this.advTree1.SelectedNode = this.rootNode;

                // Prepares the notification panel. backgroundWorker2 later reads its recipient
                // list from textBoxXSendTo.Tag.
                messageControl1.Initialize(m_DataLayer, _tpye);

                // Setting Checked raises AfterCheck, so SetNodeChecked checks every enabled child
                // with a checkbox and records each checked cabinet in _checkedNodeList.
                if (_isCheckAll)
                {
                    this.rootNode.Checked = true;
                }
            }
            else
            {
                if (Close != null)
                {
                    Close(null, null);
                }
            }
        }
        /// <summary>
        /// Dispatches on F_Style, which int.Parse reads from the row text and which throws on empty
        /// or non-numeric values. A folder becomes a node whose children come from GetProjectTree
        /// called with the folder's own tree ID, recursing to any depth. Styles from Cabinet
        /// through PhaseCabinet become cabinet nodes, and anything else throws.
        /// </summary>
        private void AddFolderNode(Node parent, DataRow drTree)
        {
            //判断接口传入的参数
            int type = int.Parse(drTree["F_Style"].ToString());

            if (type == (int)CabinetStyle.Folder)
            {
                //实现两级递归，允许一个目录下面包含一个文件夹。
                Node node = new Node();
                node.Text = drTree["F_Name"].ToString();
                node.Expanded = true;
                // The key "folder" keeps these nodes out of _checkedNodeList and
                // GetSubCabinetNode, which act only on the key "cabinet". Checking a folder still
                // cascades to its children.
                node.DataKeyString = "folder";
                if (type == (int)CabinetStyle.Folder)
                {
                    node.Image = Resource.folder.GetThumbnailImage(16, 16, null, IntPtr.Zero);
                }
                node.CheckBoxVisible = true;
                // GetProjectTree must be subscribed here. It is called once per folder with that
                // folder's tree ID.
                DataSet dsAssyTree = GetProjectTree(drTree["F_ProjectTree_ID"].ToString());
                foreach (DataRow dr in dsAssyTree.Tables[0].Rows)
                {
                    AddFolderNode(node, dr);
                }
                // The node is attached only after its whole subtree has been built.
                parent.Nodes.Add(node);
            }
            else if (type >= (int)CabinetStyle.Cabinet && type <= (int)CabinetStyle.PhaseCabinet)
            {
                AddCabinetNode(parent, drTree);
            }
            else
            {
                throw new Exception("发现其他类型的屏柜，请修改程序。");
            }
        }
        /// <summary>
        /// Builds one cabinet row whose cells follow the tree's columns: name, second name, count,
        /// assignees, planned date, execution, remark and status. Tag keeps the host's row, whose
        /// F_ProjectTree_ID is later used for upload and summary. A cabinet missing from the server
        /// tree is added disabled and grey with a "not in project" note.
        /// </summary>
        private void AddCabinetNode(Node parent, DataRow drCabinet)
        {
            Node node = new Node();
            node.Text = drCabinet["F_Name"].ToString();
            node.Expanded = true;
            node.Image = Resource.drawer.GetThumbnailImage(16, 16, null, IntPtr.Zero);
            node.Tag = drCabinet;
            node.DataKeyString = "cabinet";
            node.CheckBoxVisible = true;
            node.Cells.Add(new Cell(drCabinet["F_Name2"].ToString()));
            // The server tree row, not the host row, supplies the count, approval flag and parent
            // chain.
            DataRow[] rows = _dsProjectTree.Tables[0].Select("F_ProjectTree_ID='" + drCabinet["F_ProjectTree_ID"].ToString() + "'");

            if (rows.Length > 0)
            {
                DataRow cabinetRowL = rows[0];
                Cell cell = new Cell(cabinetRowL["F_Number"].ToString());
                cell.Name = "F_Number";
                node.Cells.Add(cell);

                // bool.Parse accepts only "True" or "False" text, ignoring case. An approved
                // cabinet is disabled, so checking a parent skips it, and no version comparison is
                // built for it.
                bool appApproved = bool.Parse(cabinetRowL["F_Is_Approved"].ToString());
                if (appApproved)
                {
                    node.Enabled = false;
                }

                // Starts at the cabinet and climbs through F_ParentID to the top, merging each
                // level's executor IDs without duplicates, cabinet first. For example, a cabinet
                // with "a|b" under a folder with "b|c" gives a, b, c.
                List<string> fidlist = new List<string>();
                while (true)
                {
                    DataRow[] drAarray = _dsProjectTreeAssign.Tables[0].Select("F_ProjectTree_ID='" + cabinetRowL["F_ProjectTree_ID"].ToString() + "'");
                    if (drAarray.Length > 0)
                    {
                        if (drAarray[0]["F_Executor"].ToString() != "")
                        {
                            // Splitting on '|' with RemoveEmptyEntries turns "a||b|" into a and b.
                            string[] fidArray = drAarray[0]["F_Executor"].ToString().Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            foreach (string fid in fidArray)
                            {
                                if (!fidlist.Contains(fid))
                                {
                                    fidlist.Add(fid);
                                }
                            }
                        }
                    }

                    // The loop ends at the first row whose F_ParentID is empty, the top of the
                    // chain.
                    if (cabinetRowL["F_ParentID"].ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        cabinetRowL = _dsProjectTree.Tables[0].Select("F_ProjectTree_ID='" + cabinetRowL["F_ParentID"].ToString() + "'")[0];
                    }
                }

                // Rejoins the IDs with '|' and trims the trailing separator. For example, a, b, c
                // gives "a|b|c".
                string memberText = "";
                foreach (string fid in fidlist)
                {
                    memberText = memberText + fid + "|";
                }
                memberText = memberText.Trim("|".ToCharArray());

                string nodeMemberText = GetNodeMemberText(memberText);
                node.Cells.Add(new Cell(nodeMemberText));

                string F_Remark = "";
                // Date and remark come only from the cabinet's own assignment row, not from its
                // ancestors. A missing row or empty date leaves the date cell blank.
                DataRow[] drsAssign = _dsProjectTreeAssign.Tables[0].Select("F_ProjectTree_ID='" + drCabinet["F_ProjectTree_ID"].ToString() + "'");
                if (drsAssign.Length > 0)
                {
                    if (drsAssign[0]["F_Plan_Finish_Time"].ToString() != "")
                    {
                        // The stored text is parsed and shown as year-month-day, dropping any time
                        // part.
                        DateTime dt = DateTime.Parse(drsAssign[0]["F_Plan_Finish_Time"].ToString());
                        node.Cells.Add(new Cell(dt.ToString("yyyy-MM-dd")));
                    }
                    else
                    {
                        node.Cells.Add(new Cell());
                    }
                    F_Remark = drsAssign[0]["F_Remark"].ToString();
                }
                else
                {
                    node.Cells.Add(new Cell());
                }
                // Both flags start false and are only raised by SetupVersionNode. They pick the
                // row colour and status text below.
                bool needAlert = false;
                bool needWarning = false;
                // With no submitted version, the execution cell stays blank and no category nodes
                // are added, so upload later sends the full local row set.
                DataRow[] drs = _dsBomListLatestVersion.Tables[0].Select("F_ProjectTree_ID='" + drCabinet["F_ProjectTree_ID"].ToString() + "'");
                if (drs.Length > 0)
                {
                    if (!appApproved)
                    {
                        SetupVersionNode(node, drCabinet["F_ProjectTree_ID"].ToString(), drs[0], ref needAlert, ref needWarning);
                    }

                    // Builds the execution text from the submitter's nickname, or the raw ID if
                    // unknown, then the submit time, then a source label. F_Submit_From "1", "2"
                    // and "3" are quote, material list and drawing, and any other value is
                    // labelled unknown. For example, "2" ends with " 用料单提交".
                    string str = GetNickNameByMemberID(drs[0]["F_Submit"].ToString());
                    str = str + " " + drs[0]["F_Submit_Time"].ToString();
                    string F_Submit_From = drs[0]["F_Submit_From"].ToString();
                    switch (F_Submit_From)
                    {
                        case "1":
                            str = str + " 用报价";
                            break;
                        case "2":
                            str = str + " 用料单";
                            break;
                        case "3":
                            str = str + " 用图纸";
                            break;
                        default:
                            str = str + " 用未知方式";
                            break;
                    }
                    str = str + "提交";
                    node.Cells.Add(new Cell(str));
                }
                else
                {
                    node.Cells.Add(new Cell());
                }
                node.Cells.Add(new Cell(F_Remark));
                // Approval is checked first, then alert, then warning. A cabinet with both flags
                // shows the red alert text.
                if (appApproved)
                {
                    node.Cells.Add(new Cell("已审批"));
                    node.Style = new DevComponents.DotNetBar.ElementStyle(Color.Gray);
                }
                else
                {
                    if (needAlert)
                    {
                        node.Style = new DevComponents.DotNetBar.ElementStyle(Color.Red);
                        node.Tooltip = "注意！该屏柜已更新，直接提交将导致冲突，请选择正确的结果后再提交！";
                        node.Cells.Add(new Cell(node.Tooltip));
                    }
                    else if (needWarning)
                    {
                        node.Style = new DevComponents.DotNetBar.ElementStyle(Color.Brown);
                        node.Tooltip = "注意！该屏柜已更新，提交后将更新本地文件！";
                        node.Cells.Add(new Cell(node.Tooltip));
                    }
                    else
                    {
                        // With nothing to show, the expand button is hidden, but the hidden
                        // category nodes are still attached and are read during upload.
                        node.ExpandVisibility = eNodeExpandVisibility.Hidden;
                        node.Cells.Add(new Cell("可以提交"));
                    }
                }
            }
            else
            {
                // Four blank cells keep the note in the last column: number, then assignee, date,
                // execution and remark left empty.
                node.Enabled = false;
                Cell cell = new Cell(drCabinet["F_Number"].ToString());
                cell.Name = "F_Number";
                node.Cells.Add(cell);
                node.Cells.Add(new Cell());
                node.Cells.Add(new Cell());
                node.Cells.Add(new Cell());
                node.Cells.Add(new Cell());
                node.Cells.Add(new Cell(CommonDefine.project_Title + "中不存在"));
                node.Style = new DevComponents.DotNetBar.ElementStyle(Color.Gray);
            }
            parent.Nodes.Add(node);
        }

        /// <summary>
        /// 给報價人员ID，获得其昵称。
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private string GetNodeMemberText(string ids)
        {
            // Splits the '|' joined IDs and, for each one found in the member table, appends its
            // nickname wrapped in blue underline markup and a space. Unknown IDs are dropped. For
            // example, "a|x" with only a known gives one marked-up nickname, and the final Trim
            // removes the trailing space.
            string result = "";
            string[] memberIDs = ids.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            foreach (string memberID in memberIDs)
            {
                DataRow[] drmembers = _dsMember.Tables[0].Select("F_Member_ID='" + memberID + "'");
                if (drmembers.Length > 0)
                {
                    result = result + "<font color=\"blue\"><u>" + drmembers[0]["F_NickName"].ToString() + "</u></font> ";
                }
            }
            result = result.Trim();

            return result;
        }

        /// <summary>
        /// 给报價人员ID，获得其昵称。
        /// </summary>
        /// <param name="F_Member_ID"></param>
        /// <returns></returns>
        private string GetNickNameByMemberID(string F_Member_ID)
        {
            // Returns the member's nickname, or the ID itself when no member row matches or the
            // nickname is empty. An unknown "m9" is shown as "m9".
            string nickname = "";
            DataRow[] mRows = _dsMember.Tables[0].Select("F_Member_ID = '" + F_Member_ID + "'");
            if (mRows.Length > 0)
            {
                nickname = mRows[0]["F_NickName"].ToString();
            }
            return nickname == "" ? F_Member_ID : nickname;
        }

        /// <summary>
        /// Brings _checkedNodeList in line with a cabinet node's state, then pushes the node's
        /// state down to every enabled child with a visible checkbox, recursing without feedback.
        /// With feedback on, it walks up the ancestors, checking each parent only when all its
        /// children are checked.
        /// </summary>
        private void SetNodeChecked(Node node, bool isFeedback2Parent)
        {
            //针对叶节点，设置选中状态
            if (node.DataKeyString != null && node.DataKeyString == "cabinet" && node.CheckBoxVisible)
            {
                if (node.Checked)
                {
                    if (!_checkedNodeList.Contains(node))
                    {
                        _checkedNodeList.Add(node);
                    }
                }
                else
                {
                    if (_checkedNodeList.Contains(node))
                    {
                        _checkedNodeList.Remove(node);
                    }
                }
            }

            //选中（取消）所有子节点
            foreach (Node child in node.Nodes)
            {
                // Disabled children, such as approved cabinets or ones missing on the server, keep
                // their state, and so do nodes without a checkbox, such as category nodes.
                if (child.CheckBoxVisible && child.Enabled)
                {
                    child.Checked = node.Checked;
                    SetNodeChecked(child, false);
                }
            }

            //反馈给所有父节点
            if (isFeedback2Parent)
            {
                // The walk stops at the first ancestor without a checkbox. Each parent is
                // recomputed after its child changes, so the result climbs level by level.
                for (Node parent = node.Parent; parent != null; parent = parent.Parent)
                {
                    if (!parent.CheckBoxVisible)
                    {
                        break;
                    }
                    // needchecked records whether any child is unchecked. Children [on, off] leave
                    // the parent unchecked, and [on, on] check it. A disabled unchecked child
                    // therefore keeps its parent unchecked.
                    bool needchecked = false;
                    foreach (Node child in parent.Nodes)
                    {
                        if (!child.Checked)
                        {
                            needchecked = true;
                        }
                    }
                    parent.Checked = !needchecked;
                }
            }
        }

        private void advTree1_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            // The handler unsubscribes itself so that the Checked values set inside SetNodeChecked
            // do not raise AfterCheck again, then resubscribes. It also runs for the conflict
            // choice nodes, whose upward walk stops at their parent, which has no checkbox.
            advTree1.AfterCheck -= new AdvTreeCellEventHandler(advTree1_AfterCheck);
            SetNodeChecked(e.Cell.Parent, true);
            advTree1.AfterCheck += new AdvTreeCellEventHandler(advTree1_AfterCheck);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // At least one checked cabinet anywhere under the root is required before an upload
            // starts.
            if (!HasCabinetNodeChecked(rootNode))
            {
                MyMessageBox1.MessageBoxShowWarning("请选择屏柜！");
                return;
            }

            // While the upload runs, OK and the tree are disabled and the progress ring spins. The
            // completion handler restores them only on failure.
            if (!this.backgroundWorker2.IsBusy)
            {
                this.btnOK.Enabled = false;
                this.advTree1.Enabled = false;
                this.circularProgress1.Visible = true;
                this.circularProgress1.IsRunning = true;
                // The remark is read here, on the control's thread, and handed to the worker.
                this.backgroundWorker2.RunWorkerAsync(this.textBoxX1.Text);
            }
        }
        /// <summary>
        /// Depth-first search that returns true at the first checked node keyed "cabinet",
        /// including the starting node itself.
        /// </summary>
        private bool HasCabinetNodeChecked(Node parent)
        {
            if (parent.DataKeyString == "cabinet" && parent.Checked)
            {
                return true;
            }
            foreach (Node child in parent.Nodes)
            {
                if (HasCabinetNodeChecked(child))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Builds one upload row per checked cabinet, holding IDs, submit source, remark, the
        /// cabinet's rows as XML and a cost total. It sends them in one call, then passes the IDs
        /// and rows of changed cabinets to UpdateBoms. A failed send shows an error and skips
        /// UpdateBoms.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {

            // IDs of cabinets whose uploaded row set differs from the local one, so the host can
            // refresh them.
            List<string> alertCabinets = new List<string>();
            DataSet dsBoms = new DataSet();
            DataTable dtBomListLatestVersion = new DataTable();
            dtBomListLatestVersion.Columns.Add("F_ProjectTree_ID", typeof(Guid));
            dtBomListLatestVersion.Columns.Add("F_Project_ID", typeof(Guid));
            dtBomListLatestVersion.Columns.Add("F_Submit_From", typeof(int));
            dtBomListLatestVersion.Columns.Add("F_BOM_XML", typeof(string));
            dtBomListLatestVersion.Columns.Add("F_Remark", typeof(string));
            dtBomListLatestVersion.Columns.Add("F_Price2", typeof(string));//第二份单价
            dsBoms.Tables.Add(dtBomListLatestVersion);

            // Collects every row of each changed cabinet, in BomDTO's column layout, for
            // UpdateBoms.
            DataSet dsChanged = new DataSet();
            DataTable dtChanged = new DataTable();
            dsChanged.Tables.Add(dtChanged);
            BomDTO.IntDataTableColumns(dsChanged.Tables[0]);

            foreach (Node n in _checkedNodeList)
            {
                DataRow drCabinetRow = (DataRow)n.Tag;
                bool needUpload;//false:上传时不需要上传元件；
                bool isChanged;//true:<元件树改变了或者新的屏柜>，false上传时不需要上传变化
                // Returns the rows to upload for this cabinet and reports through isChanged
                // whether the local side must be refreshed.
                DataSet dsBom = GetDSBomsAll(n, drCabinetRow["F_ProjectTree_ID"].ToString(), out needUpload, out isChanged);

                // The server tree row supplies the F_Price2 fallback when the second price is not
                // shown.
                DataRow[] drS = this._dsProjectTree.Tables[0].Select("F_ProjectTree_ID='" + drCabinetRow["F_ProjectTree_ID"].ToString() + "' ");

                DataRow newRow = dtBomListLatestVersion.NewRow();
                newRow["F_ProjectTree_ID"] = new Guid(drCabinetRow["F_ProjectTree_ID"].ToString());
                newRow["F_Project_ID"] = new Guid(_F_Project_ID);
                // Mode 0 submits as 2 when the second price is shown and as 3 otherwise. Mode 1
                // always submits as 3, and any other mode as 0. These match the labels built in
                // AddCabinetNode, where 2 is the material list and 3 is the drawing.
                if (_tpye == 0)
                {
                    if (GlobalDefines.IsShowPrice2)
                    {
                        newRow["F_Submit_From"] = 2;
                    }
                    else
                    {
                        newRow["F_Submit_From"] = 3;
                    }
                }
                else if (_tpye == 1)
                {
                    newRow["F_Submit_From"] = 3;
                }
                else
                {
                    newRow["F_Submit_From"] = 0;
                }
                // The remark text captured on the UI thread when OK was clicked.
                newRow["F_Remark"] = e.Argument;
                newRow["F_BOM_XML"] = BomDTO.DataTable2Xml(dsBom.Tables[0]);


                // Accumulates cost price times quantity over all rows of this cabinet, treating
                // empty cells as 0. For example, rows 10×3 and 2.5×4 give 40, stored as "40".
                double difference_Price = 0;//差价
                foreach (DataRow bomRow in dsBom.Tables[0].Rows)
                {
                    // Every row of a changed cabinet is copied, not only the rows that differ.
                    if (isChanged)
                    {
                        DataRow dr = dsChanged.Tables[0].NewRow();
                        BomDTO.SetDataRow(bomRow, dr);
                        dsChanged.Tables[0].Rows.Add(dr);
                    }

                    if (GlobalDefines.IsShowPrice2)
                    {
                        double Cost_Price = 0, Numbers = 0;
                        if (!string.IsNullOrEmpty(bomRow["F_Cost_Price"].ToString()))
                        {
                            Cost_Price = Double.Parse(bomRow["F_Cost_Price"].ToString());
                        }
                        if (!string.IsNullOrEmpty(bomRow["F_Numbers"].ToString()))
                        {
                            Numbers = Double.Parse(bomRow["F_Numbers"].ToString());
                        }
                        difference_Price = difference_Price + Cost_Price * Numbers;//IEEE 754标准：所有浮点数运算没有一种具有完全的精确性
                    }
                }

                // With the second price shown, the computed total is sent. Otherwise the server
                // tree's existing F_Price2 is kept, or "0" when it is empty.
                if (GlobalDefines.IsShowPrice2)
                {
                    newRow["F_Price2"] = difference_Price.ToString();
                }
                else
                {
                    if (!string.IsNullOrEmpty(drS[0]["F_Price2"].ToString()))
                    {
                        newRow["F_Price2"] = drS[0]["F_Price2"].ToString();
                    }
                    else
                    {
                        newRow["F_Price2"] = "0";
                    }
                }

                dtBomListLatestVersion.Rows.Add(newRow);
                if (isChanged)
                {
                    alertCabinets.Add(drCabinetRow["F_ProjectTree_ID"].ToString());
                }
            }

            if (dtBomListLatestVersion.Rows.Count > 0)
            {
                // The second argument is the recipient list from the notification panel.
                if (m_DataLayer.InsertBomsDataSet2(dsBoms, messageControl1.textBoxXSendTo.Tag.ToString()) != DataLayerResult.Success)
                {
                    MyMessageBox1.MessageBoxShowError("提交失败！");
                    e.Result = false;
                    return;
                }
            }

            // Reached only after a successful send or when nothing was sent, so the host is told
            // about changes only when the server accepted them.
            if (alertCabinets.Count > 0)
            {
                if (UpdateBoms != null)
                {
                    UpdateBoms(alertCabinets, dsChanged);
                }
            }

            e.Result = true;
        }

        /// <summary>
        /// Chooses the row set to upload for one cabinet. With no child nodes, no comparison was
        /// built, so every local row is sent and both flags are true. Otherwise rows are gathered
        /// from the category nodes that SetupVersionNode attached: kept rows come from local add,
        /// modify and unchanged, server add and modify, and the chosen side of each conflict.
        /// </summary>
        private DataSet GetDSBomsAll(Node node, string F_ProjectTree_ID, out bool needUpload, out bool isChanged)
        {
            needUpload = false;//false:上传时不需要上传元件；
            isChanged = false;//true:<元件树<变化了>或者新的屏柜>，false上传时不需要上传变化

            // A cabinet with no submitted version gets no category nodes, so it lands here as
            // entirely new.
            if (node.Nodes.Count == 0)
            {
                needUpload = true;
                isChanged = true;
                return GetDSBomsAll(F_ProjectTree_ID);
            }

            DataSet dsBoms = new DataSet();
            dsBoms.Tables.Add(new DataTable());
            BomDTO.IntDataTableColumns(dsBoms.Tables[0]);

            foreach (Node child in node.Nodes)
            {
                switch (child.DataKeyString)
                {
                    // Local additions and edits are sent as they are. A non-empty set means both
                    // the server and the host's record differ from before.
                    case "localAdd":
                    case "localModify":
                        if (((Dictionary<string, DataRow>)child.Tag).Count > 0)
                        {
                            needUpload = true;
                            isChanged = true;
                        }
                        GetDSBomsAll_AddRow(((Dictionary<string, DataRow>)child.Tag), dsBoms.Tables[0]);
                        break;
                    // Local deletions add no rows, since leaving a row out removes it. Only
                    // needUpload is raised.
                    case "localDelete":
                        if (((Dictionary<string, DataRow>)child.Tag).Count > 0)
                        {
                            needUpload = true;
                        }
                        break;
                    // Server additions and edits are kept in the upload, and isChanged tells the
                    // host to take them in locally.
                    case "netAdd":
                    case "netModify":
                        if (((Dictionary<string, DataRow>)child.Tag).Count > 0)
                        {
                            isChanged = true;
                        }
                        GetDSBomsAll_AddRow(((Dictionary<string, DataRow>)child.Tag), dsBoms.Tables[0]);
                        break;
                    // Server deletions are honoured by leaving the local row out, which changes
                    // the local set.
                    case "netDelete":
                        if (((Dictionary<string, DataRow>)child.Tag).Count > 0)
                        {
                            isChanged = true;
                        }
                        break;
                    // Each group under the conflict node holds two radio options: index 0 is the
                    // local side and index 1 the previous version. The rows in the first checked
                    // option's Tag list are added. Choosing index 0 also raises needUpload. Any
                    // non-empty conflict node raises isChanged.
                    case "conflict":
                        if (child.Nodes.Count > 0)
                        {
                            isChanged = true;
                        }
                        foreach (Node grandchild in child.Nodes)
                        {
                            for (int i = 0; i < grandchild.Nodes.Count; i++)
                            {
                                if (grandchild.Nodes[i].Checked)
                                {
                                    if (i == 0)
                                    {
                                        needUpload = true;
                                    }
                                    List<DataRow> list = (List<DataRow>)grandchild.Nodes[i].Tag;
                                    foreach (DataRow dr in list)
                                    {
                                        DataRow newRow = dsBoms.Tables[0].NewRow();
                                        BomDTO.SetDataRow(dr, newRow);//属主ID显示没变的问题解决
                                        dsBoms.Tables[0].Rows.Add(newRow);
                                    }
                                    // Only the first checked option in a group is used.
                                    break;
                                }
                            }
                        }
                        break;
                    case "noChange":
                        GetDSBomsAll_AddRow(((Dictionary<string, DataRow>)child.Tag), dsBoms.Tables[0]);
                        break;
                    default:
                        break;
                }
            }
            return dsBoms;
        }
        /// <summary>
        /// Copies every dictionary row into the target table through BomDTO.SetDataRow, in the
        /// dictionary's enumeration order.
        /// </summary>
        private void GetDSBomsAll_AddRow(Dictionary<string, DataRow> dic, DataTable dt)
        {
            foreach (KeyValuePair<string, DataRow> kvp in dic)
            {
                DataRow newRow = dt.NewRow();
                BomDTO.SetDataRow(kvp.Value, newRow);//属主ID显示没变的问题解决
                dt.Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Merges a cabinet's top-level rows with each one's attachments. It then stamps every row
        /// with a fresh hash, the current member ID and the current time, so the uploaded rows
        /// carry the hash a later comparison will treat as unchanged.
        /// </summary>
        private DataSet GetDSBomsAll(string F_ProjectTree_ID)
        {
            DataSet dsBoms = new DataSet();
            DataSet dsBom = GetBomFunction(F_ProjectTree_ID);//加入最新Item
            // Merging into an empty DataSet takes the first table's schema. Each attachment set
            // then merges into that same table.
            dsBoms.Merge(dsBom);
            foreach (DataRow drBom in dsBom.Tables[0].Rows)//加入Bom附件
            {
                dsBoms.Merge(GetBomsFunction(drBom["F_BOM_ID"].ToString()));
            }
            foreach (DataRow dr in dsBoms.Tables[0].Rows)
            {
                dr["F_MD5"] = BomDTO.GetMD5(dr);
                dr["F_Last_Modify_User_Account"] = m_DataLayer.CurrentMemberDTO.F_Member_ID.ToString();
                dr["F_Last_Modify_Time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return dsBoms;
        }
        /// <summary>
        /// On success the control reports it and raises Close, leaving the UI disabled. On failure
        /// OK, the tree and the progress ring are restored so the user can retry.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result)
            {
                MyMessageBox1.MessageBoxShowInformation("提交成功！");
                if (Close != null)
                {
                    Close(null, null);
                }
            }
            else
            {
                this.btnOK.Enabled = true;
                this.advTree1.Enabled = true;
                this.circularProgress1.Visible = false;
                this.circularProgress1.IsRunning = false;
            }
        }

        /// <summary>
        /// Three-way comparison per row, using the hash stored at the last sync, the hash of the
        /// row as it is now, and the server row's hash. Each row lands in one category dictionary,
        /// and conflicts pair a local row with a server row, either of which may be null.
        /// needWarning marks server-side changes that can be taken over safely, and needAlert marks
        /// rows changed on both sides.
        /// </summary>
        private void SetupVersionNode(Node node, string F_ProjectTree_ID, DataRow drBomListLatestVersion, ref bool needAlert, ref bool needWarning)
        {
            Dictionary<string, DataRow> localAdd = new Dictionary<string, DataRow>();
            Dictionary<string, DataRow> localModify = new Dictionary<string, DataRow>();
            Dictionary<string, DataRow> localDelete = new Dictionary<string, DataRow>();
            Dictionary<string, DataRow> netAdd = new Dictionary<string, DataRow>();
            Dictionary<string, DataRow> netModify = new Dictionary<string, DataRow>();
            Dictionary<string, DataRow> netDelete = new Dictionary<string, DataRow>();
            Dictionary<string, DataRow> noChange = new Dictionary<string, DataRow>();
            Dictionary<string, List<DataRow>> conflict = new Dictionary<string, List<DataRow>>();

            DataTable dtBOMNet = GetdtBOMNet(F_ProjectTree_ID, drBomListLatestVersion);
            DataTable dtBomLocal = GetdtBomLocal(F_ProjectTree_ID);

            for (int i = 0; i < dtBomLocal.Rows.Count; i++)
            {
                // An empty stored hash means the row was never synced, so it is a local addition.
                // It is stamped now so the uploaded row carries a hash.
                if (dtBomLocal.Rows[i]["F_MD5"].ToString() == "")
                {
                    dtBomLocal.Rows[i]["F_MD5"] = BomDTO.GetMD5(dtBomLocal.Rows[i]);
                    dtBomLocal.Rows[i]["F_Last_Modify_User_Account"] = m_DataLayer.CurrentMemberDTO.F_Member_ID.ToString();
                    dtBomLocal.Rows[i]["F_Last_Modify_Time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    localAdd.Add(dtBomLocal.Rows[i]["F_BOM_ID"].ToString(), dtBomLocal.Rows[i]);
                }
                else
                {
                    // Recomputing the hash detects local edits. A current hash that differs from
                    // the stored one means the row changed since the last sync.
                    string drLocalMD5 = BomDTO.GetMD5(dtBomLocal.Rows[i]);
                    DataRow[] drBomNetArray = dtBOMNet.Select("F_BOM_ID='" + dtBomLocal.Rows[i]["F_BOM_ID"].ToString() + "'");
                    if (drBomNetArray.Length > 0)
                    {
                        // Stored hash equal to the server's means the server did not change the
                        // row. The row is then either unchanged or edited only locally, and a
                        // local edit is re-stamped before upload.
                        if (drBomNetArray[0]["F_MD5"].ToString() == dtBomLocal.Rows[i]["F_MD5"].ToString())
                        {
                            if (drLocalMD5 == dtBomLocal.Rows[i]["F_MD5"].ToString())
                            {
                                noChange.Add(dtBomLocal.Rows[i]["F_BOM_ID"].ToString(), dtBomLocal.Rows[i]);
                            }
                            else
                            {
                                dtBomLocal.Rows[i]["F_MD5"] = drLocalMD5;
                                dtBomLocal.Rows[i]["F_Last_Modify_User_Account"] = m_DataLayer.CurrentMemberDTO.F_Member_ID.ToString();
                                dtBomLocal.Rows[i]["F_Last_Modify_Time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                localModify.Add(dtBomLocal.Rows[i]["F_BOM_ID"].ToString(), dtBomLocal.Rows[i]);
                            }
                        }
                        else
                        {
                            // The server changed the row. If the local row is untouched, the
                            // server version is taken as a server edit. If both changed, a
                            // conflict pairs the re-stamped local row with the server row.
                            if (drLocalMD5 == dtBomLocal.Rows[i]["F_MD5"].ToString())//由前端改引起的
                            {
                                needWarning = true;
                                netModify.Add(drBomNetArray[0]["F_BOM_ID"].ToString(), drBomNetArray[0]);
                            }
                            else
                            {
                                needAlert = true;
                                dtBomLocal.Rows[i]["F_MD5"] = drLocalMD5;
                                dtBomLocal.Rows[i]["F_Last_Modify_User_Account"] = m_DataLayer.CurrentMemberDTO.F_Member_ID.ToString();
                                dtBomLocal.Rows[i]["F_Last_Modify_Time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                conflict.Add(dtBomLocal.Rows[i]["F_BOM_ID"].ToString(), new List<DataRow>(new DataRow[] { dtBomLocal.Rows[i], drBomNetArray[0] }));
                            }
                        }
                    }
                    else
                    {
                        // The server no longer has the row. An untouched local row becomes a
                        // server deletion. A locally edited one becomes a conflict whose server
                        // side is null.
                        if (drLocalMD5 == dtBomLocal.Rows[i]["F_MD5"].ToString())
                        {
                            needWarning = true;
                            netDelete.Add(dtBomLocal.Rows[i]["F_BOM_ID"].ToString(), dtBomLocal.Rows[i]);
                        }
                        else
                        {
                            needAlert = true;
                            dtBomLocal.Rows[i]["F_MD5"] = drLocalMD5;
                            dtBomLocal.Rows[i]["F_Last_Modify_User_Account"] = m_DataLayer.CurrentMemberDTO.F_Member_ID.ToString();
                            dtBomLocal.Rows[i]["F_Last_Modify_Time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            conflict.Add(dtBomLocal.Rows[i]["F_BOM_ID"].ToString(), new List<DataRow>(new DataRow[] { dtBomLocal.Rows[i], null }));
                        }
                    }
                }
            }

            // Second pass over server rows missing locally. Without a deleted-row set, each one
            // counts as a server addition. With one, a locally deleted row whose hash still
            // matches the server becomes a local deletion, and a mismatch becomes a conflict with
            // a null local side.
            for (int i = 0; i < dtBOMNet.Rows.Count; i++)
            {
                // Rows present on both sides were already classified in the first pass.
                if (dtBomLocal.Select("F_BOM_ID='" + dtBOMNet.Rows[i]["F_BOM_ID"].ToString() + "'").Length > 0)
                {
                    continue;
                }
                else if (_dsDelBoms != null && _dsDelBoms.Tables.Count > 0)
                {
                    DataRow[] drBomNetArray = _dsDelBoms.Tables[0].Select("F_BOM_ID='" + dtBOMNet.Rows[i]["F_BOM_ID"].ToString() + "'");
                    if (drBomNetArray.Length > 0)
                    {
                        if (drBomNetArray[0]["F_MD5"].ToString() == dtBOMNet.Rows[i]["F_MD5"].ToString())
                        {
                            // The key comes from the deleted row and the value is the server row.
                            // They share the same F_BOM_ID, since the lookup matched on it.
                            localDelete.Add(drBomNetArray[0]["F_BOM_ID"].ToString(), dtBOMNet.Rows[i]);
                        }
                        else
                        {
                            conflict.Add(dtBOMNet.Rows[i]["F_BOM_ID"].ToString(), new List<DataRow>(new DataRow[] { null, dtBOMNet.Rows[i] }));
                        }
                    }
                    else
                    {
                        needWarning = true;
                        netAdd.Add(dtBOMNet.Rows[i]["F_BOM_ID"].ToString(), dtBOMNet.Rows[i]);
                    }
                }
                else
                {
                    needWarning = true;
                    netAdd.Add(dtBOMNet.Rows[i]["F_BOM_ID"].ToString(), dtBOMNet.Rows[i]);
                }
            }

            // The nodes are added in a fixed order. GetDSBomsAll reads them by DataKeyString, so
            // the order only affects display. The three local and the unchanged nodes stay hidden.
            SetLocalAddNode(node, localAdd);
            SetLocalModifyNode(node, localModify);
            SetLocalDeleteNode(node, localDelete);
            SetNetAddNode(node, netAdd, dtBOMNet);
            SetNetModifyNode(node, netModify, dtBOMNet);
            SetNetDeleteNode(node, netDelete, dtBomLocal);
            SetNoChangeNode(node, noChange);
            SetConflictNode(node, conflict, dtBOMNet, dtBomLocal);
        }
        /// <summary>
        /// Rebuilds the cabinet's local rows: top-level rows plus each one's attachments, merged
        /// into one table. If the merge produced no table, an empty DataTable is returned.
        /// </summary>
        private DataTable GetdtBomLocal(string F_ProjectTree_ID)
        {
            DataSet dsBoms = new DataSet();
            DataSet dsBom = GetBomFunction(F_ProjectTree_ID);
            dsBoms.Merge(dsBom);
            foreach (DataRow drBom in dsBom.Tables[0].Rows)//加入Bom附件
            {
                dsBoms.Merge(GetBomsFunction(drBom["F_BOM_ID"].ToString()));
            }
            return dsBoms.Tables.Count > 0 ? dsBoms.Tables[0] : new DataTable();
        }
        /// <summary>
        /// Parses the submitted version's F_BOM_XML into a table with BomDTO's columns. Empty XML
        /// gives an empty table. A parse error is shown in a message box, and whatever rows were
        /// read before it are returned.
        /// </summary>
        private DataTable GetdtBOMNet(string F_ProjectTree_ID, DataRow drBomListLatestVersion)
        {
            DataTable dtBOMNet = new DataTable();
            BomDTO.IntDataTableColumns(dtBOMNet);

            string strBOMXML = drBomListLatestVersion["F_BOM_XML"].ToString();
            if (strBOMXML != "")
            {
                try
                {
                    BomDTO.Xml2DataTable(strBOMXML, F_ProjectTree_ID, dtBOMNet);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            return dtBOMNet;
        }

        /// <summary>
        /// The hidden category nodes only carry their dictionary in Tag for GetDSBomsAll.
        /// </summary>
        private void SetLocalAddNode(Node node, Dictionary<string, DataRow> localAdd)
        {
            Node localAddNode = new Node();
            localAddNode.DataKeyString = "localAdd";
            localAddNode.Tag = localAdd;
            localAddNode.Visible = false;
            node.Nodes.Add(localAddNode);
        }
        private void SetLocalModifyNode(Node node, Dictionary<string, DataRow> localModify)
        {
            Node localModifyNode = new Node();
            localModifyNode.DataKeyString = "localModify";
            localModifyNode.Tag = localModify;
            localModifyNode.Visible = false;
            node.Nodes.Add(localModifyNode);
        }
        private void SetLocalDeleteNode(Node node, Dictionary<string, DataRow> localDelete)
        {
            Node localDeleteNode = new Node();
            localDeleteNode.DataKeyString = "localDelete";
            localDeleteNode.Tag = localDelete;
            localDeleteNode.Visible = false;
            node.Nodes.Add(localDeleteNode);
        }
        /// <summary>
        /// Shown as "previous version added" with column headers and one row per changed item when
        /// the dictionary is non-empty, and hidden otherwise. Either way, Tag carries the rows into
        /// the upload.
        /// </summary>
        private void SetNetAddNode(Node node, Dictionary<string, DataRow> netAdd, DataTable dtBOMNet)
        {
            Node netAddNode = new Node("上一版增加的元件");
            netAddNode.DataKeyString = "netAdd";
            netAddNode.Tag = netAdd;
            if (netAdd.Count > 0)
            {
                AddNodesColumns(netAddNode, false, false);
                AddInfoNodes(netAddNode, netAdd, dtBOMNet, false);
            }
            else
            {
                netAddNode.Visible = false;
            }
            node.Nodes.Add(netAddNode);
        }
        private void SetNetModifyNode(Node node, Dictionary<string, DataRow> netModify, DataTable dtBOMNet)
        {
            Node netModifyNode = new Node("上一版变更的元件");
            netModifyNode.DataKeyString = "netModify";
            netModifyNode.Tag = netModify;
            if (netModify.Count > 0)
            {
                AddNodesColumns(netModifyNode, false, false);
                AddInfoNodes(netModifyNode, netModify, dtBOMNet, false);
            }
            else
            {
                netModifyNode.Visible = false;
            }
            node.Nodes.Add(netModifyNode);
        }
        /// <summary>
        /// Deleted rows exist only locally, so the local table provides their parent structure, and
        /// they are drawn struck through.
        /// </summary>
        private void SetNetDeleteNode(Node node, Dictionary<string, DataRow> netDelete, DataTable dtBomLocal)
        {
            Node netDeleteNode = new Node("上一版删除的元件");
            netDeleteNode.DataKeyString = "netDelete";
            netDeleteNode.Tag = netDelete;
            if (netDelete.Count > 0)
            {
                AddNodesColumns(netDeleteNode, false, false);
                AddInfoNodes(netDeleteNode, netDelete, dtBomLocal, true);
            }
            else
            {
                netDeleteNode.Visible = false;
            }
            node.Nodes.Add(netDeleteNode);
        }
        private void SetNoChangeNode(Node node, Dictionary<string, DataRow> noChange)
        {
            Node noChangeNode = new Node();
            noChangeNode.DataKeyString = "noChange";
            noChangeNode.Tag = noChange;
            noChangeNode.Visible = false;
            node.Nodes.Add(noChangeNode);
        }
        /// <summary>
        /// Groups conflicts by top-level item and adds one numbered group per affected item, with
        /// radio options for the local side and the previous version. The first block walks local
        /// top-level rows. The second, which runs only with a deleted-row set, walks server
        /// top-level rows for items deleted locally. Numbering runs on across both blocks. With no
        /// conflicts the node is hidden.
        /// </summary>
        private void SetConflictNode(Node node, Dictionary<string, List<DataRow>> conflict, DataTable dtBOMNet, DataTable dtBomLocal)
        {
            Node parentN = new Node("编辑冲突");
            parentN.Expanded = true;
            parentN.DataKeyString = "conflict";
            if (conflict.Count > 0)
            {
                int index = 1;
                // This walks the local top-level rows, whose parent id is empty or NULL. Rows
                // deleted locally are handled by the second block.
                DataRow[] parentDrs = dtBomLocal.Select("F_Parent_BOM_ID='' or F_Parent_BOM_ID is NULL");
                for (int i = 0; i < parentDrs.Length; i++)
                {
                    DataRow parentDr = parentDrs[i];
                    bool appConflict = false;
                    bool isDelete = false;
                    List<DataRow> locals = new List<DataRow>();//不能为null不然operator '==' cannot be applied to operands of type 'System.Collections.Generic.List<System.Data.DataRow>' and '<null>'
                    List<DataRow> myserver = new List<DataRow>();
                    // An item's attachments are the rows whose F_Parent_BOM_ID is its F_BOM_ID.
                    // Any conflicting attachment adds its non-null sides to the two lists and sets
                    // appConflict.
                    DataRow[] childrenDrs = dtBomLocal.Select("F_Parent_BOM_ID='" + parentDr["F_BOM_ID"].ToString() + "'");
                    for (int j = 0; j < childrenDrs.Length; j++)
                    {
                        DataRow childDr = childrenDrs[j];
                        if (conflict.ContainsKey(childDr["F_BOM_ID"].ToString()))
                        {
                            appConflict = true;
                            if (conflict[childDr["F_BOM_ID"].ToString()][0] != null)
                            {
                                locals.Add(conflict[childDr["F_BOM_ID"].ToString()][0]);
                            }
                            if (conflict[childDr["F_BOM_ID"].ToString()][1] != null)
                            {
                                myserver.Add(conflict[childDr["F_BOM_ID"].ToString()][1]);
                            }
                        }
                    }
                    // A group is built when the item itself conflicts or any of its attachments
                    // does.
                    if (conflict.ContainsKey(parentDr["F_BOM_ID"].ToString()) || appConflict)//父冲突情况
                    {
                        if (conflict.ContainsKey(parentDr["F_BOM_ID"].ToString()))
                        {
                            if (conflict[parentDr["F_BOM_ID"].ToString()][0] != null)
                            {
                                locals.Add(conflict[parentDr["F_BOM_ID"].ToString()][0]);
                            }
                            if (conflict[parentDr["F_BOM_ID"].ToString()][1] != null)
                            {
                                myserver.Add(conflict[parentDr["F_BOM_ID"].ToString()][1]);
                            }
                            else//conflict[parentDr["F_BOM_ID"].ToString()][1] == null表示被删除
                            {
                                isDelete = true;
                            }
                        }

                        // The parent is shown against its own server row, which myserver lacks
                        // when only attachments conflict; with no such row the server removed it.
                        DataRow[] serverParentDrs = dtBOMNet.Select("F_BOM_ID='" + parentDr["F_BOM_ID"].ToString() + "'");
                        // For example, a locally edited item the server removed has a null server
                        // side, so isDelete is already true. An item whose attachment alone
                        // conflicts but that has no server row becomes deleted here.
                        isDelete = isDelete || serverParentDrs.Length == 0;

                        Node conflictN = new Node(string.Concat("冲突", index));
                        conflictN.Expanded = true;
                        // The group's headers include the leading choice column, so each option's
                        // text sits under it and its cells start at the name.
                        AddNodesColumns(conflictN, true, false);
                        index++;

                        Node localN = new Node("我的");
                        localN.Tag = locals;
                        localN.CheckBoxVisible = true;
                        localN.Checked = true;
                        localN.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
                        // The local option is compared with the server row, so differing fields
                        // turn red. When the item was deleted on the server, it is compared with
                        // itself and nothing turns red.
                        SetConflictNode(localN, parentDr, isDelete ? parentDr : serverParentDrs[0], false, appConflict);
                        conflictN.Nodes.Add(localN);

                        Node newserverN = new Node("上一版");
                        if (isDelete)
                        {
                            newserverN.Text = "<s>" + newserverN.Text + "</s>";
                        }
                        newserverN.Tag = myserver;
                        newserverN.CheckBoxVisible = true;
                        newserverN.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
                        // The server option is struck through when deleted. Otherwise it is
                        // compared against the local row.
                        SetConflictNode(newserverN, isDelete ? parentDr : serverParentDrs[0], parentDr, isDelete, appConflict);
                        conflictN.Nodes.Add(newserverN);

                        parentN.Nodes.Add(conflictN);
                    }
                }

                // Handles items present on the server but deleted locally, whose local side cannot
                // be found among local rows.
                if (_dsDelBoms != null && _dsDelBoms.Tables.Count > 0)
                {
                    parentDrs = dtBOMNet.Select("F_Parent_BOM_ID='' or F_Parent_BOM_ID is NULL");
                    for (int i = 0; i < parentDrs.Length; i++)
                    {
                        DataRow parentDr = parentDrs[i];
                        bool appConflict = false;
                        List<DataRow> locals = new List<DataRow>();
                        List<DataRow> myserver = new List<DataRow>();
                        DataRow[] childrenDrs = dtBOMNet.Select("F_Parent_BOM_ID='" + parentDr["F_BOM_ID"].ToString() + "'");
                        for (int j = 0; j < childrenDrs.Length; j++)
                        {
                            DataRow childDr = childrenDrs[j];
                            // Only attachments that are both in the deleted-row set and in the
                            // conflict map count toward this group.
                            if (_dsDelBoms.Tables[0].Select("F_BOM_ID='" + childDr["F_BOM_ID"].ToString() + "'").Length > 0)
                            {
                                if (conflict.ContainsKey(childDr["F_BOM_ID"].ToString()))
                                {
                                    appConflict = true;
                                    if (conflict[childDr["F_BOM_ID"].ToString()][0] != null)
                                    {
                                        locals.Add(conflict[childDr["F_BOM_ID"].ToString()][0]);
                                    }
                                    if (conflict[childDr["F_BOM_ID"].ToString()][1] != null)
                                    {
                                        myserver.Add(conflict[childDr["F_BOM_ID"].ToString()][1]);
                                    }
                                }
                            }
                        }
                        // The item itself counts only if it was deleted locally and is also in the
                        // conflict map.
                        bool isBeDeleted = _dsDelBoms.Tables[0].Select("F_BOM_ID='" + parentDr["F_BOM_ID"].ToString() + "'").Length > 0 && conflict.ContainsKey(parentDr["F_BOM_ID"].ToString());
                        if (isBeDeleted || appConflict)//父冲突情况
                        {
                            if (isBeDeleted)
                            {
                                if (conflict[parentDr["F_BOM_ID"].ToString()][0] != null)
                                {
                                    locals.Add(conflict[parentDr["F_BOM_ID"].ToString()][0]);
                                }
                                if (conflict[parentDr["F_BOM_ID"].ToString()][1] != null)
                                {
                                    myserver.Add(conflict[parentDr["F_BOM_ID"].ToString()][1]);
                                }
                            }

                            Node conflictN = new Node(string.Concat("冲突", index));
                            conflictN.Expanded = true;
                            AddNodesColumns(conflictN, true, false);
                            index++;

                            // The local option is struck through because the item no longer exists
                            // locally. Both options compare the server row with itself, so no
                            // field is marked red.
                            Node localN = new Node("<s>我的</s>");
                            localN.Tag = locals;
                            localN.CheckBoxVisible = true;
                            localN.Checked = true;
                            localN.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
                            SetConflictNode(localN, parentDr, parentDr, true, appConflict);
                            conflictN.Nodes.Add(localN);

                            Node newserverN = new Node("上一版");
                            newserverN.Tag = myserver;
                            newserverN.CheckBoxVisible = true;
                            newserverN.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
                            SetConflictNode(newserverN, parentDr, parentDr, false, appConflict);
                            conflictN.Nodes.Add(newserverN);

                            parentN.Nodes.Add(conflictN);
                        }
                    }
                }
            }
            else
            {
                // A hidden conflict node is still attached, and GetDSBomsAll finds no groups under
                // it and adds no rows.
                parentN.Visible = false;
            }
            node.Nodes.Add(parentN);
        }
        //附件被删除情况：1、左右差异变红，2、标记不能删除不能修改;3、相同变色
        private void SetConflictNode(Node node, DataRow dr, DataRow comparison, bool isDelete, bool appConflict)
        {

            // Fills one option row in the conflict column order from AddNodesColumns with
            // isConflict true. Each field is red when it differs from the comparison row and
            // struck through when isDelete is set. For example, name "A" against "B" gives <font
            // color='red'>A</font>, and with isDelete it gives <font color='red'><s>A</s></font>.
            bool differs = Compare(dr["F_Name"].ToString(), comparison["F_Name"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Name"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//1
            differs = Compare(dr["F_Model"].ToString(), comparison["F_Model"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Model"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//2
            differs = Compare(dr["F_Unit"].ToString(), comparison["F_Unit"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Unit"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//3
            differs = Compare(dr["F_Numbers"].ToString(), comparison["F_Numbers"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Numbers"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//4
            differs = Compare(dr["F_Marked_Price"].ToString(), comparison["F_Marked_Price"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Marked_Price"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//5
            differs = Compare(dr["F_TotalPrice"].ToString(), comparison["F_TotalPrice"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_TotalPrice"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//6
            differs = Compare(dr["F_Manufacturer"].ToString(), comparison["F_Manufacturer"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Manufacturer"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//7
            differs = Compare(dr["F_Series"].ToString(), comparison["F_Series"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Series"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//8
            differs = Compare(dr["F_Discount"].ToString(), comparison["F_Discount"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Discount"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//9
            differs = Compare(dr["F_Cost_Price"].ToString(), comparison["F_Cost_Price"].ToString());
            // This value sits under the 折扣价格 header.
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Cost_Price"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//10
            differs = Compare(dr["T_Supplier"].ToString(), comparison["T_Supplier"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["T_Supplier"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//11
            differs = Compare(dr["F_OrderNO"].ToString(), comparison["F_OrderNO"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_OrderNO"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//12
            //增加了一列
            differs = Compare(GetDataType(dr), GetDataType(comparison));
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", GetDataType(dr), isDelete ? "</s>" : "", differs ? "</font>" : "")));//12
            differs = Compare(dr["F_Remark"].ToString(), comparison["F_Remark"].ToString());
            node.Cells.Add(new Cell(string.Concat(differs ? "<font color='red'>" : "", isDelete ? "<s>" : "", dr["F_Remark"].ToString(), isDelete ? "</s>" : "", differs ? "</font>" : "")));//15
            differs = Compare(dr["F_Unit"].ToString(), comparison["F_Unit"].ToString());
            // The attachment-conflict column shows a red "有" when any attachment of this item
            // conflicts, and is empty otherwise.
            node.Cells.Add(new Cell(string.Concat(appConflict ? "<font color='red'>" : "", isDelete ? "<s>" : "", appConflict ? "有" : "", isDelete ? "</s>" : "", appConflict ? "</font>" : "")));//16
            //添加其他冲突比较(报价系数及其他特殊的比较)
            bool isConflict = false;
            // Eight fields that have no column of their own are compared as one. Any difference
            // shows a red "有" in the other-conflicts column.
            if (dr["F_Quotation_Factor"].ToString() != comparison["F_Quotation_Factor"].ToString() || dr["F_Market_Price"].ToString() != comparison["F_Market_Price"].ToString()
                || dr["T_DataSourcesType"].ToString() != comparison["T_DataSourcesType"].ToString() || dr["T_DqShopping_GoodsId"].ToString() != comparison["T_DqShopping_GoodsId"].ToString()
                || dr["F_Other_ID"].ToString() != comparison["F_Other_ID"].ToString() || dr["F_Product_ID"].ToString() != comparison["F_Product_ID"].ToString()
                || dr["F_Manufacturer_ID"].ToString() != comparison["F_Manufacturer_ID"].ToString() || dr["F_Category_ID"].ToString() != comparison["F_Category_ID"].ToString())
            {
                isConflict = true;
            }
            node.Cells.Add(new Cell(string.Concat(isConflict ? "<font color='red'>" : "", isDelete ? "<s>" : "", isConflict ? "有" : "", isDelete ? "</s>" : "", isConflict ? "</font>" : "")));//17
            // Modifier and time are never marked red, only struck through for deletions.
            node.Cells.Add(new Cell(string.Concat(isDelete ? "<s>" : "", GetNickNameByMemberID(dr["F_Last_Modify_User_Account"].ToString()), isDelete ? "</s>" : "")));//修订人13
            node.Cells.Add(new Cell(string.Concat(isDelete ? "<s>" : "", dr["F_Last_Modify_Time"].ToString(), isDelete ? "</s>" : ""))); //修订时间14
        }
        /// <summary>
        /// Returns true when the two strings differ, using ordinal string equality.
        /// </summary>
        private bool Compare(string str1, string str2)
        {
            if (str1 == str2)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Adds the child-column headers for a node. Category nodes use (false, false), and
        /// conflict groups add a leading choice column plus remark, attachment-conflict and
        /// other-conflict columns. Info parents with attachments use isApp to turn off auto-sizing
        /// of the name column. Price-related headers follow the same visibility flags as the grid.
        /// </summary>
        private void AddNodesColumns(Node node, bool isConflict, bool isApp)
        {
            if (isConflict)
            {
                AddColumnHeader(node, "选择", 60, true, true, true);
            }
            AddColumnHeader(node, "名称", 60, !isApp, !isApp, true);
            AddColumnHeader(node, "规格", 60, true, true, true);
            AddColumnHeader(node, "单位", 60, true, true, true);
            AddColumnHeader(node, "数量", 60, true, true, true);
            // The marked-price header follows _IsShowMarkedPrice, while discount, discount price
            // and supplier follow IsShowPrice2.
            AddColumnHeader(node, "表价", 60, true, true, this._IsShowMarkedPrice);
            AddColumnHeader(node, "金额", 60, true, true, true);
            AddColumnHeader(node, "制造商", 60, true, true, true);
            AddColumnHeader(node, "系列", 60, true, true, true);
            AddColumnHeader(node, "折扣系数", 60, true, true, GlobalDefines.IsShowPrice2);
            AddColumnHeader(node, "折扣价格", 60, true, true, GlobalDefines.IsShowPrice2);
            AddColumnHeader(node, "供应商", 60, true, true, GlobalDefines.IsShowPrice2);
            AddColumnHeader(node, "订货号", 60, true, true, true);
            AddColumnHeader(node, "物料类型", 60, true, true, true);
            if (isConflict)
            {
                AddColumnHeader(node, "备注", 60, true, true, true);
                AddColumnHeader(node, "附件冲突", 60, true, true, true);
                //添加其他冲突比较(报价系数及其他特殊的比较)
                AddColumnHeader(node, "其他冲突", 60, true, true, true);
            }
            AddColumnHeader(node, "修订人", 60, true, true, true);
            AddColumnHeader(node, "修订时间", 60, true, true, true);
        }
        /// <summary>
        /// Width starts at the given absolute value and may then auto-size to content and header.
        /// The header is appended to the node's own child columns.
        /// </summary>
        private void AddColumnHeader(Node node, string name, int absolute, bool autoSize, bool autoSizeMinHeader, bool visible)
        {
            DevComponents.AdvTree.ColumnHeader columnHeader = new DevComponents.AdvTree.ColumnHeader(name);
            columnHeader.Width.Absolute = absolute;
            columnHeader.Width.AutoSize = autoSize;
            columnHeader.Width.AutoSizeMinHeader = autoSizeMinHeader;
            columnHeader.Visible = visible;
            node.NodesColumns.Add(columnHeader);
        }
        /// <summary>
        /// For each top-level row in the table, collects the attachments present in the dictionary.
        /// The parent is shown if it is in the dictionary itself or has any listed attachment. For
        /// example, an unchanged parent with one modified attachment appears unstruck with that
        /// attachment nested beneath it.
        /// </summary>
        private void AddInfoNodes(Node node, Dictionary<string, DataRow> data, DataTable dt, bool isDelete)
        {
            DataRow[] parentDrs = dt.Select("F_Parent_BOM_ID='' or F_Parent_BOM_ID is NULL");
            for (int i = 0; i < parentDrs.Length; i++)
            {
                DataRow parentDr = parentDrs[i];
                List<Node> children = new List<Node>();
                DataRow[] childrenDrs = dt.Select("F_Parent_BOM_ID='" + parentDr["F_BOM_ID"].ToString() + "'");
                for (int j = 0; j < childrenDrs.Length; j++)
                {
                    DataRow childDr = childrenDrs[j];
                    if (data.ContainsKey(childDr["F_BOM_ID"].ToString()))
                    {
                        children.Add(GetInfoNode(childDr, isDelete));
                    }
                }
                if (data.ContainsKey(parentDr["F_BOM_ID"].ToString()) || children.Count > 0)
                {
                    // The parent is struck through only when it is itself in the dictionary of a
                    // deletion list. A parent shown only because of its attachments stays plain.
                    Node parentN = GetInfoNode(parentDr, data.ContainsKey(parentDr["F_BOM_ID"].ToString()) && isDelete);
                    if (children.Count > 0)
                    {
                        AddNodesColumns(parentN, false, true);
                    }
                    foreach (Node childNode in children)
                    {
                        parentN.Nodes.Add(childNode);
                    }
                    node.Nodes.Add(parentN);
                }
            }
        }
        /// <summary>
        /// Builds one read-only info row whose text is the name and whose fourteen cells follow the
        /// non-conflict column order, each wrapped in &lt;s&gt; when isDelete is set.
        /// </summary>
        private Node GetInfoNode(DataRow dr, bool isDelete)
        {
            Node n = new Node((isDelete ? "<s>" : "") + dr["F_Name"].ToString() + (isDelete ? "</s>" : ""))
            {
                Cells =
                {
                    new Cell((isDelete ? "<s>" : "") + dr["F_Model"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_Unit"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_Numbers"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_Marked_Price"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_TotalPrice"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_Manufacturer"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_Series"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_Discount"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_Cost_Price"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["T_Supplier"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_OrderNO"].ToString() + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") +  GetDataType(dr) + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + GetNickNameByMemberID(dr["F_Last_Modify_User_Account"].ToString()) + (isDelete ? "</s>" : "")),
                    new Cell((isDelete ? "<s>" : "") + dr["F_Last_Modify_Time"].ToString() + (isDelete ? "</s>" : ""))
                }
            };
            return n;
        }

        /// <summary>
        /// Maps T_DataType and F_IsSecondary to a display name. An empty T_DataType counts as
        /// Primary and an empty F_IsSecondary as 0. Non-numeric text makes int.Parse throw. For
        /// example, type Primary with F_IsSecondary "1" gives "二次元件", and an unlisted type gives
        /// "元件".
        /// </summary>
        private string GetDataType(DataRow dr)
        {
            int type = (int)DataType.Primary;
            if (dr["T_DataType"].ToString().Trim() != "")
            {
                type = int.Parse(dr["T_DataType"].ToString().Trim());
            }
            int IsSecondary = 0;
            if (dr["F_IsSecondary"].ToString().Trim() != "")
            {
                IsSecondary = int.Parse(dr["F_IsSecondary"].ToString().Trim());
            }

            switch (type)
            {
                case (int)DataType.Primary:
                    if (IsSecondary > 0)
                    {
                        return "二次元件";
                    }
                    return "元件";
                case (int)DataType.Bus:
                    return "铜排";
                case (int)DataType.BusAlu:
                    return "铝排";
                case (int)DataType.Accessories:
                    return "辅料";
                case (int)DataType.AccessoriesProduct:
                    return "辅料元件";
                case (int)DataType.Cabinet:
                    return "柜体";
                case (int)DataType.Drawer:
                    return "抽屉";
                case (int)DataType.Price:
                    return "费用";
                case (int)DataType.Model:
                    default:
                    return "元件";
            }
        }

        /// <summary>
        /// Fills the material type combo. The root's key is the string all, and each type node keys
        /// on its DataType value, whose ToString becomes IsSecondaryType. Each value is listed once;
        /// Model, Secondary, AccessoriesProduct, Price, BusAlu and Bus get no entry. Primary gets
        /// primary and secondary children.
        /// </summary>
        public void LoadMaterialTypeData()
        {
            Node typeNode;
            Node nAll = new Node();
            this.comboBoxMaterialType.Nodes.AddRange(new Node[] { nAll });
            nAll.Expanded = true;
            nAll.Text = "全部";
            nAll.DataKey = "all";
            // Selecting the all node makes every type pass the combo part of the grid filter.
            this.comboBoxMaterialType.SelectedNode = nAll;
            #region 根据参数
            // Distinct drops enum members that share a value, so each value gets at most one node.
            foreach (DataType dt in Enum.GetValues(typeof(DataType)).Cast<DataType>().Distinct())
            {
                switch (dt)
                {
                    case DataType.Model:
                    case DataType.Secondary:
                    case DataType.AccessoriesProduct:
                    case DataType.Price:
                    case DataType.BusAlu:
                    case DataType.Bus:
                        continue;
                    default:
                        break;
                }
                typeNode = new Node();
                this.comboBoxMaterialType.Nodes.AddRange(new Node[] { typeNode });
                typeNode.Expanded = true;
                typeNode.Text = BomDTO.GetDataTypeName(dt);
                // The enum value becomes the key, and its name is the mode string compared in
                // GetQueryPurchasePlanBomDTO.
                typeNode.DataKey = dt;
                // Primary gets two child nodes keyed primary and secondary, which the grid filter
                // treats as separate modes.
                if (dt == DataType.Primary)
                {
                    Node primaryNode = new Node("一次元件");
                    primaryNode.Expanded = true;
                    primaryNode.DataKey = "primary";
                    typeNode.Nodes.Add(primaryNode);

                    Node secondaryNode = new Node("二次元件");
                    secondaryNode.Expanded = true;
                    secondaryNode.DataKey = "secondary";
                    typeNode.Nodes.Add(secondaryNode);
                }
            }
            #endregion
        }
        /// <summary>
        /// Rebuilds _CabinetDict from every cabinet under the given node, keyed by F_Model. Each
        /// top-level row becomes a BomDTO whose prices include its attachments. Identical items,
        /// including matching attachments, are merged by adding their quantities and joining their
        /// BOM IDs, and everything else is appended under its model.
        /// </summary>
        public void LoadModelSummarizeDB(Node curNode)
        {
            _CabinetDict = new Dictionary<string, List<BomDTO>>();
            List<string> ProjectTree_IDList = new List<string>();
            DataSet dsAllCabinets = GetAllCabinetList(null);
            GetSubCabinetNode(curNode, ProjectTree_IDList);
            // 统计ZD_XML
            for (int i = 0; i < ProjectTree_IDList.Count; i++)
            {
                //在项目工作视图下面找屏柜，在所有屏柜下面找屏柜(上级屏柜补漏)
                DataSet dsBom = GetBomFunction(ProjectTree_IDList[i]);
                double F_Number = 0;
                // The cabinet count comes from the server tree, falling back to the host's full
                // cabinet list. An empty count reads as 0.
                DataRow[] drs = _dsProjectTree.Tables[0].Select("F_ProjectTree_ID='" + ProjectTree_IDList[i] + "'");
                if (drs.Length == 0)
                {
                    drs = dsAllCabinets.Tables[0].Select("F_ProjectTree_ID='" + ProjectTree_IDList[i] + "'");
                }
                if (drs.Length > 0)
                {
                    F_Number = drs[0]["F_Number"].ToString() == "" ? 0 : double.Parse(drs[0]["F_Number"].ToString());
                }
                if (dsBom.Tables.Count == 0)
                {
                    break;
                }
                foreach (DataRow drBom in dsBom.Tables[0].Rows)
                {
                    Predicate<BomDTO> sameItem = null;
                    BomDTO ndto = new BomDTO(drBom);
                    ndto.BomIds = ndto.F_BOM_ID;
                    ndto.TotalNumbers = ndto.F_Numbers;
                    // TotalNumbers is the quantity per cabinet, and TotalNumbers2 multiplies it by
                    // the cabinet count. A quantity of 2 with count "3" gives 2 and 6.
                    ndto.TotalNumbers2 = ndto.F_Numbers * F_Number;
                    double TotalRemarkNumbers = ndto.F_Numbers;//封装元件用到的数量
                    if (!string.IsNullOrEmpty(ndto.F_Remark))
                    {
                        // A remark holding '≌' carries a second quantity after it. For example,
                        // "note≌5" sets the remark quantity to 5, while the plain quantity stays
                        // as it is.
                        string[] remarks = ndto.F_Remark.Split(new char[] { '≌' });
                        if (remarks.Length > 1)
                        {
                            TotalRemarkNumbers = double.Parse(remarks[1]);
                        }
                    }
                    ndto.TotalRemarkNumbers = TotalRemarkNumbers;
                    ndto.TotalRemarkNumbers2 = TotalRemarkNumbers * F_Number;//设备数量
                    // The three prices start as line totals, then each attachment's line total is
                    // added. Marked 100×2 plus an attachment 10×3 gives 230.
                    ndto.MarkedPrice = ndto.F_Marked_Price * ndto.F_Numbers;
                    ndto.CostPrice = ndto.F_Cost_Price * ndto.F_Numbers;
                    ndto.Price = ndto.F_Market_Price * ndto.F_Numbers;
                    DataSet dsBoms = GetBomsFunction(ndto.F_BOM_ID);
                    foreach (DataRow dr in dsBoms.Tables[0].Rows)
                    {
                        BomDTO fndto = new BomDTO(dr);
                        fndto.ParentBOM = ndto;
                        ndto.MarkedPrice = ndto.MarkedPrice + fndto.F_Marked_Price * fndto.F_Numbers;
                        ndto.CostPrice = ndto.CostPrice + fndto.F_Cost_Price * fndto.F_Numbers;
                        ndto.Price = ndto.Price + fndto.F_Market_Price * fndto.F_Numbers;
                        fndto.TotalNumbers = fndto.F_Numbers;
                        fndto.TotalNumbers2 = fndto.F_Numbers * F_Number;
                        ndto.SubBomList.Add(fndto);
                    }

                    // sameItem is created once per row and captures ndto. It matches on name,
                    // model, unit, manufacturer, series, the three prices, source type, supplier,
                    // secondary flag and data type.
                    if (_CabinetDict.ContainsKey(ndto.F_Model.ToString()))
                    {
                        if (sameItem == null) sameItem = delegate(BomDTO bomDto)
                            {
                                return (bomDto.F_Name == ndto.F_Name
                                    && bomDto.F_Model == ndto.F_Model
                                    && bomDto.F_Unit == ndto.F_Unit
                                    && bomDto.F_Manufacturer == ndto.F_Manufacturer
                                    && bomDto.F_Series == ndto.F_Series
                                    && bomDto.F_Marked_Price == ndto.F_Marked_Price
                                    && bomDto.F_Market_Price == ndto.F_Market_Price
                                    && bomDto.F_Cost_Price == ndto.F_Cost_Price
                                    && bomDto.T_DataSourcesType == ndto.T_DataSourcesType
                                    && bomDto.T_Supplier == ndto.T_Supplier
                                    && bomDto.F_IsSecondary == ndto.F_IsSecondary
                                    && bomDto.T_DataType == ndto.T_DataType);
                            };
                        List<BomDTO> resultDto = _CabinetDict[ndto.F_Model.ToString()].FindAll(sameItem);
                        if (resultDto.Count > 0)
                        {
                            bool hasFind = false;
                            foreach (BomDTO dto1 in resultDto)
                            {
                                // Candidates must also have equal attachment lists. Items with
                                // attachments merge only when the quantity and the remark text
                                // before '≌' also match. The first match absorbs the totals,
                                // appends the BOM ID after a comma and adds up matching attachment
                                // quantities.
                                if (IsSubBomsEqual(dto1, ndto))
                                {
                                    if (dto1.SubBomList.Count > 0)
                                    {
                                        string dto1Remark = "";
                                        if (!string.IsNullOrEmpty(dto1.F_Remark))
                                        {
                                            string[] Rarrays = dto1.F_Remark.Split(new char[] { '≌' });
                                            dto1Remark = Rarrays[0];
                                        }
                                        string ndtoRemark = "";
                                        if (!string.IsNullOrEmpty(ndto.F_Remark))
                                        {
                                            string[] Rarrays = ndto.F_Remark.Split(new char[] { '≌' });
                                            ndtoRemark = Rarrays[0];
                                        }
                                        if (dto1.F_Numbers == ndto.F_Numbers && dto1Remark == ndtoRemark)//解决备注中数量还有“≌”区分的问题。
                                        {
                                            dto1.TotalNumbers = dto1.TotalNumbers + ndto.TotalNumbers;
                                            dto1.TotalNumbers2 = dto1.TotalNumbers2 + ndto.TotalNumbers2;
                                            dto1.TotalRemarkNumbers = dto1.TotalRemarkNumbers + ndto.TotalRemarkNumbers;
                                            dto1.TotalRemarkNumbers2 = dto1.TotalRemarkNumbers2 + ndto.TotalRemarkNumbers2;
                                            dto1.BomIds = dto1.BomIds + "," + ndto.F_BOM_ID;

                                            UpdateAppDict(dto1, ndto);

                                            hasFind = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        dto1.TotalNumbers = dto1.TotalNumbers + ndto.TotalNumbers;
                                        dto1.TotalNumbers2 = dto1.TotalNumbers2 + ndto.TotalNumbers2;
                                        dto1.TotalRemarkNumbers = dto1.TotalRemarkNumbers + ndto.TotalRemarkNumbers;
                                        dto1.TotalRemarkNumbers2 = dto1.TotalRemarkNumbers2 + ndto.TotalRemarkNumbers2;
                                        dto1.BomIds = dto1.BomIds + "," + ndto.F_BOM_ID;

                                        UpdateAppDict(dto1, ndto);

                                        hasFind = true;
                                        break;
                                    }
                                }
                            }
                            // No candidate accepted the row, so it is kept as a separate entry
                            // under the same model.
                            if (!hasFind)
                            {
                                _CabinetDict[ndto.F_Model.ToString()].Add(ndto);
                            }
                        }
                        else
                        {
                            _CabinetDict[ndto.F_Model.ToString()].Add(ndto);
                        }
                    }
                    else
                    {
                        // First item for this model starts a new list.
                        List<BomDTO> folddto = new List<BomDTO>();
                        folddto.Add(ndto);
                        _CabinetDict.Add(ndto.F_Model.ToString(), folddto);
                    }
                }
            }
        }

        /// <summary>
        /// 获得选择的屏柜节点id列表
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="ids"></param>
        private void GetSubCabinetNode(Node parent, List<string> ids)
        {
            // Pre-order walk that records the tree ID of every cabinet node at or below the start.
            // Folders and category nodes are walked through but never recorded.
            if (parent.DataKeyString == "cabinet")
            {
                ids.Add(((DataRow)parent.Tag)["F_ProjectTree_ID"].ToString());
            }
            foreach (Node n in parent.Nodes)
            {
                GetSubCabinetNode(n, ids);
            }
        }
        private bool IsSubBomsEqual(BomDTO dto1, BomDTO dto2)
        {
            // Different attachment counts never match. Otherwise each side's attachments become
            // name≌model≌quantity≌marked≌market≌discount strings, which are sorted and compared
            // pairwise, so order does not matter. For example, [x,y] and [y,x] match.
            if (dto1.SubBomList.Count != dto2.SubBomList.Count)
            {
                return false;
            }
            //子料单也属于合并的范围
            List<string> fds1 = new List<string>();
            List<string> fds2 = new List<string>();
            foreach (BomDTO thisDTO in dto1.SubBomList)
            {
                fds1.Add(thisDTO.F_Name + "≌" + thisDTO.F_Model + "≌" + thisDTO.F_Numbers + "≌" + thisDTO.F_Marked_Price + "≌" + thisDTO.F_Market_Price + "≌" + thisDTO.F_Discount);
            }
            foreach (BomDTO thatDTO in dto2.SubBomList)
            {
                fds2.Add(thatDTO.F_Name + "≌" + thatDTO.F_Model + "≌" + thatDTO.F_Numbers + "≌" + thatDTO.F_Marked_Price + "≌" + thatDTO.F_Market_Price + "≌" + thatDTO.F_Discount);
            }
            fds1.Sort();
            fds2.Sort();

            for (int i = 0; i < fds1.Count; i++)
            {
                if (fds1[i] != fds2[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 更正为附件总数量。
        /// </summary>
        /// <param name="dto1"></param>
        /// <param name="dto2"></param>
        private void UpdateAppDict(BomDTO dto1, BomDTO dto2)
        {
            // For each attachment of the item being merged, finds the first attachment of the kept
            // item that matches on seven fields and adds its TotalNumbers. Attachments with no
            // match are skipped.
            foreach (BomDTO bom2 in dto2.SubBomList)
            {
                BomDTO bom = dto1.SubBomList.Find(delegate(BomDTO bomDto)
                {
                    return (
                    bomDto.F_Name == bom2.F_Name 
                    && bomDto.F_Model == bom2.F_Model 
                    && bomDto.F_Unit == bom2.F_Unit 
                    && bomDto.F_Manufacturer == bom2.F_Manufacturer 
                    && bomDto.F_Series == bom2.F_Series
                    && bomDto.F_Marked_Price == bom2.F_Marked_Price
                    && bomDto.F_Discount == bom2.F_Discount);
                });
                if (bom != null)
                {
                    bom.TotalNumbers = bom.TotalNumbers + bom2.TotalNumbers;
                }
            }
        }
        #endregion

        #region 元件类型过滤
        /// <summary>
        /// Each selection rebuilds the summary for the selected subtree, then refills the grid with
        /// the current filters.
        /// </summary>
        private void advTree1_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
            if (advTree1.SelectedNode == null)
            {
                return;
            }
            LoadModelSummarizeDB(advTree1.SelectedNode);
            DataTypeFillSuperGridControl(advTree1.SelectedNode);
        }
        /// <summary>
        /// Clears the grid and adds one row group per BomDTO that passes the filter, numbering
        /// top-level rows across all models from 1. Rows are then sorted by the DataType column in
        /// descending order, and RowsSorted renumbers the first column in the new order.
        /// </summary>
        public void DataTypeFillSuperGridControl(Node node)
        {
            this.superGridControl1.PrimaryGrid.Header.Visible = false;
            this.superGridControl1.PrimaryGrid.Rows.Clear();
            int index = 1;
            List<BomDTO> boms = new List<BomDTO>();
            // 统计ZD_XML
            foreach (KeyValuePair<string, List<BomDTO>> modelEntry in this._CabinetDict)
            {
                boms = modelEntry.Value.FindAll(GetQueryPurchasePlanBomDTO);
                if (boms.Count > 0)
                {
                    foreach (BomDTO dto in boms)
                    {
                        // The tag picks the quantity column. "cabinet" shows per-cabinet totals,
                        // while "root" and folder keys show totals multiplied by cabinet counts.
                        if (node == rootNode)
                        {
                            FillBomsSuperGridControl(dto, index, "root");
                        }
                        else
                        {
                            FillBomsSuperGridControl(dto, index, node.DataKeyString);
                        }
                        index++;
                    }
                }
            }
            superGridControl1.PrimaryGrid.SetSort(superGridControl1.PrimaryGrid.Columns["DataType"], SortDirection.Descending);
        }

        /// <summary>
        /// Applies the search text first: a row passes if its name or model contains the text,
        /// ignoring case. The material mode then removes rows of other types. The price checkbox
        /// adds rows of type Price to every listed mode. Each check can only turn the result false.
        /// A mode with no case here applies the text filter alone.
        /// </summary>
        private bool GetQueryPurchasePlanBomDTO(BomDTO bomDto)
        {
            bool result = true;
            if (!string.IsNullOrEmpty(this.tbConditionQ.Text))
            {
                if (!bomDto.F_Name.ToLower().Contains(this.tbConditionQ.Text.ToLower()))
                {
                    if (!bomDto.F_Model.ToLower().Contains(this.tbConditionQ.Text.ToLower()))
                    {
                        result = false;
                    }
                }
            }
            switch (IsSecondaryType)
            {
                case "all":
                    // In the all mode, Price rows are hidden unless the checkbox is on.
                    if (!chkShowPrice.Checked)
                    {
                        if (bomDto.T_DataType == DataType.Price)
                        {
                            result = false;
                        }
                    }
                    break;
                case "primary":
                    if (chkShowPrice.Checked)
                    {
                        // The primary mode keeps only Primary rows whose secondary flag is
                        // Primary. For example, a Primary row flagged Secondary is dropped.
                        if ((bomDto.T_DataType != DataType.Primary || bomDto.F_IsSecondary != IsSecondary.Primary)
                            && bomDto.T_DataType != DataType.Price)
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        if (bomDto.T_DataType != DataType.Primary || bomDto.F_IsSecondary != IsSecondary.Primary)
                        {
                            result = false;
                        }
                    }
                    break;
                case "secondary":
                    if (chkShowPrice.Checked)
                    {
                        // The secondary mode keeps Primary rows flagged Secondary or
                        // FeedbackCabin.
                        if ((bomDto.T_DataType != DataType.Primary || (bomDto.F_IsSecondary != IsSecondary.Secondary && bomDto.F_IsSecondary != IsSecondary.FeedbackCabin))
                         && bomDto.T_DataType != DataType.Price)
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        if (bomDto.T_DataType != DataType.Primary || (bomDto.F_IsSecondary != IsSecondary.Secondary && bomDto.F_IsSecondary != IsSecondary.FeedbackCabin))
                        {
                            result = false;
                        }
                    }
                    break;
                // Bus mode (the 铜排 entry keys on BusCu) matches Bus, Busphoto, BusCu and BusAlu.
                case "BusCu":
                case "Bus": //已经包括了BusAlu了
                    if (chkShowPrice.Checked)
                    {
                        if (!(bomDto.T_DataType == DataType.Bus || bomDto.T_DataType == DataType.Busphoto || bomDto.T_DataType == DataType.BusCu || bomDto.T_DataType == DataType.BusAlu || bomDto.T_DataType == DataType.Price))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        if (bomDto.T_DataType != DataType.Bus && bomDto.T_DataType != DataType.Busphoto && bomDto.T_DataType != DataType.BusCu && bomDto.T_DataType != DataType.BusAlu)
                        {
                            result = false;
                        }
                    }
                    break;
                case "Product":
                case "Cabinet":
                case "Drawer":
                case "Price":
                case "accessory":
                    if (chkShowPrice.Checked)
                    {
                        // The mode string is parsed back into the enum. For example, "Drawer"
                        // keeps only Drawer rows, plus Price rows when the checkbox is on.
                        if (!(bomDto.T_DataType == (DataType)Enum.Parse(typeof(DataType), IsSecondaryType)
                            || bomDto.T_DataType == DataType.Price))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        if (bomDto.T_DataType != (DataType)Enum.Parse(typeof(DataType), IsSecondaryType))
                        {
                            result = false;
                        }
                    }
                    break;
                case "Accessories":
                case "AccessoriesProduct":
                    if (chkShowPrice.Checked)
                    {
                        // Accessories and AccessoriesProduct are shown together whichever of the
                        // two is selected.
                        if (!(bomDto.T_DataType == DataType.Accessories
                            || bomDto.T_DataType == DataType.AccessoriesProduct
                            || bomDto.T_DataType == DataType.Price))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        if (bomDto.T_DataType != DataType.Accessories
                            && bomDto.T_DataType != DataType.AccessoriesProduct)
                        {
                            result = false;
                        }
                    }
                    break;
            }
            return result;
        }
        //fill with BomDTO
        public void FillBomsSuperGridControl(BomDTO bom, int index, string tag)
        {
            //如果是附件料单
            GridRow parentRow;
            //显示主料单
            if (bom.SubBomList.Count > 0)
            {
                // An item with attachments becomes an aggregated row of type 1. Nested under it
                // are a grey type 2 row repeating the item's own values, then one grey type 2 row
                // per attachment. An item without attachments is a single type 0 row.
                parentRow = GetNewGridRow(bom, 1, index, tag);
                this.superGridControl1.PrimaryGrid.Rows.Add(parentRow);
                //附件料单
                GridRow headRow = GetNewGridRow(bom, 2, 0, tag);
                headRow.CellStyles.ReadOnly.TextColor = System.Drawing.Color.Gray;
                parentRow.Rows.Add(headRow);
                foreach (BomDTO subBom in bom.SubBomList)
                {
                    GridRow row = GetNewGridRow(subBom, 2, 0, tag);
                    row.CellStyles.ReadOnly.TextColor = System.Drawing.Color.Gray;
                    parentRow.Rows.Add(row);
                }
                //备注数量
                if (!string.IsNullOrEmpty(bom.F_Remark))
                {
                    string[] remarks = bom.F_Remark.Split(new char[] { '≌' });
                    // Cell 3 is the spec column. It is replaced by the remark's text before '≌',
                    // or suffixed with "+附件" when there is no remark, so spec "X" becomes "X+附件".
                    parentRow.Cells[3].Value = remarks[0];
                }
                else
                {
                    parentRow.Cells[3].Value = parentRow.Cells[3].Value.ToString() + "+附件";
                }
            }
            //显示所有部件
            else
            {
                parentRow = GetNewGridRow(bom, 0, index, tag);
                this.superGridControl1.PrimaryGrid.Rows.Add(parentRow);
            }


        }

        /// <summary>
        /// Builds cells in the grid's column order: number, type, name, spec, unit, quantity,
        /// market, cost, difference, amount, marked, discount, manufacturer, series, supplier,
        /// order number, hidden BOM IDs and difference total. IsType picks the quantity and price
        /// source: 0 uses single-item values, 1 aggregated values and 2 raw row values.
        /// </summary>
        private GridRow GetNewGridRow(BomDTO dto, int IsType, int index, string tag)
        {
            GridRow row = new GridRow();
            //序号
            string Name = dto.F_Name;
            // Nested rows pass index 0 and get a blank number.
            if (index > 0)
            {
                row.Cells.Add(new GridCell(index));
            }
            else
            {
                row.Cells.Add(new GridCell(""));
            }
            //物料类型
            int mType = (int)dto.T_DataType;
            int IsSecondary = (int)dto.F_IsSecondary;
            // Primary and Secondary rows show "二次元件" whenever the secondary flag is above 0, and
            // other types use their type name.
            switch (mType)
            {
                case (int)DataType.Primary:
                case (int)DataType.Secondary:
                    if (IsSecondary > 0)
                    {
                        row.Cells.Add(new GridCell("二次元件"));
                    }
                    else
                    {
                        row.Cells.Add(new GridCell("元件"));
                    }
                    break;
                default:
                    string dataTypeName = BomDTO.GetDataTypeName(dto.T_DataType);
                    row.Cells.Add(new GridCell(dataTypeName));
                    break;
            }
            //添加名称
            row.Cells.Add(new GridCell(Name));
            //添加规格
            row.Cells.Add(new GridCell(dto.F_Model));
            //添加单位
            row.Cells.Add(new GridCell(dto.F_Unit.Trim()));
            //添加数量、单价、单价2、差额
            GridCell numberCell = new GridCell();
            numberCell.CellStyles.ReadOnly.Alignment = Alignment.MiddleCenter;
            double difference_Price = 0;
            switch (IsType)
            {
                // Market 60, cost 40 and marked 50 give a difference of 20. The discount is 40/50
                // = 0.8, and the amount for 6 units is 300.
                case 0:
                    if (tag != "cabinet")
                    {
                        numberCell.Value = dto.TotalNumbers2;
                    }
                    else
                    {
                        numberCell.Value = dto.TotalNumbers;
                    }
                    row.Cells.Add(numberCell);
                    row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.F_Market_Price)));
                    row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.F_Cost_Price)));
                    difference_Price = dto.F_Market_Price - dto.F_Cost_Price;
                    numberCell = new GridCell();
                    numberCell.Value = StringUtils.ConvertDouble(difference_Price);
                    //阀值处理
                    GetSafetyFactorColour(difference_Price, dto.F_Cost_Price, numberCell);
                    row.Cells.Add(numberCell);
                    if (tag != "cabinet")
                    {
                        row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.TotalNumbers2 * dto.F_Marked_Price)));
                    }
                    else
                    {
                        row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.TotalNumbers * dto.F_Marked_Price)));
                    }
                    row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.F_Marked_Price)));
                    double Discount = 1;
                    // With a zero marked price the discount shows as 1 instead of dividing by
                    // zero.
                    if (dto.F_Marked_Price != 0)
                    {
                        Discount = dto.F_Cost_Price / dto.F_Marked_Price;
                    }
                    row.Cells.Add(new GridCell(StringUtils.ConvertDoubleStr(Discount) + "  "));
                    row.Cells.Add(new GridCell(dto.F_Manufacturer));
                    row.Cells.Add(new GridCell(dto.F_Series));
                    break;
                // Uses the remark quantities and the prices that include attachments, so the
                // discount here is aggregated cost over aggregated marked price.
                case 1:
                    if (tag != "cabinet")
                    {
                        numberCell.Value = dto.TotalRemarkNumbers2;
                    }
                    else
                    {
                        numberCell.Value = dto.TotalRemarkNumbers;
                    }
                    row.Cells.Add(numberCell);
                    row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.Price)));
                    row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.CostPrice)));
                    difference_Price = dto.Price - dto.CostPrice;
                    numberCell = new GridCell();
                    numberCell.Value = StringUtils.ConvertDouble(difference_Price);
                    //阀值处理
                    GetSafetyFactorColour(difference_Price, dto.CostPrice, numberCell);
                    row.Cells.Add(numberCell);
                    if (tag != "cabinet")
                    {
                        row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.TotalRemarkNumbers2 * dto.MarkedPrice)));
                    }
                    else
                    {
                        row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.TotalRemarkNumbers * dto.MarkedPrice)));
                    }
                    row.Cells.Add(new GridCell(StringUtils.ConvertDouble(dto.MarkedPrice)));
                    Discount = 1;
                    if (dto.MarkedPrice != 0)
                    {
                        Discount = dto.CostPrice / dto.MarkedPrice;
                    }
                    row.Cells.Add(new GridCell(StringUtils.ConvertDoubleStr(Discount) + "  "));
                    row.Cells.Add(new GridCell(dto.F_Manufacturer));
                    row.Cells.Add(new GridCell(dto.F_Series));
                    break;
                //专用于详细的零部件价格选择
                case 2:
                    // Raw rows show the stored quantity and stored discount, not a computed one,
                    // and are read-only.
                    numberCell.Value = dto.F_Numbers;
                    row.Cells.Add(numberCell);
                    numberCell = new GridCell();
                    numberCell.Value = StringUtils.ConvertDouble(dto.F_Market_Price);
                    row.Cells.Add(numberCell);
                    numberCell = new GridCell();
                    numberCell.Value = StringUtils.ConvertDouble(dto.F_Cost_Price);
                    row.Cells.Add(numberCell);
                    difference_Price = dto.F_Market_Price - dto.F_Cost_Price;
                    numberCell = new GridCell();
                    numberCell.Value = StringUtils.ConvertDouble(difference_Price);
                    //阀值处理
                    GetSafetyFactorColour(difference_Price, dto.F_Cost_Price, numberCell);
                    row.Cells.Add(numberCell);
                    numberCell = new GridCell();
                    numberCell.Value = StringUtils.ConvertDouble(dto.F_Numbers * dto.F_Marked_Price);
                    row.Cells.Add(numberCell);
                    numberCell = new GridCell();
                    numberCell.Value = StringUtils.ConvertDouble(dto.F_Marked_Price);
                    row.Cells.Add(numberCell);
                    numberCell = new GridCell();
                    numberCell.Value = StringUtils.ConvertDoubleStr(dto.F_Discount) + "  ";
                    row.Cells.Add(numberCell);
                    row.Cells.Add(new GridCell(dto.F_Manufacturer));
                    row.Cells.Add(new GridCell(dto.F_Series));
                    //不可编辑
                    row.ReadOnly = true;
                    break;
            }
            //添加供应商
            row.Cells.Add(new GridCell(dto.T_Supplier));
            //添加订货号
            row.Cells.Add(new GridCell(dto.F_OrderNO));
            //添加物料ID
            row.Cells.Add(new GridCell(dto.BomIds));
            //添加差价
            double F_difference_TotalPrice = difference_Price * dto.F_Numbers;
            numberCell = new GridCell();
            numberCell.Value = StringUtils.ConvertDouble(F_difference_TotalPrice);
            row.Cells.Add(numberCell);
            return row;
        }

        /// <summary>
        /// Colours a difference cell against a threshold of the second argument times safetyFactor.
        /// Every caller passes a cost price as that argument. Above the threshold the cell is
        /// white, below zero red, and otherwise yellow. For example, with cost 100 and a factor of
        /// 0.1, differences of 15, 5 and -5 give white, yellow and red.
        /// </summary>
        private void GetSafetyFactorColour(double difference_Price, double marketprice, GridCell cell)
        {
            if (difference_Price > marketprice * GlobalDefines.safetyFactor)//单价大于安全预警阀值
            {
                cell.CellStyles.Default.Background.Color1 = System.Drawing.Color.White;
            }
            else
            {
                if (difference_Price < 0)//单价为负数
                {
                    cell.CellStyles.Default.Background.Color1 = System.Drawing.Color.Red;
                }
                else//单价小于预警阀值
                {
                    cell.CellStyles.Default.Background.Color1 = System.Drawing.Color.Yellow;
                }
            }
        }

        private double DoubleParse(string str)
        {
            // Returns 0 for empty text or text double.Parse rejects.
            double d = 0;
            if (str != "")
            {
                try
                {
                    d = double.Parse(str);
                }
                catch
                {
                }
            }
            return d;
        }

        /// <summary>
        /// Refilters the existing summary only. _CabinetDict is not rebuilt when the text changes.
        /// </summary>
        private void tbConditionQ_TextChanged(object sender, EventArgs e)
        {
            if (advTree1.SelectedNode == null)
            {
                return;
            }
            DataTypeFillSuperGridControl(this.advTree1.SelectedNode);
        }

        private void ScmToSuperCenterControl_Load(object sender, EventArgs e)
        {
            // The combo's selection handler is attached here rather than in InitializeComponent.
            this.comboBoxMaterialType.SelectedIndexChanged += new EventHandler(comboBoxMaterialType_SelectedIndexChanged);
        }

        private void comboBoxMaterialType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected node's key becomes the filter mode. For example, the Primary type node
            // gives "Primary", and its child gives "secondary".
            IsSecondaryType = this.comboBoxMaterialType.SelectedNode.DataKey.ToString();
            if (this.advTree1.SelectedNode == null) { return; }
            this.DataTypeFillSuperGridControl(this.advTree1.SelectedNode);
        }

        private void chkShowPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Rereads the mode from the combo before refilling, so the price toggle always works
            // with the current type selection.
            IsSecondaryType = this.comboBoxMaterialType.SelectedNode.DataKey.ToString();
            if (this.advTree1.SelectedNode == null)
            {
                return;
            }
            this.DataTypeFillSuperGridControl(this.advTree1.SelectedNode);
        }
        #endregion

        #region 显示通知日志
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            // The notification panel is shown only while the checkbox is checked, which it is by
            // default.
            this.messageControl1.Visible = this.checkBoxX1.Checked;
        }
        #endregion

        private void superGridControl1_ColumnHeaderClick(object sender, GridColumnHeaderClickEventArgs e)
        {
            // Cancels clicks on the first column, so rows are never sorted by their number.
            if (e.GridColumn.ColumnIndex == 0)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// After any sort, top-level rows are renumbered 1, 2, 3 in their new order. Nested
        /// attachment rows keep their blank numbers.
        /// </summary>
        private void superGridControl1_RowsSorted(object sender, GridEventArgs e)
        {
            if (e.GridPanel.Rows.Count > 0)
            {
                //重新将序号排序
                int i = 1;
                foreach (GridElement row in e.GridPanel.Rows)
                {
                    GridRow r = row as GridRow;
                    r[0].Value = i;
                    i++;
                }
            }
        }
    }

}
