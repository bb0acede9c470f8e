/*
 * A fixed dialog that builds its six labelled inputs and then fills them from the registry, so
 * reopening it shows the last saved proxy. OK writes every field back under the same key and
 * returns DialogResult.OK. Cancel and Esc close it without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Velnera.Utils;

namespace Velnera.Common
{
    /// <summary>
    /// 网络设置: the proxy that OtherUtils.GetWebProxy hands to the web services, kept in
    /// HKCU\OtherUtils.GetProxyRegPath() (NetType 0..3 as the type list, NetAddress, NetPort,
    /// NetUserName, NetPassword DES-encoded, NetDomain). OK saves and closes.
    /// </summary>
    public class frmNetSet : Form
    {
        private ComboBox cboNetType;
        private TextBox txtAddress;
        private TextBox txtPort;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private TextBox txtDomain;
        private Button btnOK;
        private Button btnCancel;

        public frmNetSet()
        {
            this.InitializeComponent();
            this.LoadSetting();
        }

        /// <summary>
        /// Each caption and its box share a 32-pixel row, with the label 4 pixels lower to line up
        /// with the box text; for i = 2, the port box sits at y 84 and its label at y 88.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboNetType = new ComboBox();
            this.txtAddress = new TextBox();
            this.txtPort = new TextBox();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.txtDomain = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.cboNetType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNetType.Items.AddRange(new object[] { "使用IE设置", "HTTP代理", "HTTPS代理", "自动检测" });
            this.txtPassword.UseSystemPasswordChar = true;
            string[] captions = { "类型", "地址", "端口", "用户名", "密码", "域" };
            Control[] boxes = { this.cboNetType, this.txtAddress, this.txtPort, this.txtUserName, this.txtPassword, this.txtDomain };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(20, 24 + i * 32), AutoSize = true });
                boxes[i].Location = new Point(80, 20 + i * 32);
                boxes[i].Size = new Size(220, 21);
                boxes[i].TabIndex = i;
                this.Controls.Add(boxes[i]);
            }
            this.btnOK.Location = new Point(130, 220);
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(220, 220);
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.Text = "取消";
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 265);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNetSet";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "网络设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void LoadSetting()
        {
            // Preselects the first entry, so a missing key or an unusable NetType still leaves a
            // valid choice.
            this.cboNetType.SelectedIndex = 0;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(OtherUtils.GetProxyRegPath()))
            {
                if (key == null)
                {
                    return;
                }
                int netType;
                // NetType is stored as text. A missing value fails TryParse, and a number outside
                // the list, such as 7, keeps the default.
                if (int.TryParse((string)key.GetValue("NetType"), out netType) && netType >= 0 && netType < this.cboNetType.Items.Count)
                {
                    this.cboNetType.SelectedIndex = netType;
                }
                this.txtAddress.Text = (string)key.GetValue("NetAddress");
                this.txtPort.Text = (string)key.GetValue("NetPort");
                this.txtUserName.Text = (string)key.GetValue("NetUserName");
                string password = (string)key.GetValue("NetPassword");
                // An empty or missing password skips decoding and leaves the box empty.
                this.txtPassword.Text = string.IsNullOrEmpty(password) ? "" : DataProtection.DESDeCode(password);
                this.txtDomain.Text = (string)key.GetValue("NetDomain");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(OtherUtils.GetProxyRegPath()))
            {
                // Saved as a string so that LoadSetting's TryParse can read it back.
                key.SetValue("NetType", this.cboNetType.SelectedIndex.ToString());
                key.SetValue("NetAddress", this.txtAddress.Text.Trim());
                key.SetValue("NetPort", this.txtPort.Text.Trim());
                key.SetValue("NetUserName", this.txtUserName.Text);
                key.SetValue("NetPassword", DataProtection.DESEnCode(this.txtPassword.Text));
                key.SetValue("NetDomain", this.txtDomain.Text);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
