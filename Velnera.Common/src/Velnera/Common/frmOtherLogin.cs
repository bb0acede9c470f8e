/*
 * Signs in with a third-party account by posting it to the OtherLoginUrl service, then signing in
 * with the centre account the reply names. The request body carries the login type as a number,
 * plus the escaped account and password. The reply's root element text must split into exactly two
 * comma-separated parts. The second part is decoded with DataProtection.DESDeCode and passed, with
 * the first, to the DataLayer2 the caller supplied. Only a Success result closes the dialog with
 * OK; any other result keeps it open with the text from ResultMessage.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Velnera.Utils;

namespace Velnera.Common
{
    /// <summary>
    /// 第三方帐户登录 (QQ, Weibo): the sign-in service at the OtherLoginUrl setting checks the
    /// third-party account and answers with the centre account bound to it ("login id,DES-encoded
    /// password", "" when refused); that account then signs in through DataLayer2.NewLogin as a
    /// personal account. LoginSuccess tells whether it was granted.
    /// </summary>
    public class frmOtherLogin : Form
    {
        private readonly GlobalDefines.OtherLoginType _loginType;
        private readonly DataLayer2 _dataLayer;
        private TextBox txtAccount;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;

        public bool LoginSuccess { get; private set; }

        public frmOtherLogin(GlobalDefines.OtherLoginType loginType, DataLayer2 dataLayer)
        {
            this._loginType = loginType;
            this._dataLayer = dataLayer;
            this.InitializeComponent();
            // Only qq gets the QQ title; every other login type is titled as Weibo.
            this.Text = loginType == GlobalDefines.OtherLoginType.qq ? "QQ帐号登录" : "微博帐号登录";
        }

        private void InitializeComponent()
        {
            this.txtAccount = new TextBox();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "帐号", Location = new Point(20, 24), AutoSize = true });
            this.txtAccount.Location = new Point(70, 20);
            this.txtAccount.Size = new Size(200, 21);
            this.Controls.Add(new Label { Text = "密码", Location = new Point(20, 59), AutoSize = true });
            this.txtPassword.Location = new Point(70, 55);
            this.txtPassword.Size = new Size(200, 21);
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnOK.Location = new Point(70, 95);
            this.btnOK.Size = new Size(110, 26);
            this.btnOK.Text = "授权并登录";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(190, 95);
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.Text = "取消";
            this.Controls.AddRange(new Control[] { this.txtAccount, this.txtPassword, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOtherLogin";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Escaping keeps an '&' or '=' typed in the account or password from splitting the
            // form body into extra fields.
            string response = OtherUtils.GetResponse(ConfigurationManager.AppSettings["OtherLoginUrl"] + "/ConnectClient", "POST",
                "loginType=" + (int)this._loginType + "&account=" + Uri.EscapeDataString(this.txtAccount.Text) + "&password=" + Uri.EscapeDataString(this.txtPassword.Text));
            // Starting empty means an empty reply reaches the Length check below and shows the
            // authorisation failure.
            string[] loginInfo = new string[0];
            if (response != string.Empty)
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(response);
                // Split cuts at every comma: "id,Q2Vk" gives two parts and is accepted, while a
                // reply with no comma (one part) or two commas (three parts) is refused below.
                loginInfo = document.DocumentElement.InnerText.Split(',');
            }
            if (loginInfo.Length != 2)
            {
                // The cursor is reset on each return path before a message box is shown.
                this.Cursor = Cursors.Default;
                MyMessageBox.MessageBoxShowError(this, "第三方帐号授权失败！");
                return;
            }

            // The first argument is passed empty; the bound login id and the decoded password go
            // in second and third.
            DataLayerResult result = this._dataLayer.NewLogin("", loginInfo[0], DataProtection.DESDeCode(loginInfo[1]));
            this.Cursor = Cursors.Default;
            if (result == DataLayerResult.Success)
            {
                this.LoginSuccess = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            // The dialog stays open after a failed sign-in, so the user can try again.
            MyMessageBox.MessageBoxShowError(this, ResultMessage(result));
        }

        /// <summary>
        /// Any result not listed, Success included, falls to DefaultError.
        /// </summary>
        private static string ResultMessage(DataLayerResult result)
        {
            switch (result)
            {
                case DataLayerResult.ServiceFailure: return CommonDefine.ServiceFailure;
                case DataLayerResult.ConnectionFailure: return CommonDefine.ConnectionFailure;
                case DataLayerResult.AuthenticationFailure: return CommonDefine.AuthenticationFailure;
                case DataLayerResult.ExpiryDate: return CommonDefine.ExpiryDateFailure;
                case DataLayerResult.MaxLgoinNumber: return CommonDefine.MaxLgoinNumberFailure;
                case DataLayerResult.UserLocked: return CommonDefine.UserLocked;
                case DataLayerResult.OnlyUseSoft: return CommonDefine.OnlyUseSoft;
                case DataLayerResult.IncorrectDog: return CommonDefine.IncorrectDog;
                case DataLayerResult.NoAuthorization: return CommonDefine.NoAuthorization;
                case DataLayerResult.NoDog: return CommonDefine.NoDog;
                default: return CommonDefine.DefaultError;
            }
        }
    }
}
