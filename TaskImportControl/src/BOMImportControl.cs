using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using Velnera.Common;
using Velnera.Common.DataWS;
using Velnera.Common.DTO;
using Velnera.Utils;
namespace TaskImportControl
{
    /// <summary>
    /// BOM库控件: signs in to the centre, shows the enterprise's BOM library (its project template
    /// tree) and hands the BOM lines the user picks back in ResultTable, laid out by
    /// BomDTO.IntDataTableColumns and placed in the caller's cabinet.
    /// </summary>
    public partial class BOMImportControl : UserControl
    {
        #region

        DataLayer m_DataLayer;
        DataService m_DataService;
        private IContainer components = null;
        string _F_Tenant_Login_ID;
        string _F_Login_ID;
        string _F_Password;
        string _F_ProjectTree_ID;
        /// <summary>
        /// true: a template is taken whole; false: only the lines ticked in it.
        /// </summary>
        bool _isSelectCab;
        ProjectTemplateTreeDTO[] _templateTrees;

        /// <summary>
        /// The picked lines. It stays an empty table when the user cancels or the sign-in fails.
        /// </summary>
        public DataTable ResultTable = new DataTable();

        #endregion

        /// <summary>
        /// 关闭事件: raised after 确定, after 取消, and when loading fails.
        /// </summary>
        [Browsable(true), Description("关闭事件"), Category("其他")]
        public event EventHandler Close;

        public BOMImportControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ignored while a load is already running. Signs in and loads the template tree in the
        /// background; 确定 stays disabled until the tree is shown.
        /// </summary>
        public void Init(string F_Tenant_Login_ID, string F_Login_ID, string F_Password, int tpye, string F_Project_ID, string F_ProjectTree_ID, string ServerURL, bool isSelectCab, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                _F_Tenant_Login_ID = F_Tenant_Login_ID;
                _F_Login_ID = F_Login_ID;
                _F_Password = F_Password;
                _F_ProjectTree_ID = F_ProjectTree_ID;
                _isSelectCab = isSelectCab;
                m_DataLayer = DataLayer.getInstance(ServerURL, SoftwareSubmitFrom, F_DogID);
                m_DataService = new DataService();
                m_DataService.Url = ServerURL.TrimEnd('/') + "/" + GlobalDefines.WS_VirtualPath + "/DataService.asmx";
                m_DataService.Proxy = OtherUtils.GetWebProxy();
                this.btnOK.Enabled = false;
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Result: null when the tree is loaded, else the message to show.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            DataLayerResult r1 = m_DataLayer.GetTicket(_F_Tenant_Login_ID, _F_Login_ID, _F_Password, m_DataLayer._EncryptString, false, true);//设定通知服务器为false
            if (r1 != DataLayerResult.Success)
            {
                e.Result = TaskImport.GetTicketMessage(r1);
                return;
            }
            try
            {
                // The library belongs to the signed-in enterprise.
                FactoryDTO factory = m_DataService.GetOneFactoryByName(_F_Tenant_Login_ID);
                _templateTrees = m_DataService.GetProjectTemplateTreeListByFactoryId(factory.guid.ToString());
                e.Result = null;
            }
            catch (Exception)
            {
                e.Result = "获取BOM库失败！";
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                MyMessageBox1.MessageBoxShowError((string)e.Result);
                if (Close != null)
                {
                    Close(this, EventArgs.Empty);
                }
                return;
            }
            this.advTreeTemplate.Nodes.Clear();
            AddTemplateNodes(this.advTreeTemplate.Nodes, "");
            this.btnOK.Enabled = true;
        }

        /// <summary>
        /// Adds the templates under F_ParentID ("" for the top), and theirs below each.
        /// </summary>
        private void AddTemplateNodes(NodeCollection nodes, string F_ParentID)
        {
            foreach (ProjectTemplateTreeDTO dto in _templateTrees)
            {
                if ((dto.F_ParentID ?? "") == F_ParentID)
                {
                    Node node = new Node(dto.F_Name);
                    node.Tag = dto;
                    nodes.Add(node);
                    AddTemplateNodes(node.Nodes, dto.F_ProjectTemplateTree_ID);
                }
            }
        }

