using System;
using System.Windows.Forms;
using SuperCenterInteFace;
using Velnera.Common;

namespace HostExample
{
    /// <summary>
    /// The sign-in dialog: a form holding LoginUserControl2, set up against the centre at staticData.sUrl;
    /// the last sign-in is remembered under HKCU\Software\Microsoft\HostExample. Prints how it closed.
    /// </summary>
    internal static class LoginHost
    {
        internal const string RegistryKey = "Software\\Microsoft\\HostExample";

        internal static int Run()
        {
            using (Form form = new Form())
            {
                LoginUserControl2 login = new LoginUserControl2();
                bool loginSuccess = false;
                login.LoginSuccess += delegate { loginSuccess = true; };
                form.Controls.Add(login);
                form.ClientSize = login.Size;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Text = "登录";
                login.Initialize(new DataLayer2(staticData.sUrl), RegistryKey, false, "", "HostExample", "SuperCenter 示例", "1.0", null, false);
                DialogResult result = form.ShowDialog();
                Console.WriteLine("login: " + result + (loginSuccess ? ", LoginSuccess raised" : ""));
                return result == DialogResult.OK ? 0 : 1;
            }
        }
    }
}
