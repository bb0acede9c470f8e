/*
 * Exercises the DataLayer and DataLayer2 clients against the server that ServerFixture runs for
 * the whole class. Each test checks a call's result code and then reads the rows the call left in
 * the matching Ds property, so a read must follow its call. Every layer comes from Layer, which
 * uses the fixture's Url and the supercenter submit source. Seeded rows are found by fixed GUID
 * constants and by the Tree helper. The last test points the clients at a port from FreePort to
 * check how a failed connection is reported.
 */
using System;
using System.Data;
using System.Linq;
using Velnera.Common;
using Velnera.Common.DataWS;
using Velnera.Common.DTO;
using Velnera.Common.SCDataWS;
using Velnera.Utils;
using Xunit;

namespace SuperCenter.Tests
{
    public class DataLayerTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// GUID of the seeded project that every project, tree, version and task assertion below is
        /// made against.
        /// </summary>
        private const string Project = "30000000-0000-0000-0000-000000000001";
        /// <summary>
        /// Member id asserted as the nickname row in the member list and as the submitter stored by
        /// InsertBomsDataSet2.
        /// </summary>
        private const string Zhang = "20000000-0000-0000-0000-000000000002";
        /// <summary>
        /// Member id that is the executor of tree node 5, and the member whose task filter yields
        /// exactly the seeded project.
        /// </summary>
        private const string Wang = "20000000-0000-0000-0000-000000000004";
        private readonly ServerFixture _server;

        public DataLayerTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Pads n into the last 12-digit group, e.g. Tree(5) gives
        /// 40000000-0000-0000-0000-000000000005, so the result is a valid GUID both for new
        /// Guid(...) and inside row filter strings.
        /// </summary>
        private static string Tree(int n)
        {
            return "40000000-0000-0000-0000-" + n.ToString("D12");
        }

        /// <summary>
        /// dogId defaults to empty; the first test shows that an empty value makes GetTicket answer
        /// INSERT_DOGID after a good password, while a non-empty one gives WRONG_DOGID.
        /// </summary>
        private DataLayer Layer(string dogId = "")
        {
            return DataLayer.getInstance(_server.Url, GlobalDefines.SoftwareSubmitFrom.supercenter, dogId);
        }

        private static void AssertColumns(DataTable table, params string[] columns)
        {
            // Collects every expected name the table lacks, so a failure lists all missing columns
            // at once instead of stopping at the first.
            Assert.Empty(columns.Where(column => !table.Columns.Contains(column)));
        }

        [Fact]
        public void GetTicketChecksThePasswordThenRefusesTheLicence()
        {
            DataLayer layer = Layer();
            // A wrong password is reported before any licence check; with the right password, the
            // empty dog id from Layer yields INSERT_DOGID.
            Assert.Equal(DataLayerResult.WRONG_USER_PASS_WORD, layer.GetTicket("sample", "admin", "wrong", layer._EncryptString, false, true));
            Assert.Equal(DataLayerResult.INSERT_DOGID, layer.GetTicket("sample", "admin", "123456", layer._EncryptString, false, true));
            layer = Layer("D0G-42");
            Assert.Equal(DataLayerResult.WRONG_DOGID, layer.GetTicket("sample", "admin", "123456", layer._EncryptString, false, true));
        }

        [Fact]
        public void NewLoginChecksThePasswordThenRefusesTheLicence()
        {
            DataLayer2 login = new DataLayer2(_server.Url);
            // Tenant "sample" and the empty tenant are both tried: with the empty tenant the admin
            // account fails authentication, while the demo account authenticates and is then
            // refused.
            Assert.Equal(DataLayerResult.AuthenticationFailure, login.NewLogin("sample", "admin", "wrong"));
            Assert.Equal(DataLayerResult.NoAuthorization, login.NewLogin("sample", "admin", "123456"));
            Assert.Equal(DataLayerResult.AuthenticationFailure, login.NewLogin("", "admin", "123456"));
            Assert.Equal(DataLayerResult.NoAuthorization, login.NewLogin("", "demo", "demo11"));
        }

