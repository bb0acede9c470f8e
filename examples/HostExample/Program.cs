using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SuperCenterInteFace;

namespace HostExample
{
    /// <summary>
    /// A host program's part, and nothing more: reads the centre's address and the sign-in from App.config,
    /// fills staticData, loads the local sample project and opens the dialog named by the first argument.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            staticData.sUrl = ConfigurationManager.AppSettings["ServerUrl"];
            staticData.sEntUser = ConfigurationManager.AppSettings["TenantName"];
            staticData.sUser = ConfigurationManager.AppSettings["UserName"];
            staticData.sPassword = ConfigurationManager.AppSettings["Password"];
            staticData.sDogId = ConfigurationManager.AppSettings["DogId"];
            staticData.sHost = staticData.sUrl;

            switch (args.Length > 0 ? args[0] : "")
            {
                case "login": return LoginHost.Run();
                case "select": return SelectHost.Run();
                case "submit": return SubmitHost.Run(LoadSampleProject());
                case "bomlib": return LibraryHost.RunBomLibrary();
                case "parts": return LibraryHost.RunParts();
                case "wait": return LibraryHost.RunWait();
                case "compare": return CompareHost.Run(LoadSampleProject(), args);
                default:
                    Console.WriteLine("usage: HostExample login | select | submit | bomlib | parts | compare | wait");
                    return 2;
            }
        }

        /// <summary>The host's local copy of the centre's sample project.</summary>
        internal static DataSet LoadSampleProject()
        {
            var ds = new DataSet();
            ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleProject.xml"), XmlReadMode.ReadSchema);
            return ds;
        }
    }
}
