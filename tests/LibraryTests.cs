/*
 * Drives the library forms on the test thread: the BOM library's sign-in path against the
 * fixture's server, its template and line trees after a load, the component search dialog and the
 * wait notice. Forms are shown without a modal loop and advanced with Application.DoEvents. A
 * timer started in the constructor closes each message box it finds and records the text in
 * _messages, so tests assert on the texts in the order they appeared. Private fields and handlers
 * are reached by reflection; Library fills the control's fields and runs its worker-completed
 * handler directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using SuperCenterInteFace;
using TaskImportControl;
using Velnera.Common.DataWS;
using Xunit;

namespace SuperCenter.Tests
{
    /// <summary>
    /// The BOM library (BomImportForm), the component library (Dq123Form) and the wait notice (UpdataForm).
    /// </summary>
    public class LibraryTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Tree-node id the BOM library is opened for; every returned row must carry it as
        /// F_ProjectTree_ID.
        /// </summary>
        private const string Cabinet = "40000000-0000-0000-0000-000000000005";
        private readonly ServerFixture _server;

        /// <summary>The texts of the message boxes this thread showed, each closed as it appeared.</summary>
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// A WinForms timer ticks only while its thread pumps messages, whether in Pump or inside a
        /// modal loop, so boxes are closed only during those waits.
        /// </summary>
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        public LibraryTests(ServerFixture server)
        {
            _server = server;
            _timer.Tick += (sender, e) =>
            {
                // Only boxes whose handle belongs to this thread are taken, and at most one per
                // tick; its text is read from the private msgbox_text field before Close.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && !form.InvokeRequired);
                if (box != null)
                {
                    _messages.Add((string)Field(box, "msgbox_text"));
                    box.Close();
                }
            };
            _timer.Start();
        }

        /// <summary>
        /// Disposing the timer stops it, so it stops closing boxes once this test instance is done.
        /// </summary>
        public void Dispose()
        {
            _timer.Dispose();
        }

        private static object Field(object target, string name)
        {
            // Reads a private instance field by its exact name.
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Pumps this thread's messages until done (at most a minute).
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            // The condition is checked before each DoEvents, with 10 ms sleeps between rounds; on
            // timeout Pump simply returns and the caller's next assertion reports the failure.
            for (DateTime end = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < end; Thread.Sleep(10))
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Opens the BOM library with this sign-in and returns the messages it showed before it closed.
        /// </summary>
        private List<string> SignIn(string password, string url)
        {
            // The form takes its sign-in from the static staticData fields, so they are set before
            // it is created and shown, and each call overwrites the previous values.
            staticData.sUrl = url;
            staticData.sEntUser = "sample";
            staticData.sUser = "admin";
            staticData.sPassword = password;
            staticData.sDogId = "";
            using (var form = new BomImportForm { F_ProjectTree_ID = Cabinet })
            {
                form.Show();
                // Every sign-in path tested ends with DialogResult OK and an empty ResultTable,
                // refused ones included; only the messages shown on the way tell them apart.
                Pump(() => form.DialogResult == DialogResult.OK);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(0, form.ResultTable.Rows.Count);
                // Returns the shared _messages list, so a second SignIn in the same test appends
                // to the first call's texts.
                return _messages;
            }
        }

        [Fact]
        public void BomLibrarySignInEndsAtTheLicenceRefusal()
        {
            Assert.Equal(new[] { "请插入加密狗！" }, SignIn("123456", _server.Url));
        }

        [Fact]
        public void BomLibrarySignInShowsWrongPasswordAndNoServer()
        {
            SignIn("wrong", _server.Url);
            // The first call records the wrong-password text and the second, against a port with
            // no server, adds the connection failure, giving two entries in that order.
            Assert.Equal(new[] { "用户名或密码不正确。", "连接共享中心服务器失败！" }, SignIn("123456", "http://127.0.0.1:" + ServerFixture.FreePort()));
        }

        /// <summary>
        /// The form's control as a granted sign-in leaves it: the library loaded by the worker's calls.
        /// </summary>
        private BOMImportControl Library(BomImportForm form, bool isSelectCab)
        {
            var control = (BOMImportControl)Field(form, "bomImportControl1");
            var service = new DataService { Url = _server.Url + "/DCWebService/DataService.asmx" };
            Type type = typeof(BOMImportControl);
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            type.GetField("m_DataService", flags).SetValue(control, service);
            type.GetField("_F_ProjectTree_ID", flags).SetValue(control, Cabinet);
            type.GetField("_isSelectCab", flags).SetValue(control, isSelectCab);
            // The factory is looked up by the tenant name and its guid passed as a string to fetch
            // the template trees.
            type.GetField("_templateTrees", flags).SetValue(control, service.GetProjectTemplateTreeListByFactoryId(service.GetOneFactoryByName("sample").guid.ToString()));
            // Run with no error and no cancellation, the completed handler builds the template
            // tree from the fields set above.
            Call(control, "backgroundWorker1_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));
            return control;
        }

        private static NodeCollection Nodes(Control control, string tree)
        {
            return ((AdvTree)Field(control, tree)).Nodes;
        }

        private static void Select(BOMImportControl control, int template)
        {
            // Searches the second level of the template tree, templates under their groups, and
            // matches the tag id built from the digit: Select(control, 2) looks for an id ending
            // 000000000002, so only 0 to 9 form a valid id.
            var templates = (AdvTree)Field(control, "advTreeTemplate");
            templates.SelectedNode = templates.Nodes.Cast<Node>().SelectMany(node => node.Nodes.Cast<Node>())
                .Single(node => ((ProjectTemplateTreeDTO)node.Tag).F_ProjectTemplateTree_ID == "50000000-0000-0000-0000-00000000000" + template);
        }

        [Fact]
        public void BomLibraryReturnsTheTickedLinesForTheCallersCabinet()
        {
            using (var form = new BomImportForm { F_ProjectTree_ID = Cabinet })
            {
                BOMImportControl control = Library(form, false);
                NodeCollection templates = Nodes(control, "advTreeTemplate");
                Assert.Equal(new[] { "进线柜", "出线柜" }, templates.Cast<Node>().Select(node => node.Text));
                Assert.Equal(new[] { "GGD进线柜 1600A", "GGD进线柜 2500A" }, templates[0].Nodes.Cast<Node>().Select(node => node.Text));
                Select(control, 2);
                NodeCollection lines = Nodes(control, "advTreeBom");
                // Top-level lines of template 2, the first of which has one child line.
                Assert.Equal(new[] { "框架断路器", "电流互感器", "多功能电力仪表", "柜体" }, lines.Cast<Node>().Select(node => node.Text));
                Assert.Equal("电动操作机构", lines[0].Nodes[0].Text);
                // Only two top-level lines are ticked, yet the result below has three rows: the
                // first line's child comes along with it.
                lines[0].Checked = true;
                lines[1].Checked = true;

                Call(control, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                DataRow[] rows = form.ResultTable.Select();
                // Rows come out parent then child; the child gets F_OrderID 0 and its
                // F_Parent_BOM_ID is its parent's new F_BOM_ID, while top-level lines get 1 and 2
                // and a DBNull parent.
                Assert.Equal(new[] { "框架断路器", "电动操作机构", "电流互感器" }, rows.Select(row => row["F_Name"]));
                Assert.All(rows, row => Assert.Equal(new Guid(Cabinet), row["F_ProjectTree_ID"]));
                Assert.Equal(new object[] { 1, 0, 2 }, rows.Select(row => row["F_OrderID"]));
                Assert.Equal(rows[0]["F_BOM_ID"], rows[1]["F_Parent_BOM_ID"]);
                Assert.Equal(DBNull.Value, rows[2]["F_Parent_BOM_ID"]);
                Assert.Equal(new object[] { "LMZ1-0.66 1600/5", 3.0, 180.0, 0.85, "正泰" },
                    new[] { rows[2]["F_Model"], rows[2]["F_Numbers"], rows[2]["F_Marked_Price"], rows[2]["F_Discount"], rows[2]["F_Manufacturer"] });
                Assert.Empty(_messages);
            }
        }

        [Fact]
        public void BomLibraryCancelGivesNoRows()
        {
            using (var form = new BomImportForm { F_ProjectTree_ID = Cabinet })
            {
                BOMImportControl control = Library(form, false);
                Select(control, 2);
                Nodes(control, "advTreeBom")[0].Checked = true;
                // Cancel drops the ticked line and leaves ResultTable empty.
                Call(control, "btnCancel_Click", null, EventArgs.Empty);
                Assert.Equal(0, form.ResultTable.Rows.Count);
            }
        }

        [Fact]
        public void BomLibraryTakesAWholeTemplateWhenSelectingCabinetsAndAsksForAPickOtherwise()
        {
            using (var form = new BomImportForm { F_ProjectTree_ID = Cabinet })
            {
                BOMImportControl control = Library(form, false);
                Select(control, 2);
                // With _isSelectCab false and nothing ticked, OK shows one message and leaves
                // DialogResult other than OK.
                Call(control, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "请选择要导入的BOM！" }, _messages);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            using (var form = new BomImportForm { F_ProjectTree_ID = Cabinet })
            {
                BOMImportControl control = Library(form, true);
                Select(control, 5);
                // With _isSelectCab true the lines have no check boxes, and OK returns every line
                // of template 5 in tree order.
                Assert.False(Nodes(control, "advTreeBom")[0].CheckBoxVisible);
                Call(control, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "NSX250N 3P 250A", "NSX100N 3P 100A", "LC1D32M7C" }, form.ResultTable.Select().Select(row => row["F_Model"]));
            }
        }

        private static Dq123Form Parts(string tenant, string url)
        {
            // Creates and shows the dialog for the given tenant; the caller's using block disposes
            // it.
            var form = new Dq123Form(tenant, "admin", "123456", url);
            form.Show();
            return form;
        }

        private static void Click(Dq123Form form, string button)
        {
            ((Button)Field(form.Controls[0], button)).PerformClick();
        }

        /// <summary>
        /// Searches for keyword and returns the listed product names.
        /// </summary>
        private static string[] Search(Dq123Form form, string keyword)
        {
            ((TextBox)Field(form.Controls[0], "tbName")).Text = keyword;
            // The buttons and boxes sit on the form's first control and are found there by field
            // name; the search fills advTreeProduct and its top-level texts are returned.
            Click(form, "btnSearch");
            return Nodes(form.Controls[0], "advTreeProduct").Cast<Node>().Select(node => node.Text).ToArray();
        }

        [Fact]
        public void PartsSearchReturnsTheMatchesAndAddReturnsTheTickedOnes()
        {
            using (Dq123Form form = Parts("sample", _server.Url))
            {
                // Two of the three matches share a name; ticking the second and third returns
                // their models in tree order.
                Assert.Equal(new[] { "框架断路器", "塑壳断路器", "塑壳断路器" }, Search(form, "断路器"));
                NodeCollection products = Nodes(form.Controls[0], "advTreeProduct");
                products[1].Checked = true;
                products[2].Checked = true;
                Click(form, "btnAdd");
                // Add closes and disposes the form, yet ResultTable stays readable afterwards.
                Assert.True(form.IsDisposed);
                Assert.Equal(new[] { "NSX250N 3P 250A", "NSX100N 3P 100A" }, form.ResultTable.Select().Select(row => row["F_Model"]));
                Assert.Equal(2860.0, form.ResultTable.Rows[0]["F_Price"]);
                Assert.Equal(new Guid("70000000-0000-0000-0000-000000000002"), form.ResultTable.Rows[0]["F_Product_ID"]);
                Assert.Empty(_messages);
            }
        }

        [Fact]
        public void PartsEmptyOrUnmatchedSearchListsNothingAndAddNeedsAPick()
        {
            using (Dq123Form form = Parts("sample", _server.Url))
            {
                // The blank keyword records one message and the unmatched one records none; Add
                // with nothing ticked records the second message and keeps the form open.
                Assert.Empty(Search(form, "  "));
                Assert.Empty(Search(form, "变压器"));
                Click(form, "btnAdd");
                Assert.Equal(new[] { "请输入元件名称！", "请选择元件！" }, _messages);
                Assert.False(form.IsDisposed);
                Assert.Equal(0, form.ResultTable.Rows.Count);
            }
        }

        [Theory]
        [InlineData("nobody", "")]
        [InlineData("sample", "no server")]
        public void PartsSearchShowsTheFailureForAnUnknownEnterpriseOrNoServer(string tenant, string server)
        {
            // An empty server argument uses the fixture, anything else a port from FreePort; an
            // unknown tenant and an unreachable server both show the same single message.
            using (Dq123Form form = Parts(tenant, server == "" ? _server.Url : "http://127.0.0.1:" + ServerFixture.FreePort()))
            {
                Assert.Empty(Search(form, "断路器"));
                Assert.Equal(new[] { "获取元件库失败！" }, _messages);
            }
        }

        [Fact]
        public void WaitNoticeShowsItsMessageUntilItsOwnerClosesIt()
        {
            // Shown without an owner and pumped for 300 ms; it stays visible until Close, which
            // disposes it because it was opened with Show.
            var form = new UpdataForm();
            form.Show();
            form.Refresh();
            DateTime end = DateTime.Now.AddMilliseconds(300);
            Pump(() => DateTime.Now > end);
            Assert.True(form.Visible);
            Assert.Equal("正在更新数据，请稍候...", form.Controls[0].Text);
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
