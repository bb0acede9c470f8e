/*
 * Drives the sign-in control in a plain host form on the test thread, clicking its links and
 * buttons and pumping until the sign-in finishes, which shows as the OK button's text going back
 * to its idle text. The fixture's server authenticates and then refuses the licence, so granted
 * outcomes come from Granted, which sets the worker's result and calls the completion handler
 * directly. Each instance deletes the test registry key before opening its control, and Dispose
 * frees every host form and deletes the key again. Modal dialogs are reached through Run's timer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Velnera.Common;
using Velnera.Utils;
using Xunit;

namespace SuperCenter.Tests
{
    /// <summary>
    /// LoginUserControl2 in a dialog against the centre's stand-in, which refuses the licence; behind the
    /// licence through the control's own completion code with a Success result. Its network settings and
    /// third-party dialogs.
    /// </summary>
    public class LoginTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// One set of flags that reaches public, private, static and instance members alike.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Key under HKEY_CURRENT_USER passed to Initialize; remembered sign-ins are read from and
        /// written to it.
        /// </summary>
        private const string Key = "Software\\Velnera\\LoginTests";

        private readonly ServerFixture _server;
        /// <summary>
        /// Every host form opened, including the second one some tests open to check remembered
        /// values, so Dispose can free them all.
        /// </summary>
        private readonly List<Form> _forms = new List<Form>();
        private readonly LoginUserControl2 _login;
        private readonly Form _form;
        private readonly UniformLoginUserControl _page;
        /// <summary>
        /// Counts LoginSuccess events: 0 after a refusal, 1 after a granted sign-in.
        /// </summary>
        private int _loginSuccess;

        public LoginTests(ServerFixture server)
        {
            _server = server;
            // Deleted before Open because Initialize reads the key, and a leftover value would
            // prefill the page.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            _login = Open();
            _form = _login.ParentForm;
            _page = _login.uniformLoginUserControl1;
        }

        public void Dispose()
        {
            _forms.ForEach(form => form.Dispose());
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        }

        private LoginUserControl2 Open()
        {
            Form form = new Form();
            LoginUserControl2 login = new LoginUserControl2();
            login.LoginSuccess += delegate { _loginSuccess++; };
            form.Controls.Add(login);
            login.Initialize(new DataLayer2(_server.Url), Key, false, "", "Tests", "登录", "1.0", null, false);
            form.Show();
            _forms.Add(form);
            return login;
        }

        private static void Click(Control control)
        {
            // A LinkLabel raises LinkClicked only through OnLinkClicked with one of its links;
            // other controls get the protected OnClick, both reached by reflection.
            if (control is LinkLabel)
                typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(control, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)control).Links[0]) });
            else
                typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void Pump(Func<bool> done)
        {
            // Checks done before each DoEvents, 20 ms apart, for at most a minute.
            for (DateTime end = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>Starts action and pumps until done; every 50 ms onTick sees each open window, modal ones too.</summary>
        private static void Run(Action action, Func<bool> done, Action<Form> onTick)
        {
            // The timer starts before action, so if action opens a modal dialog the ticks still
            // run inside that dialog's loop; visible forms are copied to a list first because
            // onTick may close some.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList()) onTick(form); };
                timer.Start();
                action();
                Pump(done);
            }
        }

        /// <summary>Closes a message box and gives its text, else null.</summary>
        private static string CloseMessageBox(Form form)
        {
            // Matched by type name only; the text field is read after Close, from the same object.
            if (form.GetType().Name != "MessageBoxForm") return null;
            form.Close();
            return (string)form.GetType().GetField("msgbox_text", Any).GetValue(form);
        }

        /// <summary>The text of the latest toast; all are closed.</summary>
        private static string Toast()
        {
            // Texts are read before closing; the last toast in OpenForms order counts as the
            // latest.
            List<Form> toasts = Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "Toast").ToList();
            string text = toasts.Select(toast => toast.Controls[0].Text).LastOrDefault();
            toasts.ForEach(toast => toast.Close());
            return text;
        }

        /// <summary>Signs in on the company page (tenant null: the personal page) and gives the toast shown.</summary>
        private string SignIn(string tenant, string user, string password)
        {
            // Switching pages first shows or hides the tenant box; on the personal page Text is
            // set to null, which leaves the box empty.
            Click(tenant == null ? _page.linkLabelPersion : _page.linkLabelCompany);
            _page.txtTenantName.Text = tenant;
            _page.txtUserName.Text = user;
            _page.txtPassword.Text = password;
            _page.btnOK.PerformClick();
            // The button shows another text while the worker runs and its sign-in text again when
            // done, so waiting for that text marks the end.
            Pump(() => _page.btnOK.Text == "登录");
            return Toast();
        }

        /// <summary>What the worker leaves after a granted sign-in, handed to the control's completion code.</summary>
        private void Granted()
        {
            // dlResult is the field the worker fills; btnOK gets its busy text as during a
            // sign-in, then the completed handler runs with null sender and arguments.
            typeof(LoginUserControl2).GetField("dlResult", Any).SetValue(_login, DataLayerResult.Success);
            _page.btnOK.Text = "取消";
            typeof(LoginUserControl2).GetMethod("myBbackgroundWorker_RunWorkerCompleted", Any).Invoke(_login, new object[] { null, null });
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        private static object Value(string name)
        {
            // Null when the key is absent, so an unwritten value differs from an empty one.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
                return key == null ? null : key.GetValue(name);
        }

        /// <summary>
        /// Adds an appSettings value for this run: with System.Web's configuration in place (the centre's
        /// proxies load it) every call hands out the same appSettings collection.
        /// </summary>
        private static void UseSetting(string name, string value)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            // AppSettings is read-only; clearing the protected IsReadOnly flag lets Set add the
            // value in memory only.
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", Any).SetValue(settings, false);
            settings.Set(name, value);
        }

        [Fact]
        public void CompanyAndPersonalPages()
        {
            // The control opens on the personal page: tenant box hidden, other-login panel shown;
            // the company link swaps both and paints itself black.
            Assert.False(_page.panelTenantName.Visible);
            Assert.True(_page.panelOtherLogin.Visible);
            Click(_page.linkLabelCompany);
            Assert.True(_page.panelTenantName.Visible);
            Assert.False(_page.panelOtherLogin.Visible);
            Assert.Equal(Color.Black, _page.linkLabelCompany.LinkColor);
            Click(_page.linkLabelPersion);
            Assert.False(_page.panelTenantName.Visible);
        }

        [Fact]
        public void EmptyTenantUserOrPasswordGivesToast()
        {
            // The tenant is checked first; user and password share one message, and a password of
            // a single space counts as empty.
            Assert.Equal("请输入公司账户！", SignIn("", "admin", "123456"));
            Assert.Equal("请重新输入用户名和密码！", SignIn("sample", "", "123456"));
            Assert.Equal("请重新输入用户名和密码！", SignIn(null, "demo", " "));
        }

        [Fact]
        public void WrongPasswordGivesAuthenticationMessage()
        {
            // The toast text equals the CommonDefine message for the result code.
            Assert.Equal(CommonDefine.AuthenticationFailure, SignIn("sample", "admin", "wrong"));
        }

        [Fact]
        public void RightPasswordGivesLicenceRefusal()
        {
            // Even with the right password the refusal keeps the form open, raises no LoginSuccess
            // and writes nothing under Key.
            Assert.Equal(CommonDefine.NoAuthorization, SignIn("sample", "admin", "123456"));
            Assert.True(_form.Visible);
            Assert.Equal(0, _loginSuccess);
            Assert.Null(Registry.CurrentUser.OpenSubKey(Key));
        }

        [Fact]
        public void GrantedCompanySignInIsRememberedAndPicksThePageNextTime()
        {
            Click(_page.linkLabelCompany);
            _page.txtTenantName.Text = "sample";
            _page.txtUserName.Text = "admin";
            _page.txtPassword.Text = "123456";
            _page.cbRemember.Checked = true;
            // Set to the opposite of the expected value so the assertion shows the completion code
            // wrote it.
            GlobalDefines.Is_individual = true;
            Granted();
            Assert.Equal(DialogResult.OK, _form.DialogResult);
            Assert.False(_form.Visible);
            Assert.Equal(1, _loginSuccess);
            Assert.False(GlobalDefines.Is_individual);
            // Company sign-in stores the tenant, IsSSO "0" and the user name; the password is
            // stored DES-encoded through DataProtection and decodes back to the typed text.
            Assert.Equal(new object[] { "sample", "0", "admin" }, new[] { Value("TenantName"), Value("IsSSO"), Value("UserName") });
            Assert.NotEqual("123456", Value("Password"));
            Assert.Equal("123456", DataProtection.DESDeCode((string)Value("Password")));

            // A second control opened on the same key chooses the company page and refills all
            // three boxes and the Remember tick.
            UniformLoginUserControl next = Open().uniformLoginUserControl1;
            Assert.True(next.panelTenantName.Visible);
            Assert.Equal(new[] { "sample", "admin", "123456" }, new[] { next.txtTenantName.Text, next.txtUserName.Text, next.txtPassword.Text });
            Assert.True(next.cbRemember.Checked);
        }

        [Fact]
        public void GrantedPersonalSignInWithoutRememberDropsThePassword()
        {
            // An old remembered password is seeded so the test shows that an unticked Remember
            // removes it rather than just not writing.
            Registry.CurrentUser.CreateSubKey(Key).SetValue("Password", DataProtection.DESEnCode("old"));
            Click(_page.linkLabelPersion);
            _page.txtUserName.Text = "someone";
            _page.txtPassword.Text = "secret";
            _page.cbRemember.Checked = false;
            GlobalDefines.Is_individual = false;
            Granted();
            Assert.True(GlobalDefines.Is_individual);
            Assert.Equal(DialogResult.OK, _form.DialogResult);
            // Personal sign-in stores an empty tenant and the user name; Password reads null
            // because the value was removed.
            Assert.Equal(new object[] { "", "someone", null }, new[] { Value("TenantName"), Value("UserName"), Value("Password") });

            UniformLoginUserControl next = Open().uniformLoginUserControl1;
            Assert.False(next.panelTenantName.Visible);
            Assert.Equal(new[] { "someone", "" }, new[] { next.txtUserName.Text, next.txtPassword.Text });
            Assert.False(next.cbRemember.Checked);
        }

        [Fact]
        public void DemoLinkSignsInAsDemoAndIsNotRemembered()
        {
            // The demo link fills the user name and starts a sign-in by itself, which the server
            // refuses like any other.
            Click(_page.linkLabel4DemoLogin);
            Pump(() => _page.btnOK.Text == "登录");
            Assert.Equal(CommonDefine.NoAuthorization, Toast());
            Assert.Equal("demo", _page.txtUserName.Text);
            GlobalDefines.Is_individual = false;
            // Even when granted, the demo sign-in writes nothing under Key and sets Is_individual.
            Granted();
            Assert.Equal(DialogResult.OK, _form.DialogResult);
            Assert.True(GlobalDefines.Is_individual);
            Assert.Null(Registry.CurrentUser.OpenSubKey(Key));
        }

        [Fact]
        public void LoginBackgroundShowsTheRefusalAndCancels()
        {
            string message = null;
            // LoginBackground reports through a message box rather than a toast and then closes
            // the form with Cancel; Run stops once a message was seen and the form is hidden.
            Run(() => _login.LoginBackground("sample", "admin", "123456"), () => message != null && !_form.Visible,
                form => message = CloseMessageBox(form) ?? message);
            Assert.Equal(CommonDefine.NoAuthorization, message);
            Assert.Equal(DialogResult.Cancel, _form.DialogResult);
        }

        [Fact]
        public void NetworkSettingsAreSavedAndReadBack()
        {
            // The timer fills these values into the dialog's boxes in the same order and clicks
            // OK, which ends the modal loop so Click returns and the done check passes at once.
            string[] values = { "127.0.0.1", "3128", "proxyuser", "proxypass", "corp" };
            string[] boxes = { "txtAddress", "txtPort", "txtUserName", "txtPassword", "txtDomain" };
            try
            {
                Run(() => Click(_page.linkLbNetSet), () => true, form =>
                {
                    if (!(form is frmNetSet)) return;
                    for (int i = 0; i < boxes.Length; i++) Field<TextBox>(form, boxes[i]).Text = values[i];
                    Field<Button>(form, "btnOK").PerformClick();
                });
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(OtherUtils.GetProxyRegPath()))
                {
                    // Saving with an address writes NetType "0" and does not keep the proxy
                    // password as typed.
                    Assert.Equal("0", key.GetValue("NetType"));
                    Assert.NotEqual("proxypass", key.GetValue("NetPassword"));
                }
                // The proxy rebuilt from the saved values puts address and port into the URI and
                // gives back the typed credentials.
                WebProxy proxy = OtherUtils.GetProxyByReg();
                Assert.Equal(new Uri("http://127.0.0.1:3128/"), proxy.Address);
                NetworkCredential credential = (NetworkCredential)proxy.Credentials;
                Assert.Equal(new[] { "proxyuser", "proxypass", "corp" }, new[] { credential.UserName, credential.Password, credential.Domain });
                // A new dialog loads the saved values back into the same boxes.
                using (frmNetSet again = new frmNetSet())
                    Assert.Equal(values, boxes.Select(name => Field<TextBox>(again, name).Text));
            }
            finally
            {
                // The proxy path lies outside Key, so each value is removed here, with missing
                // ones ignored.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(OtherUtils.GetProxyRegPath()))
                    foreach (string name in new[] { "NetType", "NetAddress", "NetPort", "NetUserName", "NetPassword", "NetDomain" }) key.DeleteValue(name, false);
            }
        }

        [Theory]
        [InlineData("qq123456", "该软件没有授权！")]
        [InlineData("wrong", "第三方帐号授权失败！")]
        public void ThirdPartySignIn(string password, string expected)
        {
            // OtherLoginUrl points at the fixture's server for this run.
            UseSetting("OtherLoginUrl", _server.Url + "/DCWebService/OtherLoginService.asmx");
            string message = null;
            bool filled = false;
            // The first tick with the dialog up fills it once and queues the OK click with
            // BeginInvoke, so the click runs from the dialog's own loop rather than inside the
            // tick; once a message box is seen its text is kept and the dialog closed, ending the
            // modal Click.
            Run(() => Click(_page.picQQlogin), () => true, form =>
            {
                message = CloseMessageBox(form) ?? message;
                if (!(form is frmOtherLogin)) return;
                if (message != null)
                {
                    form.Close();
                }
                else if (!filled)
                {
                    filled = true;
                    Field<TextBox>(form, "txtAccount").Text = "10001";
                    Field<TextBox>(form, "txtPassword").Text = password;
                    form.BeginInvoke((MethodInvoker)(() => Field<Button>(form, "btnOK").PerformClick()));
                }
            });
            // Both the licence refusal and the failed authorisation keep the sign-in form open and
            // write no IsSSO value.
            Assert.Equal(expected, message);
            Assert.True(_form.Visible);
            Assert.Null(Value("IsSSO"));
        }

        [Fact]
        public void GrantedThirdPartySignInClosesWithOk()
        {
            GlobalDefines.Is_individual = false;
            Run(() => Click(_page.picWeiboLogin), () => true, form =>
            {
                if (!(form is frmOtherLogin)) return;
                // LoginSuccess is set by reflection as a granted third-party sign-in would, then
                // the dialog is closed.
                typeof(frmOtherLogin).GetProperty("LoginSuccess").SetValue(form, true);
                form.Close();
            });
            Assert.Equal(DialogResult.OK, _form.DialogResult);
            Assert.True(GlobalDefines.Is_individual);
            // A granted third-party sign-in records IsSSO "1" and sets Is_individual.
            Assert.Equal("1", Value("IsSSO"));
        }
    }
}
