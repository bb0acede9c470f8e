/*
 * Shows a searchable component library control in a window and returns the rows the user adds. The
 * constructor stores the four login values and passes them straight into the control. The control
 * is built in code after InitializeComponent and docked to fill the form. When the control raises
 * Add, the form takes the control's ResultTable and closes itself.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SuperCenterInteFace
{
	/// <summary>
	/// 元件库搜索窗体
	/// </summary>
    public class Dq123Form : System.Windows.Forms.Form
    {
        #region 变量

        private string _TenantName;
        private string _UserName;
        private string _Password;
        private string _Host;
        public DataTable ResultTable;
        private ScmClient.UserTabControl userTabControl1;

        private System.ComponentModel.Container components = null;

        #endregion
        
        /// <summary>
        /// LoginId is given to the control as the tenant name and subLoginId as the user name; the
        /// literal 1 is passed through unchanged.
        /// </summary>
        public Dq123Form(string LoginId, string subLoginId, string password, string host)
        {
            _TenantName = LoginId;
            _UserName = subLoginId;
            _Password = password;
            _Host = host;
            // Set before the control exists, so ResultTable is never null, even if the window is
            // closed without an Add.
            ResultTable = new DataTable();
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Built here rather than in InitializeComponent because its constructor takes the
            // login values passed to this form.
            userTabControl1 = new ScmClient.UserTabControl(_TenantName, _UserName, _Password, 1,_Host);            
            this.userTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userTabControl1.Location = new System.Drawing.Point(0, 0);
            this.userTabControl1.Name = "userTabControl1";
            this.userTabControl1.Password = null;
            this.userTabControl1.Size = new System.Drawing.Size(638, 450);
            this.userTabControl1.TabIndex = 0;
            this.userTabControl1.TenantName = null;
            this.userTabControl1.UserName = null;
            this.userTabControl1.Add += new System.EventHandler(this.userTabControl1_Add);
            this.Controls.Add(this.userTabControl1);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dq123Form));
            this.SuspendLayout();
            // 
            // Dq123Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 450);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Dq123Form";
            this.Text = "天下元件";
            this.Load += new System.EventHandler(this.Dq123Form_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void userTabControl1_Add(object sender, EventArgs e)
        {
            // Only the table reference is taken over, so the rows stay readable through
            // ResultTable after the form has closed.
            ResultTable = userTabControl1.ResultTable;
            // Closing on the first Add means each opening of the form returns a single result
            // table.
            this.Close();
        }

        private void Dq123Form_Load(object sender, EventArgs e)
        {

        }
    }
}
