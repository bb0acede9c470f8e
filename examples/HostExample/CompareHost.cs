using System;
using System.Data;
using CompareSuperCenter;
using SuperCenterInteFace;
using Velnera.Utils;

namespace HostExample
{
    /// <summary>
    /// Opens the comparison window on the local sample project against the centre at staticData.sUrl:
    /// `compare` as a drawing host (SuperWorks mode, the short Init), `compare quote` as a quotation host,
    /// which shows the market and cost prices.
    /// </summary>
    internal static class CompareHost
    {
        internal static int Run(DataSet sampleProject, string[] args)
        {
            DataRow project = sampleProject.Tables["T_Projects"].Rows[0];
            string projectId = project["F_Project_ID"].ToString();
            string name = project["F_Name"].ToString();
            double price = Convert.ToDouble(project["F_Price"]);
            bool quotation = args.Length > 1 && args[1] == "quote";
            GlobalDefines.IsShowPrice = quotation;
            GlobalDefines.IsShowPrice2 = quotation;
            using (frmCompareSuperCenter form = new frmCompareSuperCenter())
            {
                form.InputDataSource = sampleProject;
                if (quotation)
                {
                    form.Init(staticData.sEntUser, staticData.sUser, staticData.sPassword, projectId, name, price, staticData.sUrl, false, GlobalDefines.SoftwareSubmitFrom.winner, staticData.sDogId);
                }
                else
                {
                    form.Init(staticData.sEntUser, staticData.sUser, staticData.sPassword, projectId, name, price, staticData.sUrl, GlobalDefines.SoftwareSubmitFrom.superworks_v90, staticData.sDogId);
                }
                form.ShowDialog();
            }
            return 0;
        }
    }
}