        /// <summary>
        /// Shows the selected template's lines, each with its attachments below it.
        /// </summary>
        private void advTreeTemplate_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
            this.advTreeBom.Nodes.Clear();
            if (e.Node == null)
            {
                return;
            }
            ProjectTemplateBomDTO[] boms;
            try
            {
                boms = m_DataService.GetProjectTemplateBomList(((ProjectTemplateTreeDTO)e.Node.Tag).F_ProjectTemplateTree_ID);
            }
            catch (Exception)
            {
                MyMessageBox1.MessageBoxShowError("获取BOM失败！");
                return;
            }
            foreach (ProjectTemplateBomDTO bom in boms)
            {
                if (string.IsNullOrEmpty(bom.F_Parent_BOM_ID))
                {
                    Node node = GetBomNode(bom);
                    node.CheckBoxVisible = !_isSelectCab;
                    foreach (ProjectTemplateBomDTO sub in boms)
                    {
                        if (sub.F_Parent_BOM_ID == bom.F_BOM_ID)
                        {
                            node.Nodes.Add(GetBomNode(sub));
                        }
                    }
                    this.advTreeBom.Nodes.Add(node);
                }
            }
        }

        private static Node GetBomNode(ProjectTemplateBomDTO bom)
        {
            Node node = new Node(bom.F_Name);
            node.Cells.Add(new Cell(bom.F_Model));
            node.Cells.Add(new Cell(bom.F_Unit));
            node.Cells.Add(new Cell(bom.F_Numbers.ToString()));
            node.Cells.Add(new Cell(bom.F_Manufacturer));
            node.Tag = bom;
            return node;
        }

        /// <summary>
        /// Copies the picked lines into ResultTable with new ids, numbered from 1 as
        /// BomDTO.Xml2DataTable numbers them, and raises Close.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable dtBOM = new DataTable();
            BomDTO.IntDataTableColumns(dtBOM);
            int orderID = 1;
            foreach (Node node in this.advTreeBom.Nodes)
            {
                if (_isSelectCab || node.Checked)
                {
                    Guid F_BOM_ID = AddBomRow(dtBOM, (ProjectTemplateBomDTO)node.Tag, Guid.Empty, orderID++);
                    foreach (Node sub in node.Nodes)
                    {
                        AddBomRow(dtBOM, (ProjectTemplateBomDTO)sub.Tag, F_BOM_ID, 0);
                    }
                }
            }
            if (dtBOM.Rows.Count == 0)
            {
                MyMessageBox1.MessageBoxShowWarning("请选择要导入的BOM！");
                return;
            }
            ResultTable = dtBOM;
            if (Close != null)
            {
                Close(this, EventArgs.Empty);
            }
        }

        private Guid AddBomRow(DataTable dtBOM, ProjectTemplateBomDTO bom, Guid F_Parent_BOM_ID, int orderID)
        {
            Guid F_BOM_ID = Guid.NewGuid();
            BomDTO dto = new BomDTO(F_BOM_ID, new Guid(_F_ProjectTree_ID), F_Parent_BOM_ID, orderID, bom.F_Name, bom.F_Model, bom.F_Unit, bom.F_Numbers,
                bom.F_Manufacturer, bom.F_Series, bom.F_Marked_Price, bom.F_Discount, bom.F_Cost_Price,
                string.IsNullOrEmpty(bom.F_Quotation_Factor) ? 0 : double.Parse(bom.F_Quotation_Factor), bom.F_Market_Price,
                bom.T_Supplier_Discount, bom.T_Supplier, (DataType)bom.T_DataType, (DataSourcesType)bom.T_DataSourcesType,
                bom.T_DqShopping_GoodsId.ToString(), "", bom.F_Product_ID, IsSecondary.Primary, bom.F_OrderNO, Guid.Empty, Guid.Empty, "");
            DataRow dr = dtBOM.NewRow();
            BomDTO.DTO2DataRow(dto, dr);
            dtBOM.Rows.Add(dr);
            return F_BOM_ID;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Close != null)
            {
                Close(this, EventArgs.Empty);
            }
        }
    }
}
