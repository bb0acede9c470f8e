// Stands in for the SuperCenter data centre's data service (see Program.cs): only the web methods
// that Velnera.Common.SCDataWS.SCDataService calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using Velnera.Common.SCDataWS;

namespace SuperCenterServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class SCDataService : WebService
    {
        // Sign-in results, numbered as GlobalDefines.LoginError numbers them.
        private const int AuthenticationFailure = -5;
        private const int IncorrectDog = -10;
        private const int NoAuthorization = -11;
        private const int NoDog = -12;

        private static readonly DataSet Data = CenterData.Data;

        /// <summary>
        /// Checks tenant, user and password. The centre holds no software authorisation, so a right
        /// password is refused with NoAuthorization.
        /// </summary>
        [WebMethod]
        public int NewLogin(string F_Tenant_Login_ID, string F_Login_ID, string F_Password)
        {
            lock (Data)
            {
                return FindMember(F_Tenant_Login_ID, F_Login_ID, F_Password) == null ? AuthenticationFailure : NoAuthorization;
            }
        }

        /// <summary>
        /// Checks tenant, user and password, then the dongle. The centre holds no dongle ids, so a
        /// right password is refused with NoDog (no dongle id given) or IncorrectDog; no ticket and
        /// no member are handed out, and nothing is notified or logged.
        /// </summary>
        [WebMethod]
        public int GetTicket(string F_Tenant_Login_ID, string F_Login_ID, string F_Password, string F_DogID, int F_Submit_From,
            string EncryptString, bool IsNotify, bool IsRecordLog, out Guid F_Member_ID)
        {
            F_Member_ID = Guid.Empty;
            lock (Data)
            {
                if (FindMember(F_Tenant_Login_ID, F_Login_ID, F_Password) == null)
                {
                    return AuthenticationFailure;
                }
            }
            return string.IsNullOrEmpty(F_DogID) ? NoDog : IncorrectDog;
        }

        /// <summary>
        /// A company member signs in with its tenant's login id, a personal one with an empty tenant.
        /// </summary>
        private static DataRow FindMember(string tenantLoginId, string loginId, string password)
        {
            string tenantId = "";
            if (!string.IsNullOrEmpty(tenantLoginId))
            {
                DataRow tenant = CenterData.Rows("T_Tenant", "F_Tenant_Login_ID", tenantLoginId).FirstOrDefault();
                if (tenant == null)
                {
                    return null;
                }
                tenantId = tenant["F_Tenant_ID"].ToString();
            }
            string hash = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(password ?? "")).Select(b => b.ToString("x2")));
            return CenterData.Rows("T_Member", "F_Login_ID", loginId ?? "")
                .FirstOrDefault(member => CenterData.Is(member, "F_Tenant_ID", tenantId) && CenterData.Is(member, "F_Password", hash));
        }

        [WebMethod]
        public DataSet GetMemberList()
        {
            lock (Data)
            {
                DataSet ds = CenterData.ToDataSet("T_Member", Data.Tables["T_Member"].Select("", "F_NickName"));
                ds.Tables[0].Columns.Remove("F_Password");
                return ds;
            }
        }

        [WebMethod]
        public DataSet GetOneProject(string F_Project_ID)
        {
            lock (Data)
            {
                return CenterData.ToDataSet("T_Projects", CenterData.Rows("T_Projects", "F_Project_ID", F_Project_ID));
            }
        }

        [WebMethod]
        public DataSet GetProjectTreeList(string F_Project_ID)
        {
            lock (Data)
            {
                return CenterData.ToDataSet("T_Project_Tree", CenterData.Rows("T_Project_Tree", "F_Project_ID", F_Project_ID)
                    .OrderBy(row => (int)row["F_OrderID"]));
            }
        }

        [WebMethod]
        public DataSet GetProjectTreeAssignList(string F_Project_ID)
        {
            lock (Data)
            {
                return CenterData.ToDataSet("T_Project_Tree_Assign", CenterData.Rows("T_Project_Tree_Assign", "F_Project_ID", F_Project_ID));
            }
        }

        /// <summary>
        /// The current version (F_Is_Current 1) of each listed cabinet.
        /// </summary>
        [WebMethod]
        public DataSet GetProjectTreeBomListLatestVersion(string F_Project_ID, string[] F_ProjectTree_IDs)
        {
            lock (Data)
            {
                return CenterData.ToDataSet("T_Project_Tree_BOM", Versions(F_Project_ID, F_ProjectTree_IDs).Where(row => (int)row["F_Is_Current"] == 1));
            }
        }

        /// <summary>
        /// Every version of each listed cabinet, newest first.
        /// </summary>
        [WebMethod]
        public DataSet GetProjectTreeBomListAllVersion(string F_Project_ID, string[] F_ProjectTree_IDs)
        {
            lock (Data)
            {
                return CenterData.ToDataSet("T_Project_Tree_BOM", Versions(F_Project_ID, F_ProjectTree_IDs));
            }
        }

        /// <summary>
        /// The newest version from the given source (1 quotation, 2 BOM list, 3 drawing) of each
        /// listed cabinet.
        /// </summary>
        [WebMethod]
        public DataSet GetProjectTreeBomListLastVersionBySource(string F_Project_ID, int F_Submit_From, string[] F_ProjectTree_IDs)
        {
            lock (Data)
            {
                return CenterData.ToDataSet("T_Project_Tree_BOM", Versions(F_Project_ID, F_ProjectTree_IDs)
                    .Where(row => (int)row["F_Submit_From"] == F_Submit_From)
                    .GroupBy(row => row["F_ProjectTree_ID"].ToString()).Select(versions => versions.First()));
            }
        }

        /// <summary>
        /// The project's versions, newest first; an empty cabinet list means every cabinet.
        /// </summary>
        private static IEnumerable<DataRow> Versions(string projectId, string[] projectTreeIds)
        {
            return CenterData.Rows("T_Project_Tree_BOM", "F_Project_ID", projectId)
                .Where(row => projectTreeIds == null || projectTreeIds.Length == 0
                    || projectTreeIds.Any(id => CenterData.Is(row, "F_ProjectTree_ID", id)))
                .OrderByDescending(row => (DateTime)row["F_Submit_Time"]);
        }

        /// <summary>
        /// Stores each row (F_ProjectTree_ID, F_Project_ID, F_Submit_From, F_BOM_XML, F_Remark,
        /// F_Price2) as the cabinet's new current version. The versions of the same source stop being
        /// current or sub-current; the old current version of another source becomes that source's
        /// sub-current one. The cabinet keeps F_Price2. The recipients to notify are not kept.
        /// </summary>
        [WebMethod]
        public bool InsertBomsDataSet2(DataSet ds, string sendTo, string F_Submit)
        {
            lock (Data)
            {
                DataTable versions = Data.Tables["T_Project_Tree_BOM"];
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string projectTreeId = row["F_ProjectTree_ID"].ToString();
                    int submitFrom = Convert.ToInt32(row["F_Submit_From"]);
                    foreach (DataRow version in CenterData.Rows("T_Project_Tree_BOM", "F_ProjectTree_ID", projectTreeId))
                    {
                        if ((int)version["F_Submit_From"] == submitFrom)
                        {
                            version["F_Is_Current"] = 0;
                            version["F_Is_SubCurrent"] = 0;
                        }
                        else if ((int)version["F_Is_Current"] == 1)
                        {
                            version["F_Is_Current"] = 0;
                            version["F_Is_SubCurrent"] = 1;
                        }
                    }
                    versions.Rows.Add(Guid.NewGuid(), new Guid(projectTreeId), new Guid(row["F_Project_ID"].ToString()), submitFrom,
                        F_Submit, DateTime.Now, 1, 0, row["F_BOM_XML"].ToString(), row["F_Remark"].ToString(), row["F_Price2"].ToString());

                    double price2;
                    if (double.TryParse(row["F_Price2"].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out price2))
                    {
                        foreach (DataRow cabinet in CenterData.Rows("T_Project_Tree", "F_ProjectTree_ID", projectTreeId))
                        {
                            cabinet["F_Price2"] = price2;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// One page (pageIndex from 1) of the projects that match the query, with their cabinet and
        /// approval counts and their newest BOM submission; count is the number of all matches.
        /// QueryStr matches name or identifier, or the creator given in F_Create_User_Account;
        /// StartTime and EndTime bound the creation day; F_Member_ID is "all", "null" (no cabinet
        /// assigned) or a member id (some cabinet assigned to it); OrderName and SortType (true:
        /// descending) sort.
        /// </summary>
        [WebMethod]
        public DataSet GetTaskList(QueryTaskDTO query, int pageSize, int pageIndex, out int count)
        {
            DataTable tasks = new DataTable("T_Task");
            tasks.Columns.Add("RowNumber", typeof(int));
            tasks.Columns.Add("F_Project_ID", typeof(Guid));
            tasks.Columns.Add("F_Name", typeof(string));
            tasks.Columns.Add("F_Identifier", typeof(string));
            tasks.Columns.Add("F_Priority", typeof(int));
            tasks.Columns.Add("F_Status", typeof(int));
            tasks.Columns.Add("F_Create_User_Account", typeof(string));
            tasks.Columns.Add("F_Create_Time", typeof(DateTime));
            tasks.Columns.Add("TotalCount", typeof(int));
            tasks.Columns.Add("ApprovedCount", typeof(int));
            tasks.Columns.Add("F_BOM_Last_Submit_Time", typeof(DateTime));
            tasks.Columns.Add("F_BOM_Last_Submit_AccountName", typeof(string));
            lock (Data)
            {
                foreach (DataRow project in Data.Tables["T_Projects"].Rows)
                {
                    string projectId = project["F_Project_ID"].ToString();
                    if (!Matches(query, project, projectId))
                    {
                        continue;
                    }
                    DataRow[] cabinets = CenterData.Rows("T_Project_Tree", "F_Project_ID", projectId).Where(row => (int)row["F_Style"] != 100).ToArray();
                    DataRow last = Versions(projectId, null).FirstOrDefault();
                    DataRow submitter = last == null ? null : CenterData.Rows("T_Member", "F_Member_ID", last["F_Submit"].ToString()).FirstOrDefault();
                    tasks.Rows.Add(null, project["F_Project_ID"], project["F_Name"], project["F_Identifier"], project["F_Priority"], project["F_Status"],
                        project["F_Create_User_Account"], project["F_Create_Time"], cabinets.Length, cabinets.Count(row => (bool)row["F_Is_Approved"]),
                        last == null ? DBNull.Value : last["F_Submit_Time"], submitter == null ? "" : submitter["F_NickName"]);
                }
            }

            string orderName = tasks.Columns.Contains(query.OrderName ?? "") ? query.OrderName : "F_Create_Time";
            DataRow[] sorted = tasks.Select("", orderName + (query.SortType ? " DESC" : " ASC"));
            count = sorted.Length;
            DataTable page = tasks.Clone();
            for (int i = (pageIndex - 1) * pageSize; i < Math.Min(count, pageIndex * pageSize); i++)
            {
                DataRow row = page.Rows.Add(sorted[i].ItemArray);
                row["RowNumber"] = i + 1;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(page);
            return ds;
        }

        private static bool Matches(QueryTaskDTO query, DataRow project, string projectId)
        {
            if (!string.IsNullOrEmpty(query.QueryStr)
                && project["F_Name"].ToString().IndexOf(query.QueryStr, StringComparison.OrdinalIgnoreCase) < 0
                && project["F_Identifier"].ToString().IndexOf(query.QueryStr, StringComparison.OrdinalIgnoreCase) < 0
                && !(!string.IsNullOrEmpty(query.F_Create_User_Account) && CenterData.Is(project, "F_Create_User_Account", query.F_Create_User_Account)))
            {
                return false;
            }
            DateTime created = (DateTime)project["F_Create_Time"];
            if ((query.StartTime.HasValue && created < query.StartTime.Value.Date)
                || (query.EndTime.HasValue && created >= query.EndTime.Value.Date.AddDays(1)))
            {
                return false;
            }
            if (string.IsNullOrEmpty(query.F_Member_ID) || query.F_Member_ID == "all")
            {
                return true;
            }
            IEnumerable<string> executors = CenterData.Rows("T_Project_Tree_Assign", "F_Project_ID", projectId)
                .SelectMany(row => row["F_Executor"].ToString().Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
            return query.F_Member_ID == "null"
                ? !executors.Any()
                : executors.Any(id => string.Equals(id, query.F_Member_ID, StringComparison.OrdinalIgnoreCase));
        }
    }
}