        [Fact]
        public void ProjectCallsReturnTheSeededRows()
        {
            DataLayer layer = Layer();
            Assert.Equal(DataLayerResult.OK, layer.GetMemberList());
            DataTable members = layer.DsMember.Tables[0];
            // Rows are picked with DataTable.Select filters built from the constants; the member
            // list must not carry a password column.
            Assert.Equal("张工", members.Select("F_Member_ID='" + Zhang + "'")[0]["F_NickName"]);
            Assert.False(members.Columns.Contains("F_Password"));

            Assert.Equal(DataLayerResult.Success, layer.GetOneProject(Project));
            AssertColumns(layer.DsOneProject.Tables[0], "F_Name", "F_QuotationTime", "F_Custom_Name", "F_Factory_Tel");
            Assert.Equal("滨江花园配电工程", layer.DsOneProject.Tables[0].Rows[0]["F_Name"]);
            // An unknown project id still returns Success, only with no rows, so a caller has to
            // check the row count rather than the result code.
            Assert.Equal(DataLayerResult.Success, layer.GetOneProject(Guid.NewGuid().ToString()));
            Assert.Empty(layer.DsOneProject.Tables[0].Rows);

            Assert.Equal(DataLayerResult.Success, layer.GetProjectTreeList(Project));
            DataTable tree = layer.DsProjectTree.Tables[0];
            AssertColumns(tree, "F_ProjectTree_ID", "F_ParentID", "F_Name", "F_Name2", "F_Style", "F_Number", "F_Is_Approved", "F_Price2", "F_BOM_XML");
            // Nine seeded nodes. Node 5 has F_Style 7 and its parent has F_Style 100; node 9 is a
            // root, and its DBNull parent reads as an empty string through ToString.
            Assert.Equal(9, tree.Rows.Count);
            DataRow cabinet = tree.Select("F_ProjectTree_ID='" + Tree(5) + "'")[0];
            Assert.Equal(7, cabinet["F_Style"]);
            Assert.Equal(100, tree.Select("F_ProjectTree_ID='" + cabinet["F_ParentID"] + "'")[0]["F_Style"]);
            Assert.Equal("", tree.Select("F_ProjectTree_ID='" + Tree(9) + "'")[0]["F_ParentID"].ToString());

            Assert.Equal(DataLayerResult.Success, layer.GetProjectTreeAssignList(Project));
            DataTable assign = layer.DsProjectTreeAssign.Tables[0];
            AssertColumns(assign, "F_ProjectTree_ID", "F_Executor", "F_Plan_Finish_Time", "F_Remark");
            Assert.Equal(Wang, assign.Select("F_ProjectTree_ID='" + Tree(5) + "'")[0]["F_Executor"]);
        }

