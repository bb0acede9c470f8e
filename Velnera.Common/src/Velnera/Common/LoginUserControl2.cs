/*
 * Hosts a login panel inside a parent form and signs in through DataLayer2.NewLogin on a
 * BackgroundWorker. Initialize must run first, after the control is on a form: it wires the inner
 * control's buttons and links, creates the worker, and refills the fields from a registry key
 * under the current user. The OK button starts the worker, or cancels it if it is busy. The
 * completion handler then either saves the account to that same key, raises LoginSuccess and
 * closes the form with OK, or reports the failure. LoginBackground drives the same path with the
 * form minimized, and third-party logins close the form through their own dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using log4net;
using Microsoft.Win32;
using Velnera.Utils;
using DevComponents.DotNetBar;

namespace Velnera.Common
{
	/// <summary>
	/// Wraps a UniformLoginUserControl and adds the login logic. The button text of its btnOK also
	/// serves as state shared between the click handler and the worker's completion handler.
	/// </summary>
	public class LoginUserControl2 : UserControl
	{
        private static readonly ILog log = LogManager.GetLogger(typeof(LoginUserControl2));

        private IContainer components;

        /// <summary>
        /// Inner control that owns every text box, link, picture and progress indicator this class
        /// reads and writes.
        /// </summary>
        public UniformLoginUserControl uniformLoginUserControl1;

		/// <summary>
		/// Set by Initialize. NewLogin and ResetServerURL are called on it, and third-party logins
		/// receive it.
		/// </summary>
		private DataLayer2 m_DataLayer;

		/// <summary>
		/// Subkey path under HKEY_CURRENT_USER. Initialize reads it, and successful logins write
		/// TenantName, UserName, Password and IsSSO to it.
		/// </summary>
		private string c_RegistryKey;

		private bool _autoLogin;

		/// <summary>
		/// When true, a DataLayerResult.OnlyUseSoft reply counts as a successful login.
		/// </summary>
		private bool _allowOnlyUseSoftError;

        /// <summary>
        /// Set by LoginBackground and never cleared. It skips saving to the registry and makes
        /// failures show modal boxes and close the form.
        /// </summary>
        private bool _isRunBackground;

        /// <summary>
        /// Looks up localized strings in the assembly that contains DataLayer.
        /// </summary>
        private ResourceManager m_ResourceManager = new ResourceManager("Velnera.Common.Localize", Assembly.GetAssembly(typeof(DataLayer)));

        /// <summary>
        /// Backup server address. It is offered only after a connection failure during a background
        /// login, and only when it is not empty.
        /// </summary>
        private string _availableServerURL = "";

        /// <summary>
        /// Chooses whether the tenant text is sent to NewLogin. It is toggled by the company and
        /// personal links, and set by the demo link and LoginBackground.
        /// </summary>
        private bool _isCompanyUser = true;

        /// <summary>
        /// Created in myInit, so btnOK_Click fails if Initialize has not run.
        /// </summary>
        private BackgroundWorker myBbackgroundWorker;

        /// <summary>
        /// Written by DoWork on the worker thread and read by the completion handler after the
        /// worker finishes.
        /// </summary>
        private DataLayerResult dlResult;

		/// <summary>
		/// Raised with a null sender and null arguments just before the form closes after a
		/// successful login.
		/// </summary>
		public event EventHandler LoginSuccess;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
            base.Dispose(disposing);
		}

        /// <summary>
        /// Designer layout: the inner control fills this control at a fixed 600 by 450 size, with
        /// no auto-scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.uniformLoginUserControl1 = new UniformLoginUserControl();
            this.SuspendLayout();
            // 
            // uniformLoginUserControl1
            // 
            this.uniformLoginUserControl1.BackColor = System.Drawing.Color.White;
            this.uniformLoginUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uniformLoginUserControl1.Font = new System.Drawing.Font("宋体", 9F);
            this.uniformLoginUserControl1.Location = new System.Drawing.Point(0, 0);
            this.uniformLoginUserControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uniformLoginUserControl1.Name = "uniformLoginUserControl1";
            this.uniformLoginUserControl1.Padding = new System.Windows.Forms.Padding(3);
            this.uniformLoginUserControl1.Size = new System.Drawing.Size(600, 450);
            this.uniformLoginUserControl1.TabIndex = 0;
            // 
            // LoginUserControl2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.uniformLoginUserControl1);
            this.Name = "LoginUserControl2";
            this.Size = new System.Drawing.Size(600, 450);
            this.ResumeLayout(false);

        }

		public LoginUserControl2()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
		}

		/// <summary>
		/// 初始化控件.
		/// </summary>
		/// <param name="dataLayer">数据层DataLayer2类的一个实例.</param>
		/// <param name="registryKey">本地注册表位置.</param>
		/// <param name="autoLogin">是否已登录过. 目前没有使用此参数</param>
		/// <param name="availableServerURL">可用备用地址.</param>
		/// <param name="application_ExeName">应用软件名字.</param>
		/// <param name="application_Name">应用软件名称.</param>
		/// <param name="productVersion">版本号.</param>
		/// <param name="image">显示图片.</param>
		/// <param name="allowOnlyUseSoftError">软件只能单机使用时，返回的错误是否允许登录.</param>
		public void Initialize(DataLayer2 dataLayer, string registryKey, bool autoLogin, string availableServerURL, string application_ExeName, string application_Name, string productVersion, Image image, bool allowOnlyUseSoftError)
		{
			// A case-insensitive match on this name clears it, so no executable name is shown in
			// the title markup.
			if (application_ExeName.ToLower().Equals(@"superproduct"))
			{
				application_ExeName = "";
			}

			// ParentForm must already be set, so the control has to be on a form before this call.
			Form f = this.ParentForm;

			// Cancel stays the form's result unless a login sets OK, so closing the form by any
			// other route reports Cancel.
			f.DialogResult = DialogResult.Cancel;

			this._allowOnlyUseSoftError = allowOnlyUseSoftError;
            // Wires the event handlers. A second Initialize call would attach every handler again,
            // so call it once.
            myInit();
			// Label markup: the application name and version go through format slots, while the
			// executable name is joined into the string directly.
			this.uniformLoginUserControl1.lblAppName.Text = string.Format(
				"<div align='center'><b><font color='Black' size='14'>{0}</font></b><br/></div>" +
				"<div align='right' valign='bottom'><font color='green' size='14' face='Arial Black'><b><i>" + application_ExeName + "</i></b></font>" +
				"<font color='green' size='10'> V{1}&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</font></div>", application_Name, productVersion);
			this.uniformLoginUserControl1.pictureBox1.Image = image;

			this.m_DataLayer = dataLayer;
			this.c_RegistryKey = registryKey;
			this._autoLogin = autoLogin;
            this._availableServerURL = availableServerURL;

			string tenantName = string.Empty;
			string userName = string.Empty;
			string password = string.Empty;
			string isSSO = string.Empty;
			try
			{
				// Opened read-only, and null when the key does not exist. In that case every value
				// stays empty and the personal page is chosen below.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(this.c_RegistryKey);
				if (key != null)
				{
					tenantName = (string)key.GetValue("TenantName");
					userName = (string)key.GetValue("UserName");
					// An absent or empty stored password leaves the field empty. Otherwise the
					// value written by DESEnCode after an earlier login is decoded.
					if (string.IsNullOrEmpty((string)key.GetValue("Password")))
					{
						password = string.Empty;
					}
					else
					{
						password = DataProtection.DESDeCode((string)key.GetValue("Password"));
					}

					isSSO = (string)key.GetValue("IsSSO");
					key.Close();
				}
			}
			catch (Exception exception)
			{
                // A registry or decoding error is logged, and the method goes on with whatever
                // values were read before it.
                log.Error(null, exception);
			}
			if (userName != string.Empty)
			{
				this.uniformLoginUserControl1.txtTenantName.Text = tenantName;
				this.uniformLoginUserControl1.txtUserName.Text = userName;
				this.uniformLoginUserControl1.txtPassword.Text = password;
				// The remember box reflects whether a password had been stored. A successful login
				// then saves or deletes the password to match it.
				this.uniformLoginUserControl1.cbRemember.Checked = !string.IsNullOrEmpty(password);
			}
			this.uniformLoginUserControl1.txtUserName.Focus();

			//如果上次登录的是个人帐户，则进入个人帐户登录页面，否则显示公司登录
			if (tenantName == "") //个人帐户
			{
				this.linkLabelPersion_LinkClicked(null, null);
			}
			else if (isSSO == "0")//公司帐户
			{
				this.linkLabelCompany_LinkClicked(null, null);
			}
			else
			{
				this.linkLabelPersion_LinkClicked(null, null);
			}
		}

		/// <summary>登录</summary>
		/// <param name="tenantName">公司账户</param>
		/// <param name="userName">用户名</param>
		/// <param name="password">密码</param>
		public void LoginBackground(string tenantName, string userName, string password)
		{
			// This flag decides the path in the completion handler. It is set before the click
			// handler runs.
			this._isRunBackground = true;
			// An empty tenant name means a personal login, so DoWork sends an empty tenant.
			this._isCompanyUser = !string.IsNullOrEmpty(tenantName);
            this.uniformLoginUserControl1.txtTenantName.Text = tenantName;
			this.uniformLoginUserControl1.txtUserName.Text = userName;
			this.uniformLoginUserControl1.txtPassword.Text = password;

			Form f = this.ParentForm;
			{
				// Hides the form visually while the login runs. A failure still shows modal
				// message boxes.
				f.FormBorderStyle = FormBorderStyle.None;
				f.WindowState = FormWindowState.Minimized;
				f.ShowInTaskbar = false;
				this.Size = new Size();
			}

			//执行登录
			this.btnOK_Click(null, null);
		}

		/// <summary>初始化</summary>
		private void myInit()
		{
			// Enter triggers btnOK and Escape triggers the cancel link through the parent form.
			this.ParentForm.AcceptButton = this.uniformLoginUserControl1.btnOK;
			this.ParentForm.CancelButton = this.uniformLoginUserControl1.linkLabelCancel;

            uniformLoginUserControl1.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.uniformLoginUserControl1.linkLabelCancel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelCancel_LinkClicked);
            this.uniformLoginUserControl1.linkLabelCompany.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelCompany_LinkClicked);
			this.uniformLoginUserControl1.linkLabelPersion.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelPersion_LinkClicked);
			this.uniformLoginUserControl1.linkLabelForgettPassWord.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelForgettPassWord_LinkClicked);
			this.uniformLoginUserControl1.linkLabelRegister.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelRegister_LinkClicked);
			this.uniformLoginUserControl1.linkLabel4DemoLogin.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel4DemoLogin_LinkClicked);
			this.uniformLoginUserControl1.linkLbNetSet.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLbNetSet_LinkClicked);
			this.uniformLoginUserControl1.picQQlogin.Click += new EventHandler(this.picQQlogin_Click);
			this.uniformLoginUserControl1.picWeiboLogin.Click += new EventHandler(this.picWeiboLogin_Click);

            // Must come after the handlers are wired, because btnOK_Click relies on the worker
            // existing.
            this.InitializeComponentBackgroundWorker();
		}

		private void linkLabel4DemoLogin_LinkClicked(object sender, EventArgs e)
		{
			// Switches to personal mode without changing the link colors or panels, then logs in
			// with the built-in demo account. A successful demo login is not saved to the
			// registry.
			this._isCompanyUser = false;
			this.uniformLoginUserControl1.txtUserName.Text = "demo";
			this.uniformLoginUserControl1.txtTenantName.Text = "";
			this.uniformLoginUserControl1.txtPassword.Text = "demo11";
            this.uniformLoginUserControl1.btnOK.PerformClick();
        }

		private void linkLbNetSet_LinkClicked(object sender, EventArgs e)
		{
			frmNetSet frmNetSet1 = new frmNetSet();
			frmNetSet1.ShowDialog();
		}

		/// <summary>第三方帐户登录</summary>
		/// <param name="loginType">第三方帐户类型</param>
		private void OtherLogin(GlobalDefines.OtherLoginType loginType)
		{
			// Modal dialog. Nothing happens here unless it reports success.
			frmOtherLogin frmOtherLogin1 = new frmOtherLogin(loginType, this.m_DataLayer);
			frmOtherLogin1.ShowDialog();
			if (frmOtherLogin1.LoginSuccess)
			{
				GlobalDefines.Is_individual = true;
				// IsSSO "1" is written without a tenant name, so the next Initialize picks its
				// page from the tenant value left by earlier logins.
				using (RegistryKey _RegistryKey = Registry.CurrentUser.CreateSubKey(this.c_RegistryKey))
				{
					_RegistryKey.SetValue(@"IsSSO", "1");
				}

				// Closes with OK directly and does not raise LoginSuccess.
				Form _parentForm = this.ParentForm;
				_parentForm.DialogResult = DialogResult.OK;
				_parentForm.Close();
			}
		}

		/// <summary>
		/// Handles the Click event of the picWeiboLogin control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void picWeiboLogin_Click(object sender, EventArgs e)
		{
			this.OtherLogin(GlobalDefines.OtherLoginType.weibo);
		}

		/// <summary>
		/// Handles the Click event of the picQQlogin control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void picQQlogin_Click(object sender, EventArgs e)
		{
			this.OtherLogin(GlobalDefines.OtherLoginType.qq);
		}

		/// <summary>Handles the Click event of the btnOK control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			Form _parentForm = this.ParentForm;
			// Clears any pending result so the parent stays open while the worker runs. The
			// completion handler later sets OK or Cancel.
			_parentForm.DialogResult = DialogResult.None;

			//解决界面连续登录问题
            this.uniformLoginUserControl1.btnOK.Text = "取消";
            // Briefly disabled while the connection check runs, then re-enabled on both branches
            // below.
            this.uniformLoginUserControl1.btnOK.Enabled = false;

			//无可用网络
			if (!OtherUtils.IsConnected())
			{
				MyMessageBox.MessageBoxShowError(this, CommonDefine.ConnectionFailure);
                this.uniformLoginUserControl1.btnOK.Text = "登录";
                this.uniformLoginUserControl1.btnOK.Enabled = true;
				return;
			}
			else
			{
                this.uniformLoginUserControl1.btnOK.Text = "登录";
                this.uniformLoginUserControl1.btnOK.Enabled = true;
			}

			// While idle, the button starts a login. While busy, the same button acts as cancel.
			if (!myBbackgroundWorker.IsBusy)
			{
				// Company mode needs a tenant. Personal mode ignores that field.
				if (this._isCompanyUser && this.uniformLoginUserControl1.txtTenantName.Text.Trim() == string.Empty)
				{
					MyMessageBox.ShowToastNotification(this, "请输入公司账户！");
					return;
				}

				if (this.uniformLoginUserControl1.txtUserName.Text.Trim() != string.Empty && this.uniformLoginUserControl1.txtPassword.Text.Trim() != string.Empty)
				{
                    // Changing the text to the cancel wording arms the completion handler: it acts
                    // on the result only while this text is still shown.
                    this.uniformLoginUserControl1.btnOK.Text = "取消";
                    this.Cursor = Cursors.WaitCursor;
                    this.uniformLoginUserControl1.btnOK.Cursor = Cursors.Arrow;
					this.uniformLoginUserControl1.circularProgress1.IsRunning = true;
					this.uniformLoginUserControl1.circularProgress1.Visible = true;

					// The tenant, user and password go to DoWork by position, as indexes 0, 1 and
					// 2.
					myBbackgroundWorker.RunWorkerAsync(new string[] { this.uniformLoginUserControl1.txtTenantName.Text, this.uniformLoginUserControl1.txtUserName.Text, this.uniformLoginUserControl1.txtPassword.Text });
				}
				else
				{
					MyMessageBox.ShowToastNotification(this, m_ResourceManager.GetString("Please_retype_your_information"));
				}
			}
			else
			{
				if (myBbackgroundWorker.WorkerSupportsCancellation)
				{
					// CancelAsync only raises CancellationPending. DoWork checks that flag before
					// calling NewLogin, so a call already in progress runs to the end.
					this.myBbackgroundWorker.CancelAsync();
					do
					{
						// Pumps messages so RunWorkerCompleted can fire on this thread. Because
						// the button text has already returned to the login wording, that handler
						// returns without acting, and the result is discarded.
						Application.DoEvents();
                        this.uniformLoginUserControl1.btnOK.Text = "登录";
                        this.uniformLoginUserControl1.btnOK.Enabled = false;
                        this.Cursor = Cursors.Arrow;
						this.uniformLoginUserControl1.circularProgress1.IsRunning = false;
						this.uniformLoginUserControl1.circularProgress1.Visible = false;
					}
					while (this.myBbackgroundWorker.IsBusy);
                    // Re-enabled once the worker is idle, so a new login can start.
                    this.uniformLoginUserControl1.btnOK.Enabled = true;
				}
			}
		}

		/// <summary>Handles the LinkClicked event of the linkLabelCancel control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="LinkLabel.LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
		private void linkLabelCancel_LinkClicked(object sender, EventArgs e)
		{
			// The DialogResult stays whatever was last set: Cancel from Initialize, or None after
			// a click on OK.
			this.ParentForm.Close();
		}

        /// <summary>点击注册</summary>
        private void linkLabelRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Passes the current mode, so registration follows the company or personal page.
			OtherUtils.OpenRegister(_isCompanyUser);
        }

		/// <summary>点击忘记密码</summary>
		private void linkLabelForgettPassWord_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            OtherUtils.OpenFindPassword();
        }

        #region BackgroundWorker DoWork & Progress, Completed

		/// <summary>Initializes the component background worker.
		///           DoWork. //定义BackgroundWorker的DoWork事件
		///         ProgressChanged. //定义BackgroundWorker的ProgressChanged事件
        ///         RunWorkerCompleted.//定义BackgroundWorker的RunWorkerCompleted事件
		///</summary>
		private void InitializeComponentBackgroundWorker()
		{
			// Progress reporting is enabled, but no progress is reported. Cancellation is what the
			// OK button uses.
			this.myBbackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.myBbackgroundWorker.WorkerReportsProgress = true;
            this.myBbackgroundWorker.WorkerSupportsCancellation = true;

			this.myBbackgroundWorker.DoWork += new DoWorkEventHandler(this.myBbackgroundWorker_DoWork);
			this.myBbackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.myBbackgroundWorker_RunWorkerCompleted);
			this.myBbackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.myBbackgroundWorker_ProgressChanged);
        }

		/// <summary>Handles the DoWork event of the myBbackgroundWorker control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs" /> instance containing the event data.</param>
		private void myBbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker backgroundWorker = (BackgroundWorker)sender;
			// If cancellation was requested before work began, dlResult keeps its earlier value.
			// The completion handler ignores it in that case.
			if (!backgroundWorker.CancellationPending)
			{
				string[] texts = (string[])e.Argument;
				string str = "";
				if (this._isCompanyUser)
				{
					// In personal mode the tenant stays empty, even if the hidden tenant box still
					// holds text.
					str = texts[0];
				}
				this.dlResult = this.m_DataLayer.NewLogin(str, texts[1], texts[2]);
			}
		}

		/// <summary>Handles the ProgressChanged event of the myBbackgroundWorker control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.ProgressChangedEventArgs" /> instance containing the event data.</param>
		private void myBbackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}

		/// <summary>Handles the RunWorkerCompleted event of the myBbackgroundWorker control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
		private void myBbackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Invoke runs the body on the control's thread, and runs it directly when already
			// there.
			Invoke(new EventHandler((o, e2) =>
			{
				//取消按钮未按下，则退出
				if (this.uniformLoginUserControl1.btnOK.Text != "取消")
					return;

                this.uniformLoginUserControl1.circularProgress1.IsRunning = false;
                this.uniformLoginUserControl1.circularProgress1.Visible = false;
				this.CursorSet = Cursors.Arrow;

				// Example: with allowOnlyUseSoftError true, an OnlyUseSoft result logs the user
				// in. With it false, the same result is reported as a failure below.
				if (this.dlResult == DataLayerResult.Success ||
					(this._allowOnlyUseSoftError == true && this.dlResult == DataLayerResult.OnlyUseSoft))
				{
					if (!this._isRunBackground)
					{
						try
						{
							//记住上次登录帐户相关信息
							//只有不是个人试用帐户才保存个人信息
							if (this._isCompanyUser || !(this.uniformLoginUserControl1.txtUserName.Text.ToLower() == "demo"))
							{
								RegistryKey _RegistryKey = Registry.CurrentUser.CreateSubKey(this.c_RegistryKey);
								if (this._isCompanyUser)
								{
									_RegistryKey.SetValue(@"TenantName", this.uniformLoginUserControl1.txtTenantName.Text);
									_RegistryKey.SetValue(@"IsSSO", "0");
								}
								else
								{
									// An empty tenant makes the next Initialize open the personal
									// page.
									_RegistryKey.SetValue(@"TenantName", "");
								}
								_RegistryKey.SetValue(@"UserName", this.uniformLoginUserControl1.txtUserName.Text);
								if (this.uniformLoginUserControl1.cbRemember.Checked)
								{
									_RegistryKey.SetValue(@"Password", DataProtection.DESEnCode(this.uniformLoginUserControl1.txtPassword.Text));
								}
								else
								{
									// The false argument means no exception when no password was
									// stored.
									_RegistryKey.DeleteValue(@"Password", false);
								}
								_RegistryKey.Close();
							}

							// Sits inside the try, so a registry error skips this update and
							// leaves the previous value.
							if (!this._isCompanyUser)
							{
								GlobalDefines.Is_individual = true;
							}
							else
							{
								GlobalDefines.Is_individual = false;
							}
						}
						catch (Exception exception)
						{
                            log.Error(null, exception);
						}
					}

                    // Raised for interactive and background logins alike, before the parent closes
                    // with OK.
                    if (this.LoginSuccess != null)
                    {
                        this.LoginSuccess.Invoke(null, null);
                    }
                    
					Form _parentForm = this.ParentForm;
                    _parentForm.DialogResult = DialogResult.OK;
                    _parentForm.Close();
                }
				else
				{
					this.uniformLoginUserControl1.txtUserName.Focus();
					// Background logins report through modal boxes and always end by closing the
					// form with Cancel, except for a retry on a backup server.
					if (_isRunBackground == true)//后台自动登录时
					{
						 if (dlResult == DataLayerResult.ServiceFailure)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.ServiceFailure);
						}
						else if (dlResult == DataLayerResult.ConnectionFailure)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.ConnectionFailure);
							if (!string.IsNullOrEmpty(_availableServerURL))
							{
								if (MyMessageBox.MessageBoxShowQuestion(true, "是否使用其他备用服务器登录？") == DialogResult.Yes)
								{
									// Points the data layer at the backup address and clicks OK
									// again. The early return skips closing the form and resetting
									// the button text, and the new click sets them again.
									this.m_DataLayer.ResetServerURL(_availableServerURL);
									this.uniformLoginUserControl1.btnOK.PerformClick();
									return;
								}
							}
						}
						else if (dlResult == DataLayerResult.AuthenticationFailure)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.AuthenticationFailure);
						}
						else if (dlResult == DataLayerResult.ExpiryDate)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.ExpiryDateFailure);
						}
						else if (dlResult == DataLayerResult.MaxLgoinNumber)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.MaxLgoinNumberFailure);
						}
						else if (this.dlResult == DataLayerResult.UserLocked)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.UserLocked);
						}
						else if (this.dlResult == DataLayerResult.OnlyUseSoft)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.OnlyUseSoft);
						}
						else if (this.dlResult == DataLayerResult.IncorrectDog)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.IncorrectDog);
						}
						else if (this.dlResult == DataLayerResult.NoAuthorization)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.NoAuthorization);
						}
						else if (this.dlResult == DataLayerResult.NoDog)
						{
							MyMessageBox.MessageBoxShowError(CommonDefine.NoDog);
						}
						else
                        {
                            // Any result not listed above is reported as a general error or as no
                            // network, depending on the connectivity check.
                            if (API.IsConnected())
                            {
                                MyMessageBox.MessageBoxShowError(CommonDefine.DefaultError);
                            }
                            else
                            {
                                MyMessageBox.MessageBoxShowError(CommonDefine.IsNotConnected);
                            }
                        }

						Form _parentForm = this.ParentForm;
						_parentForm.DialogResult = DialogResult.Cancel;
                        _parentForm.Close();
                    }
					else//非后台自动登录时
					{
                        // Interactive failures show a toast and keep the form open for another
                        // try. ConnectionFailure has no case here, so it falls through to the
                        // connectivity check at the end.
                        if (this.dlResult == DataLayerResult.ServiceFailure)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.ServiceFailure);
                        }
                        else if (this.dlResult == DataLayerResult.AuthenticationFailure)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.AuthenticationFailure);
                        }
                        else if (this.dlResult == DataLayerResult.ExpiryDate)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.ExpiryDateFailure);
                        }
                        else if (this.dlResult == DataLayerResult.MaxLgoinNumber)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.MaxLgoinNumberFailure);
                        }
                        else if (this.dlResult == DataLayerResult.UserLocked)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.UserLocked);
                        }
                        else if (this.dlResult == DataLayerResult.OnlyUseSoft)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.OnlyUseSoft);
                        }
                        else if (this.dlResult == DataLayerResult.IncorrectDog)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.IncorrectDog);
                        }
                        else if (this.dlResult == DataLayerResult.NoAuthorization)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.NoAuthorization);
                        }
                        else if (this.dlResult == DataLayerResult.NoDog)
                        {
                            MyMessageBox.ShowToastNotification(this, CommonDefine.NoDog);
                        }
                        else
                        {
                            if (API.IsConnected())
                            {
                                MyMessageBox.ShowToastNotification(this, CommonDefine.DefaultError);
                            }
                            else
                            {
                                MyMessageBox.ShowToastNotification(this, CommonDefine.IsNotConnected);
                            }
                        }
					}
				}

                // Restoring the login wording disarms the handler until the next login starts.
                this.uniformLoginUserControl1.btnOK.Text = "登录";
            }));
		}

		#endregion
		#region linkLabelCompany 和 linkLabelPersion 类型切换

		/// <summary>Handles the LinkClicked event of the linkLabelCompany control,
		///点击公司登录.
		///</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="LinkLabel.LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
		private void linkLabelCompany_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Company mode: the tenant panel is shown and the third-party login icons are hidden.
			this.uniformLoginUserControl1.linkLabelCompany.LinkColor = Color.Black;
			this.uniformLoginUserControl1.linkLabelPersion.LinkColor = Color.Gray;
			this.uniformLoginUserControl1.panelTenantName.Visible = true;
			this.uniformLoginUserControl1.panelOtherLogin.Visible = false;
			this._isCompanyUser = true;
		}

		/// <summary>Handles the LinkClicked event of the linkLabelPersion control,
		///点击个人帐户登录.
		///</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="LinkLabel.LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
		private void linkLabelPersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Personal mode: the tenant panel is hidden and the third-party login icons are shown.
			this.uniformLoginUserControl1.linkLabelCompany.LinkColor = Color.Gray;
			this.uniformLoginUserControl1.linkLabelPersion.LinkColor = Color.Black;
			this.uniformLoginUserControl1.panelTenantName.Visible = false;
			this.uniformLoginUserControl1.panelOtherLogin.Visible = true;
			this._isCompanyUser = false;
		}

		/// <summary>
		/// Read-only wrapper over the control's Cursor.
		/// </summary>
		private Cursor CursorGet
		{
			get
			{
				return this.Cursor;
			}
		}

		/// <summary>
		/// Write-only wrapper over the control's Cursor. The completion handler uses it to restore
		/// the arrow.
		/// </summary>
		private Cursor CursorSet
		{
			set
			{
				this.Cursor = value;
			}
		}

		#endregion
	}
}
