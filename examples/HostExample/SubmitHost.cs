using System;
using System.Data;
using SuperCenterInteFace;

namespace HostExample
{
    internal static class SubmitHost
    {
        /// <summary>
        /// Opens ToSuperCenterForm on the sample project (T_Project_Tree, T_BOM, T_DEL_BOM as submitDs) and
        /// prints resultDs, the cabinets whose lists changed, when it closes.
        /// </summary>
        internal static int Run(DataSet sampleProject)
        {
            DataRow project = sampleProject.Tables["T_Projects"].Rows[0];
            using (ToSuperCenterForm form = new ToSuperCenterForm())
            {
                form.F_Project_ID = project["F_Project_ID"].ToString();
                form.F_Name = project["F_Name"].ToString();
                form.bSelected = true;
                form.submitDs = sampleProject;
                form.ShowDialog();
                Console.WriteLine(form.resultDs.GetXml());
            }
            return 0;
        }
    }
}
