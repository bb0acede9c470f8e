using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using TaskImportControl;
using Velnera.Common.DataWS;
using Velnera.Utils;
namespace ScmClient
{
    /// <summary>
    /// 元件库控件: searches the enterprise's component library on the centre by name and hands the
    /// ticked products back in ResultTable.
    /// </summary>
    public partial class UserTabControl : UserControl
    {
        #region

        DataService m_DataService;
        private IContainer components = null;
        /// <summary>
        /// The enterprise whose library is searched, as given to the constructor.
        /// </summary>
        string _TenantName;

        /// <summary>
        /// One page of this many matches is shown.
        /// </summary>
        int _pageSize = 100;

        /// <summary>
        /// The ticked products (F_Product_ID, F_Name, F_Model, F_Unit, F_Manufacturer_Name,
        /// F_Price, F_Other_ID), set before Add is raised.
        /// </summary>
        public DataTable ResultTable = new DataTable();

        /// <summary>
        /// The sign-in, for the host; the search keeps the tenant given to the constructor.
        /// </summary>
        public string TenantName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        #endregion

        /// <summary>
        /// 添加事件
        /// </summary>
        [Browsable(true), Description("添加事件"), Category("其他")]
        public event EventHandler Add;

        /// <summary>
        /// host is the centre's address.
        /// </summary>
        public UserTabControl(string TenantName, string UserName, string Password, int tpye, string host)
        {
            InitializeComponent();
            _TenantName = TenantName;
            this.TenantName = TenantName;
            this.UserName = UserName;
            this.Password = Password;
            m_DataService = new DataService();
            m_DataService.Url = host.TrimEnd('/') + "/" + GlobalDefines.WS_VirtualPath + "/DataService.asmx";
            m_DataService.Proxy = OtherUtils.GetWebProxy();
        }

        private void tbName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Lists the products whose name holds the keyword, each with a box to tick.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advTreeProduct.Nodes.Clear();
            if (tbName.Text.Trim() == "")
            {
                MyMessageBox1.MessageBoxShowWarning("请输入元件名称！");
                return;
            }
            FactoryProductDTO[] products;
            try
            {
                QueryFactoryProductDTO query = new QueryFactoryProductDTO();
                query.F_Factory_ID = m_DataService.GetOneFactoryByName(_TenantName).guid.ToString();
                query.F_Name = tbName.Text.Trim();
                products = m_DataService.GetPageFactoryProduct(query, _pageSize, 1);
            }
            catch (Exception)
            {
                MyMessageBox1.MessageBoxShowError("获取元件库失败！");
                return;
            }
            foreach (FactoryProductDTO product in products)
            {
                Node node = new Node(product.F_Name);
                node.Cells.Add(new Cell(product.F_Model));
                node.Cells.Add(new Cell(product.F_Unit));
                node.Cells.Add(new Cell(product.F_Manufacturer_Name));
                node.Cells.Add(new Cell(StringUtils.ConvertDouble(product.F_Price)));
                node.CheckBoxVisible = true;
                node.Tag = product;
                this.advTreeProduct.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Puts the ticked products into ResultTable and raises Add.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("F_Product_ID", typeof(Guid));
            dt.Columns.Add("F_Name", typeof(string));
            dt.Columns.Add("F_Model", typeof(string));
            dt.Columns.Add("F_Unit", typeof(string));
            dt.Columns.Add("F_Manufacturer_Name", typeof(string));
            dt.Columns.Add("F_Price", typeof(double));
            dt.Columns.Add("F_Other_ID", typeof(string));
            foreach (Node node in this.advTreeProduct.Nodes)
            {
                if (node.Checked)
                {
                    FactoryProductDTO product = (FactoryProductDTO)node.Tag;
                    dt.Rows.Add(product.F_Product_ID, product.F_Name, product.F_Model, product.F_Unit, product.F_Manufacturer_Name, product.F_Price, product.F_Other_ID);
                }
            }
            if (dt.Rows.Count == 0)
            {
                MyMessageBox1.MessageBoxShowWarning("请选择元件！");
                return;
            }
            ResultTable = dt;
            if (Add != null)
            {
                Add(this, EventArgs.Empty);
            }
        }
    }
}
