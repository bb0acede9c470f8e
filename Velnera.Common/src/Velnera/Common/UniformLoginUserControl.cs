/*
 * Builds a fixed 600 by 450 sign-in layout in code and exposes every child control as a public
 * field, so outside code can read the inputs, attach handlers and toggle visibility. The control
 * handles none of its own events. ButtonLinkLabel lets a link act as a form's cancel button by
 * turning PerformClick into a LinkClicked event.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Velnera.Common
{
    /// <summary>
    /// The sign-in page: banner, picture, company/personal links, tenant, user and password boxes,
    /// remember box, OK button, progress circle, third-party pictures and the other links.
    /// LoginUserControl2 wires its events and switches the tenant and third-party panels.
    /// </summary>
    public class UniformLoginUserControl : UserControl
    {
        public LabelX lblAppName;
        public PictureBox pictureBox1;
        public LinkLabel linkLabelCompany;
        public LinkLabel linkLabelPersion;
        public Panel panelTenantName;
        public TextBox txtTenantName;
        public TextBox txtUserName;
        public TextBox txtPassword;
        public CheckBox cbRemember;
        public LinkLabel linkLabelForgettPassWord;
        public Button btnOK;
        public CircularProgress circularProgress1;
        public ButtonLinkLabel linkLabelCancel;
        public Panel panelOtherLogin;
        public PictureBox picQQlogin;
        public PictureBox picWeiboLogin;
        public LinkLabel linkLabelRegister;
        public LinkLabel linkLabel4DemoLogin;
        public LinkLabel linkLbNetSet;

        public UniformLoginUserControl()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblAppName = new LabelX();
            this.pictureBox1 = new PictureBox();
            this.linkLabelCompany = new LinkLabel();
            this.linkLabelPersion = new LinkLabel();
            this.panelTenantName = new Panel();
            this.txtTenantName = new TextBox();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.cbRemember = new CheckBox();
            this.linkLabelForgettPassWord = new LinkLabel();
            this.btnOK = new Button();
            this.circularProgress1 = new CircularProgress();
            this.linkLabelCancel = new ButtonLinkLabel();
            this.panelOtherLogin = new Panel();
            this.picQQlogin = new PictureBox();
            this.picWeiboLogin = new PictureBox();
            this.linkLabelRegister = new LinkLabel();
            this.linkLabel4DemoLogin = new LinkLabel();
            this.linkLbNetSet = new LinkLabel();
            this.SuspendLayout();
            // 
            // lblAppName
            // 
            this.lblAppName.Location = new Point(20, 15);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new Size(560, 70);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(20, 95);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(230, 300);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // linkLabelCompany, linkLabelPersion
            // 
            this.linkLabelCompany.AutoSize = true;
            this.linkLabelCompany.Location = new Point(280, 100);
            this.linkLabelCompany.Name = "linkLabelCompany";
            this.linkLabelCompany.Text = "公司帐户";
            this.linkLabelPersion.AutoSize = true;
            this.linkLabelPersion.Location = new Point(370, 100);
            this.linkLabelPersion.Name = "linkLabelPersion";
            this.linkLabelPersion.Text = "个人帐户";
            // 
            // panelTenantName
            // 
            this.panelTenantName.Controls.Add(new Label { Text = "公司账户", Location = new Point(0, 8), AutoSize = true });
            this.panelTenantName.Controls.Add(this.txtTenantName);
            this.panelTenantName.Location = new Point(280, 125);
            this.panelTenantName.Name = "panelTenantName";
            this.panelTenantName.Size = new Size(300, 32);
            this.txtTenantName.Location = new Point(70, 4);
            this.txtTenantName.Name = "txtTenantName";
            this.txtTenantName.Size = new Size(200, 21);
            this.txtTenantName.TabIndex = 0;
            // 
            // txtUserName, txtPassword
            // 
            this.Controls.Add(new Label { Text = "用户名", Location = new Point(280, 173), AutoSize = true });
            this.txtUserName.Location = new Point(350, 169);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(200, 21);
            this.txtUserName.TabIndex = 1;
            this.Controls.Add(new Label { Text = "密　码", Location = new Point(280, 208), AutoSize = true });
            this.txtPassword.Location = new Point(350, 204);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(200, 21);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // cbRemember, linkLabelForgettPassWord
            // 
            this.cbRemember.AutoSize = true;
            this.cbRemember.Location = new Point(350, 238);
            this.cbRemember.Name = "cbRemember";
            this.cbRemember.TabIndex = 3;
            this.cbRemember.Text = "记住密码";
            this.linkLabelForgettPassWord.AutoSize = true;
            this.linkLabelForgettPassWord.Location = new Point(470, 241);
            this.linkLabelForgettPassWord.Name = "linkLabelForgettPassWord";
            this.linkLabelForgettPassWord.Text = "忘记密码？";
            // 
            // btnOK, circularProgress1, linkLabelCancel
            // 
            this.btnOK.Location = new Point(350, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "登录";
            this.circularProgress1.Location = new Point(455, 270);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.Size = new Size(30, 30);
            this.circularProgress1.Visible = false;
            this.linkLabelCancel.AutoSize = true;
            this.linkLabelCancel.Location = new Point(495, 279);
            this.linkLabelCancel.Name = "linkLabelCancel";
            this.linkLabelCancel.Text = "取消";
            // 
            // panelOtherLogin
            // 
            this.panelOtherLogin.Controls.Add(new Label { Text = "其他帐号登录", Location = new Point(0, 12), AutoSize = true });
            this.panelOtherLogin.Controls.Add(this.picQQlogin);
            this.panelOtherLogin.Controls.Add(this.picWeiboLogin);
            this.panelOtherLogin.Location = new Point(280, 315);
            this.panelOtherLogin.Name = "panelOtherLogin";
            this.panelOtherLogin.Size = new Size(300, 40);
            this.picQQlogin.BackColor = Color.DodgerBlue;
            this.picQQlogin.Cursor = Cursors.Hand;
            this.picQQlogin.Location = new Point(100, 4);
            this.picQQlogin.Name = "picQQlogin";
            this.picQQlogin.Size = new Size(32, 32);
            this.picWeiboLogin.BackColor = Color.OrangeRed;
            this.picWeiboLogin.Cursor = Cursors.Hand;
            this.picWeiboLogin.Location = new Point(145, 4);
            this.picWeiboLogin.Name = "picWeiboLogin";
            this.picWeiboLogin.Size = new Size(32, 32);
            // 
            // linkLabelRegister, linkLabel4DemoLogin, linkLbNetSet
            // 
            this.linkLabelRegister.AutoSize = true;
            this.linkLabelRegister.Location = new Point(280, 380);
            this.linkLabelRegister.Name = "linkLabelRegister";
            this.linkLabelRegister.Text = "注册帐户";
            this.linkLabel4DemoLogin.AutoSize = true;
            this.linkLabel4DemoLogin.Location = new Point(370, 380);
            this.linkLabel4DemoLogin.Name = "linkLabel4DemoLogin";
            this.linkLabel4DemoLogin.Text = "试用登录";
            this.linkLbNetSet.AutoSize = true;
            this.linkLbNetSet.Location = new Point(460, 380);
            this.linkLbNetSet.Name = "linkLbNetSet";
            this.linkLbNetSet.Text = "网络设置";
            // 
            // UniformLoginUserControl
            // 
            this.Controls.AddRange(new Control[] { this.lblAppName, this.pictureBox1, this.linkLabelCompany, this.linkLabelPersion,
                this.panelTenantName, this.txtUserName, this.txtPassword, this.cbRemember, this.linkLabelForgettPassWord, this.btnOK,
                this.circularProgress1, this.linkLabelCancel, this.panelOtherLogin, this.linkLabelRegister, this.linkLabel4DemoLogin, this.linkLbNetSet });
            this.Name = "UniformLoginUserControl";
            this.Size = new Size(600, 450);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// A link that can be a form's CancelButton: Esc clicks it.
    /// </summary>
    public class ButtonLinkLabel : LinkLabel, IButtonControl
    {
        [DefaultValue(DialogResult.None)]
        public DialogResult DialogResult { get; set; }

        /// <summary>
        /// Does nothing, so the link shows no default-button state when a form makes it the
        /// default.
        /// </summary>
        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            // Raises LinkClicked for the first link, so the handlers that run on a mouse click
            // also run on Esc; Links must hold at least one entry.
            this.OnLinkClicked(new LinkLabelLinkClickedEventArgs(this.Links[0]));
        }
    }
}
