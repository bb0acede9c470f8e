using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SuperCenterInteFace;

namespace HostExample
{
    /// <summary>
    /// bomlib, parts and wait: each opens its dialog as a host does and prints what it returns.
    /// </summary>
    internal static class LibraryHost
    {
        /// <summary>The sample project and its cabinet AA1 (出线柜), which takes the picked BOM lines.</summary>
        private const string Project = "30000000-0000-0000-0000-000000000001";
        private const string Cabinet = "40000000-0000-0000-0000-000000000005";

        internal static int RunBomLibrary()
        {
            using (var form = new BomImportForm { F_Project_ID = Project, F_ProjectTree_ID = Cabinet })
            {
                DialogResult result = form.ShowDialog();
                Console.WriteLine("bomlib: " + result + ", " + form.ResultTable.Rows.Count + " rows for cabinet " + Cabinet);
                Print(form.ResultTable, "F_OrderID", "F_Name", "F_Model", "F_Unit", "F_Numbers", "F_Parent_BOM_ID");
            }
            return 0;
        }

        internal static int RunParts()
        {
            using (var form = new Dq123Form(staticData.sEntUser, staticData.sUser, staticData.sPassword, staticData.sHost))
            {
                form.ShowDialog();
                Console.WriteLine("parts: " + form.ResultTable.Rows.Count + " rows");
                Print(form.ResultTable, "F_Name", "F_Model", "F_Unit", "F_Manufacturer_Name", "F_Price");
            }
            return 0;
        }

        /// <summary>The notice stays up while the host loads its local data, then the host closes it.</summary>
        internal static int RunWait()
        {
            var form = new UpdataForm();
            form.Show();
            form.Refresh();
            DataSet project = Program.LoadSampleProject();
            Console.WriteLine("wait: notice shown while " + project.Tables.Count + " tables loaded");
            form.Close();
            Console.WriteLine("wait: notice closed");
            return 0;
        }

        private static void Print(DataTable table, params string[] columns)
        {
            foreach (DataRow row in table.Rows)
            {
                Console.WriteLine("  " + string.Join("\t", columns.Select(column => row[column].ToString())));
            }
        }
    }
}
