using System;
using System.Data;
using System.Windows.Forms;
using SuperCenterInteFace;

namespace HostExample
{
    /// <summary>
    /// Opens the centre's project library twice, plain and then limited to the cabinets of the local
    /// sample project, and prints the tables an OK close hands back.
    /// </summary>
    internal static class SelectHost
    {
        internal static int Run()
        {
            Show(new SelectForm());

            SelectForm form = new SelectForm();
            foreach (DataRow row in Program.LoadSampleProject().Tables["T_Project_Tree"].Rows)
            {
                if (row["F_Style"].ToString() != "100")
                {
                    form.cabList.Add(row["F_ProjectTree_ID"].ToString());
                }
            }
            Show(form);
            return 0;
        }

        private static void Show(SelectForm form)
        {
            using (form)
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (DataTable table in form.ResultDs.Tables)
                    {
                        Console.WriteLine(table.TableName + ": " + table.Rows.Count);
                    }
                }
            }
        }
    }
}