        [Fact]
        public void VersionListsGiveCurrentAllAndNewestBySource()
        {
            DataLayer layer = Layer();
            string[] cabinet = { Tree(5) };
            Assert.Equal(DataLayerResult.Success, layer.GetProjectTreeBomListAllVersion(Project, cabinet));
            DataTable all = layer.DsBomListAllVersion.Tables[0];
            AssertColumns(all, "F_ProjectTree_ID", "F_Submit_From", "F_Is_Current", "F_Is_SubCurrent", "F_Submit_Time", "F_Submit", "F_BOM_XML");
            // All-version rows arrive ordered by submit source, one from source 2 and then two
            // from source 1, of which exactly one is flagged F_Is_SubCurrent.
            Assert.Equal(new[] { 2, 1, 1 }, all.Rows.Cast<DataRow>().Select(row => (int)row["F_Submit_From"]));
            Assert.Equal(1, all.Select("F_Submit_From=1 and F_Is_SubCurrent=1").Length);

            // An empty id array asks for every node that has a version: five rows here, and node
            // 2's current version came from source 3.
            Assert.Equal(DataLayerResult.Success, layer.GetProjectTreeBomListLatestVersion(Project, new string[0]));
            DataTable latest = layer.DsBomListLatestVersion.Tables[0];
            Assert.Equal(5, latest.Rows.Count);
            DataRow current = latest.Select("F_ProjectTree_ID='" + Tree(2) + "'")[0];
            Assert.Equal("3", current["F_Submit_From"].ToString());
            // The stored XML is turned back into BOM rows in a table shaped by
            // IntDataTableColumns; each row's F_MD5 must equal what GetMD5 computes from that same
            // row.
            DataTable bom = new DataTable();
            BomDTO.IntDataTableColumns(bom);
            BomDTO.Xml2DataTable(current["F_BOM_XML"].ToString(), Tree(2), bom);
            Assert.Equal(8, bom.Rows.Count);
            Assert.Equal(BomDTO.GetMD5(bom.Rows[0]), bom.Rows[0]["F_MD5"]);

            // Newest version from source 1 only, limited to the cabinet node; Single fails if more
            // than one row comes back.
            Assert.Equal(DataLayerResult.Success, layer.GetProjectTreeBomListLastVersionBySource(Project, 1, cabinet));
            DataRow bySource = layer.DsBomListLastVersionBySource.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2024, 3, 9, 9, 45, 0), bySource["F_Submit_Time"]);
        }

        [Fact]
        public void GetTaskListPagesSortsAndFilters()
        {
            DataLayer layer = Layer();
            // SortType true gives descending creation time, as the ordering check on the page
            // shows; "all" lifts the member filter.
            QueryTaskDTO query = new QueryTaskDTO { OrderName = "F_Create_Time", SortType = true, F_Member_ID = "all" };
            // Page size 10, page 3: IntTaskCount is 28, so page 3 holds RowNumber 21 through 28,
            // the final 8 rows.
            Assert.Equal(DataLayerResult.ACK_OK, layer.GetTaskList(query, 10, 3));
            Assert.Equal(28, layer.IntTaskCount);
            DataRow[] page = layer.DsTask4Page.Tables[0].Select();
            Assert.Equal(Enumerable.Range(21, 8), page.Select(row => (int)row["RowNumber"]));
            Assert.Equal(page.Select(row => (DateTime)row["F_Create_Time"]).OrderByDescending(time => time), page.Select(row => (DateTime)row["F_Create_Time"]));
            AssertColumns(layer.DsTask4Page.Tables[0], "F_Name", "TotalCount", "ApprovedCount", "F_BOM_Last_Submit_Time", "F_BOM_Last_Submit_AccountName",
                "F_Identifier", "F_Priority", "F_Create_User_Account", "F_Status", "F_Project_ID");

            // The free-text filter narrows to one task; its line totals (2 lines, 0 approved) and
            // the last submitter's name come back as columns of the same row.
            query.QueryStr = "二号楼";
            layer.GetTaskList(query, 10, 1);
            DataRow locked = layer.DsTask4Page.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 2, 0, "李工" }, new[] { locked["TotalCount"], locked["ApprovedCount"], locked["F_BOM_Last_Submit_AccountName"] });

            // QueryStr and F_Create_User_Account apply together; page size 100 with page 1, and
            // IntTaskCount reports 7 matches.
            query.QueryStr = "张工";
            query.F_Create_User_Account = Zhang;
            layer.GetTaskList(query, 100, 1);
            Assert.Equal(7, layer.IntTaskCount);

            // A member id narrows to that member's tasks, one here in the seeded project; the
            // literal string "null" as F_Member_ID then gives 26 of the 28.
            query = new QueryTaskDTO { OrderName = "F_Name", F_Member_ID = Wang };
            layer.GetTaskList(query, 10, 1);
            Assert.Equal(Project, layer.DsTask4Page.Tables[0].Rows.Cast<DataRow>().Single()["F_Project_ID"].ToString());
            query.F_Member_ID = "null";
            layer.GetTaskList(query, 10, 1);
            Assert.Equal(26, layer.IntTaskCount);

            // StartTime and EndTime bound the tasks by date; two of the seeded tasks fall inside
            // this range.
            query = new QueryTaskDTO { OrderName = "F_Name", F_Member_ID = "all", StartTime = new DateTime(2024, 3, 1), EndTime = new DateTime(2024, 3, 10) };
            layer.GetTaskList(query, 10, 1);
            Assert.Equal(2, layer.IntTaskCount);
        }

        [Fact]
        public void InsertBomsDataSet2StoresANewCurrentVersion()
        {
            DataLayer layer = Layer();
            // What a granted sign-in would leave.
            typeof(DataLayer).GetProperty("CurrentMemberDTO").SetValue(layer, new MemberDTO { F_Member_ID = new Guid(Zhang) });
            // One BOM line for node 3, with its values in the column order IntDataTableColumns
            // sets, serialized into the F_BOM_XML of a single version row.
            DataTable bom = new DataTable();
            BomDTO.IntDataTableColumns(bom);
            bom.Rows.Add(Guid.NewGuid(), new Guid(Tree(3)), DBNull.Value, 1, "计量柜柜体", "KYN28A-12", "面", 1.0);
            DataSet ds = new DataSet();
            DataTable versions = ds.Tables.Add();
            versions.Columns.Add("F_ProjectTree_ID", typeof(Guid));
            versions.Columns.Add("F_Project_ID", typeof(Guid));
            versions.Columns.Add("F_Submit_From", typeof(int));
            versions.Columns.Add("F_BOM_XML", typeof(string));
            versions.Columns.Add("F_Remark", typeof(string));
            versions.Columns.Add("F_Price2", typeof(string));
            // Source 3 with the price passed as the string "17500"; the tree later reads it back
            // as the double 17500.0.
            versions.Rows.Add(new Guid(Tree(3)), new Guid(Project), 3, BomDTO.DataTable2Xml(bom), "改柜体", "17500");

            // The stored submitter is Zhang from CurrentMemberDTO, not the Wang passed as the
            // second argument, as the next assertions show.
            Assert.Equal(DataLayerResult.Success, layer.InsertBomsDataSet2(ds, Wang));
            layer.GetProjectTreeBomListLatestVersion(Project, new[] { Tree(3) });
            DataRow current = layer.DsBomListLatestVersion.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 3, Zhang, BomDTO.DataTable2Xml(bom) }, new[] { current["F_Submit_From"], current["F_Submit"], current["F_BOM_XML"] });
            layer.GetProjectTreeBomListAllVersion(Project, new[] { Tree(3) });
            // After the insert one source-2 version carries F_Is_Current 0 and F_Is_SubCurrent 1,
            // while the new source-3 row is the one returned as latest.
            Assert.Equal(1, layer.DsBomListAllVersion.Tables[0].Select("F_Submit_From=2 and F_Is_Current=0 and F_Is_SubCurrent=1").Length);
            layer.GetProjectTreeList(Project);
            Assert.Equal(17500.0, layer.DsProjectTree.Tables[0].Select("F_ProjectTree_ID='" + Tree(3) + "'")[0]["F_Price2"]);
        }

        [Fact]
        public void WithNoServerListeningACallReturnsAFailure()
        {
            // A port from FreePort; GetTicket, GetTaskList and NewLogin each turn the failed
            // connection into ConnectionFailure rather than throwing.
            string url = "http://127.0.0.1:" + ServerFixture.FreePort();
            DataLayer layer = DataLayer.getInstance(url, GlobalDefines.SoftwareSubmitFrom.supercenter, "");
            Assert.Equal(DataLayerResult.ConnectionFailure, layer.GetTicket("sample", "admin", "123456", layer._EncryptString, false, true));
            Assert.Equal(DataLayerResult.ConnectionFailure, layer.GetTaskList(new QueryTaskDTO(), 10, 1));
            Assert.Equal(DataLayerResult.ConnectionFailure, new DataLayer2(url).NewLogin("sample", "admin", "123456"));
        }
    }
}
