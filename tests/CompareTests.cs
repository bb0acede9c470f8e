/*
 * Drives frmCompareSuperCenter end to end inside xUnit, with the form running on the test thread.
 * Most tests build the form over the sample project read from disk and call Init against the
 * fixture's server URL. A background task answers each modal message box, and the test pumps the
 * message loop until the form's background workers go idle. Start stops after the refused sign-in,
 * and Load then invokes the worker's completion handler by reflection to build both trees. The
 * helpers reach private fields, handlers and protected mouse methods through reflection, and find
 * nodes by a path of names so the tests can check cell text, colour and data keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CompareSuperCenter;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Velnera.Common;
using Velnera.Common.DTO;
using Velnera.Utils;
using Xunit;

namespace SuperCenter.Tests
{
    /// <summary>
    /// frmCompareSuperCenter against the centre stand-in and the host's sample project. Sign-in stops at
    /// the licence refusal; the other tests then load what the worker would after a granted sign-in.
    /// </summary>
    public class CompareTests : IClassFixture<ServerFixture>
    {
        private const string ProjectId = "30000000-0000-0000-0000-000000000001";
        /// <summary>
        /// Tree id of the 进线柜 cabinet under 1#配电室; BOM filters and the version lookup use it.
        /// </summary>
        private const string Cabinet = "40000000-0000-0000-0000-000000000002";
        /// <summary>
        /// Lets reflection reach the form's private fields and handlers and the tree's protected
        /// mouse methods, all of them instance members.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly ServerFixture _server;

        /// <summary>
        /// The fixture is shared by the whole class, so every test talks to the same server URL.
        /// </summary>
        public CompareTests(ServerFixture server)
        {
            _server = server;
        }

        private static DataSet SampleProject()
        {
            // Starts at the test assembly's folder and walks up the parent folders, so the sample
            // file must exist in one of its ancestors.
            DirectoryInfo dir = new FileInfo(new Uri(typeof(CompareTests).Assembly.CodeBase).LocalPath).Directory;
            while (!File.Exists(Path.Combine(dir.FullName, "examples", "HostExample", "SampleProject.xml"))) dir = dir.Parent;
            DataSet ds = new DataSet();
            // ReadSchema takes the column types from the schema written inside the file, so
            // numeric BOM columns arrive as numbers, not strings.
            ds.ReadXml(Path.Combine(dir.FullName, "examples", "HostExample", "SampleProject.xml"), XmlReadMode.ReadSchema);
            return ds;
        }

        /// <summary>Answers the message box that shows text, on whatever thread it shows; true once answered.</summary>
        private static Task<bool> Answer(string text, DialogResult result)
        {
            // The box is polled from a pool thread because the UI thread is blocked inside the
            // modal loop while the box is open.
            return Task.Run(() =>
            {
                // Polls every 50 ms for up to 60 seconds. The task yields false if no matching box
                // shows, so the caller's Assert.True fails instead of hanging.
                for (DateTime end = DateTime.Now.AddSeconds(60); DateTime.Now < end; Thread.Sleep(50))
                {
                    Form box = null;
                    // Matches on the box's private text field as well as its type and visibility,
                    // so a different box that opens at the same time is left alone. OpenForms is
                    // enumerated off the UI thread and can change mid-scan; that raises
                    // InvalidOperationException, which is swallowed so the scan is retried.
                    try { box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && (string)f.GetType().GetField("msgbox_text", Any).GetValue(f) == text); }
                    catch (InvalidOperationException) { }
                    if (box == null) continue;
                    // DialogResult is set through Invoke on the box's own thread; setting it
                    // closes the modal box and hands the result back to the code that showed it.
                    box.Invoke((MethodInvoker)delegate { box.DialogResult = result; });
                    return true;
                }
                return false;
            });
        }

        private static void Pump(Func<bool> until)
        {
            // Runs DoEvents so that queued UI messages are processed, including the worker
            // completion callbacks posted to this thread. It stops when the condition holds or
            // after 60 seconds, and it never throws, so the assertion that follows reports a
            // timeout.
            for (DateTime end = DateTime.Now.AddSeconds(60); !until() && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
        }

        private static T Get<T>(object form, string name)
        {
            // Fields are looked up on frmCompareSuperCenter itself, so this reads only that form's
            // fields, whatever object is passed.
            return (T)typeof(frmCompareSuperCenter).GetField(name, Any).GetValue(form);
        }

        private static void Call(object target, string name, params object[] args)
        {
            // Looks up the method on the target's runtime type by name alone, which reaches
            // AdvTree's protected handlers as well as the form's private ones.
            target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        /// <summary>Starts the form as a host does; the worker's sign-in is refused, as it always is here.</summary>
        private frmCompareSuperCenter Start(bool superWorks, string projectId = ProjectId, Action<frmCompareSuperCenter> host = null)
        {
            frmCompareSuperCenter form = new frmCompareSuperCenter();
            // The data source and any host hook are set before Show and Init, so the first load
            // already sees them.
            form.InputDataSource = SampleProject();
            if (host != null) host(form);
            form.Show();
            // The answering task starts before Init because Init shows the refusal box modally and
            // does not return until the box is closed.
            Task<bool> refusal = Answer("连接共享中心服务器失败！", DialogResult.OK);
            if (superWorks)
                form.Init("sample", "admin", "123456", projectId, "滨江花园配电工程", 230390, _server.Url, GlobalDefines.SoftwareSubmitFrom.superworks_v90, "");
            else
                form.Init("sample", "admin", "123456", projectId, "滨江花园配电工程", 230390, _server.Url, false, GlobalDefines.SoftwareSubmitFrom.winner, "");
            // Result blocks until the task ends and proves that the refusal box was the one
            // answered.
            Assert.True(refusal.Result);
            BackgroundWorker worker = Get<BackgroundWorker>(form, "backgroundWorker1");
            // The sign-in runs on backgroundWorker1; waiting for it to finish keeps its completion
            // handler from racing the Load that comes next.
            Pump(() => !worker.IsBusy);
            return form;
        }

        /// <summary>Loads the started form behind the check, as the worker does after a granted sign-in.</summary>
        private void Load(frmCompareSuperCenter form)
        {
            // Fetches the data layer for the same server and fills its member set, as a granted
            // sign-in would have done.
            DataLayer dataLayer = DataLayer.getInstance(_server.Url, GlobalDefines.SoftwareSubmitFrom.winner, "");
            Assert.Equal(DataLayerResult.OK, dataLayer.GetMemberList());
            // The form's private member set gets a copy, so any change the form makes does not
            // reach back into the shared data layer.
            typeof(frmCompareSuperCenter).GetField("_dsMember", Any).SetValue(form, dataLayer.DsMember.Copy());
            // A completion with Result true and no error or cancel drives the form down its
            // success path, which builds both trees.
            Call(form, "backgroundWorker1_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(true, null, false));
        }

        private frmCompareSuperCenter Open(bool superWorks, string projectId = ProjectId, Action<frmCompareSuperCenter> host = null)
        {
            frmCompareSuperCenter form = Start(superWorks, projectId, host);
            Load(form);
            return form;
        }

        private static AdvTree Left(frmCompareSuperCenter form) { return Get<AdvTree>(form, "advTreeProject"); }

        private static AdvTree Right(frmCompareSuperCenter form) { return Get<AdvTree>(form, "advTreeSCenter"); }

        /// <summary>The node under path (names, or name prefixes for the centre's cabinets) from the root.</summary>
        private static Node At(AdvTree tree, params string[] path)
        {
            Node node = tree.Nodes[0];
            // Each step takes the first child whose text equals the name or starts with the name
            // plus "(". Centre cabinets carry a suffix in brackets, such as "进线柜(图纸BOM最新 …". First
            // throws when no child matches, so a wrong path fails the test at that point.
            foreach (string name in path) node = node.Nodes.Cast<Node>().First(n => n.Text == name || n.Text.StartsWith(name + "("));
            return node;
        }

        private static bool Red(Node node, int cell)
        {
            // A null StyleNormal means no colour was set on the cell, which counts as not red.
            return node.Cells[cell].StyleNormal != null && node.Cells[cell].StyleNormal.TextColor == Color.Red;
        }

        /// <summary>A left click on the node's row, as the mouse gives it.</summary>
        private static void Click(AdvTree tree, Node node)
        {
            // Collapsed ancestors hide the node, so they are expanded first; otherwise the hit
            // test below finds no row.
            for (Node parent = node.Parent; parent != null; parent = parent.Parent) parent.Expand();
            // Scans each pixel row at x = 250 for the first y whose hit test returns the node;
            // First throws if the node never shows within the tree's height.
            int y = Enumerable.Range(0, tree.Height).First(v => tree.GetNodeAt(new Point(250, v)) == node);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 250, y, 0);
            // The protected mouse handlers are called directly, so the tree's own selection logic
            // runs as it does for a real click.
            Call(tree, "OnMouseDown", e);
            Call(tree, "OnMouseUp", e);
        }

        private static void ExpandAll(NodeCollection nodes)
        {
            foreach (Node node in nodes)
            {
                node.Expand();
                ExpandAll(node.Nodes);
            }
        }

        /// <summary>The local BOM rows of that name in cabinet 进线柜.</summary>
        private static DataRow[] Boms(DataSet data, string name)
        {
            // Matches rows by cabinet id and exact name through a DataTable filter built from the
            // text.
            return data.Tables["T_BOM"].Select("F_ProjectTree_ID='" + Cabinet + "' and F_Name='" + name + "'");
        }

        /// <summary>Clicks the first item of one of the form's popups.</summary>
        private static void ClickMenu(frmCompareSuperCenter form, string menu)
        {
            // Only the first sub-item is raised, so each popup is driven through its first entry.
            Get<ButtonItem>(form, menu).SubItems[0].RaiseClick();
        }

        [Fact]
        public void SignInEndsAtTheLicenceRefusal()
        {
            using (frmCompareSuperCenter form = Start(false))
            {
                // With the sign-in refused, neither tree is filled: the project root has no node
                // and the centre tree has no tagged node.
                Assert.Null(Left(form).FindNodeByDataKey(ProjectId));
                Assert.Equal(0, Right(form).Nodes.Cast<Node>().Count(n => n.Tag != null));
            }
        }

        [Fact]
        public void BothTreesLoadAndCompare()
        {
            using (frmCompareSuperCenter form = Open(false))
            {
                Node left = At(Left(form), "1#配电室", "进线柜"), right = At(Right(form), "1#配电室", "进线柜");
                // The centre tree keeps one row for each project row, padding with blank rows, so
                // left and right rows pair up by Index.
                Assert.Equal(left.Nodes.Count, right.Nodes.Count);
                // DataKeyString marks how the centre row differs: "add" means only the centre has
                // the row, "diff" means both have it with a different value, and null means the
                // rows match.
                Assert.Equal("add", At(Right(form), "1#配电室", "进线柜", "避雷器").DataKeyString);
                Node changed = At(Right(form), "1#配电室", "进线柜", "电流互感器");
                Assert.Equal("diff", changed.DataKeyString);
                // Only the quantity in cell 2 differs, so that cell is red on both sides while the
                // name cell stays plain.
                Assert.True(Red(changed, 2) && Red(left.Nodes[changed.Index], 2) && !Red(changed, 1));
                Assert.Null(At(Right(form), "1#配电室", "进线柜", "开关柜柜体").DataKeyString);
                // a cabinet's price is its own BOM rows; a folder's takes in the folders below it
                Assert.Equal("45670.00", left.Cells[4].Text);
                Assert.True(Red(left, 4) && Red(right, 4));
                // The folder total is larger than its 进线柜 cabinet because it also takes in the
                // other cabinets below it.
                Assert.Equal("146770.00", At(Left(form), "1#配电室").Cells[4].Text);
                Node meter = At(Left(form), "1#配电室", "计量柜");
                Assert.Equal(At(Right(form), "1#配电室", "计量柜").Cells[4].Text, meter.Cells[4].Text);
                Assert.False(Red(meter, 4));
            }
        }

        [Fact]
        public void VersionComboSwitchesSources()
        {
            using (frmCompareSuperCenter form = Open(false))
            {
                ComboBox combo = Get<ComboBox>(form, "comboBoxEx1");
                BackgroundWorker worker = Get<BackgroundWorker>(form, "backgroundWorker2");
                // source: the centre's 进线柜 and 母联柜 prices
                foreach (string[] expected in new[] { new[] { "3", "45780.00", "24980.00" }, new[] { "1", "44740.00", "0.00" }, new[] { "2", "0.00", "25580.00" }, new[] { "0", "45780.00", "24980.00" } })
                {
                    // Each case is an index of the source combo and the centre prices expected for
                    // 进线柜 and 母联柜. Indexes 3 and 0 show both cabinets, 1 only 进线柜, and 2 only 母联柜;
                    // a cabinet missing from the source shows 0.00.
                    combo.SelectedIndex = int.Parse(expected[0]);
                    Pump(() => !worker.IsBusy);
                    Assert.Equal(expected[1], At(Right(form), "1#配电室", "进线柜").Cells[4].Text);
                    Assert.Equal(expected[2], At(Right(form), "母联柜").Cells[4].Text);
                    // The project's 母联柜 goes from red to plain only when the centre shows
                    // 25580.00, so that is the figure the project's own price matches.
                    Assert.Equal(expected[2] == "25580.00", !Red(At(Left(form), "母联柜"), 4));
                }
                Assert.StartsWith("进线柜(图纸BOM最新 王工 ", At(Right(form), "1#配电室", "进线柜").Text);
            }
        }

        [Fact]
        public void HideAndShowIdenticalRows()
        {
            using (frmCompareSuperCenter form = Open(false))
            {
                Button view = Get<Button>(form, "btnView");
                view.PerformClick();
                // The button text flips to the opposite action, so this text means identical rows
                // are now hidden.
                Assert.Equal("显示相同项", view.Text);
                foreach (AdvTree tree in new[] { Left(form), Right(form) })
                {
                    // With identical rows hidden, only the 进线柜 cabinet is left under 1#配电室 in both
                    // trees, and it keeps 4 rows.
                    Assert.Equal(new[] { "进线柜" }, At(tree, "1#配电室").Nodes.Cast<Node>().Select(n => n.Text.Split('(')[0]));
                    Assert.Equal(4, At(tree, "1#配电室", "进线柜").Nodes.Count);
                }
                view.PerformClick();
                // Showing the rows again reloads through backgroundWorker2, so the test waits for
                // it before counting 3 cabinets and 8 centre rows.
                Pump(() => !Get<BackgroundWorker>(form, "backgroundWorker2").IsBusy);
                Assert.Equal("隐藏相同项", view.Text);
                Assert.Equal(3, At(Left(form), "1#配电室").Nodes.Count);
                Assert.Equal(8, At(Right(form), "1#配电室", "进线柜").Nodes.Count);
            }
        }

        [Fact]
        public void VersionChangeWithIdenticalRowsHiddenComparesTheWholeBom()
        {
            using (frmCompareSuperCenter form = Open(false))
            {
                // Writes out each node's name before any bracket, its key and its price, with its
                // children nested in brackets. Two trees give the same text only when names, marks
                // and prices all match at every level.
                string Marks(NodeCollection nodes) => string.Join(";", nodes.Cast<Node>().Select(n => n.Text.Split('(')[0] + " " + n.DataKeyString + " " + n.Cells[4].Text + "[" + Marks(n.Nodes) + "]"));
                ComboBox combo = Get<ComboBox>(form, "comboBoxEx1");
                BackgroundWorker worker = Get<BackgroundWorker>(form, "backgroundWorker2");
                combo.SelectedIndex = 3;
                Pump(() => !worker.IsBusy);
                // The baseline is source 3 compared with identical rows shown.
                string whole = Marks(Right(form).Nodes);
                combo.SelectedIndex = 0;
                Pump(() => !worker.IsBusy);
                Button view = Get<Button>(form, "btnView");
                view.PerformClick();
                // Switching the source while rows are hidden has to show them again and compare
                // the whole BOM, which the restored button text and the baseline check below
                // confirm.
                combo.SelectedIndex = 3;
                Pump(() => !worker.IsBusy);
                Assert.Equal("隐藏相同项", view.Text);
                Assert.Equal(3, At(Left(form), "1#配电室").Nodes.Count);
                Assert.Equal(whole, Marks(Right(form).Nodes));
            }
        }

        [Fact]
        public void SearchHighlightsMatches()
        {
            using (frmCompareSuperCenter form = Open(false))
            {
                // Setting the text runs the search. Matches get a YellowGreen back colour and
                // their parents are expanded in both trees, while cabinets without a match stay
                // collapsed.
                form.txtQuery.Text = "断路器";
                foreach (AdvTree tree in new[] { Left(form), Right(form) })
                {
                    Node hit = At(tree, "1#配电室", "进线柜", "真空断路器");
                    Assert.Equal(Color.YellowGreen, hit.Style.BackColor);
                    Assert.True(hit.Parent.Expanded);
                    Assert.NotEqual(Color.YellowGreen, At(tree, "1#配电室", "进线柜", "开关柜柜体").Style.BackColor);
                    Assert.False(At(tree, "1#配电室", "计量柜").Expanded);
                }
            }
        }

        [Fact]
        public void TreesFollowEachOther()
        {
            using (frmCompareSuperCenter form = Open(false))
            {
                AdvTree left = Left(form), right = Right(form);
                // Selecting, expanding, collapsing, expand-all and wheel scrolling on one tree are
                // each checked to show up on the other.
                Click(left, At(left, "1#配电室", "计量柜"));
                Assert.Same(At(right, "1#配电室", "计量柜"), right.SelectedNode);
                At(left, "1#配电室", "计量柜").Expand();
                Assert.True(At(right, "1#配电室", "计量柜").Expanded);
                At(right, "2#配电室").Expanded = false;
                Assert.False(At(left, "2#配电室").Expanded);
                ExpandAll(left.Nodes);
                Assert.True(At(right, "母联柜").Expanded);
                // A wheel delta of -120 is one notch down; the scroll position must move and be
                // copied to the right tree.
                Call(left, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
                Assert.NotEqual(0, left.AutoScrollPosition.Y);
                Assert.Equal(left.AutoScrollPosition, right.AutoScrollPosition);
            }
        }

        [Fact]
        public void DeleteFromTheLeftPopup()
        {
            frmCompareSuperCenter form = Open(false);
            try
            {
                Click(Left(form), At(Left(form), "1#配电室", "进线柜", "带电显示器"));
                // The first answer is No, so the row stays. The second is Yes, which removes the
                // BOM row, makes the centre mark the row as "add", and lowers every total above it
                // by 260: 45670 to 45410, 146770 to 146510, 230390 to 230130.
                Task<bool> question = Answer("确定要删除选中的节点吗?", DialogResult.No);
                ClickMenu(form, "menuDelete");
                Assert.True(question.Result);
                Assert.Single(Boms(form.InputDataSource, "带电显示器"));
                question = Answer("确定要删除选中的节点吗?", DialogResult.Yes);
                ClickMenu(form, "menuDelete");
                Assert.True(question.Result);
                Assert.Empty(Boms(form.InputDataSource, "带电显示器"));
                Assert.Equal("add", At(Right(form), "1#配电室", "进线柜", "带电显示器").DataKeyString);
                Assert.Equal("45410.00", At(Left(form), "1#配电室", "进线柜").Cells[4].Text);
                Assert.Equal("146510.00", At(Left(form), "1#配电室").Cells[4].Text);
                Assert.Equal("230130.00", Left(form).Nodes[0].Cells[4].Text);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void AddAndUpdateFromTheRightPopups()
        {
            frmCompareSuperCenter form = Open(false);
            try
            {
                Click(Right(form), At(Right(form), "1#配电室", "进线柜", "避雷器"));
                ClickMenu(form, "menuAdd");
                // Adding copies the centre row with its quantity of 3. At 230.00 each, the cabinet
                // goes from 45670 to 45670 + 3 × 230 = 46360.
                Assert.Equal(3.0, Convert.ToDouble(Boms(form.InputDataSource, "避雷器").Single()["F_Numbers"]));
                Node added = At(Right(form), "1#配电室", "进线柜", "避雷器");
                // After the copy the rows match, so the centre row's mark is cleared.
                Assert.Null(added.DataKeyString);
                Assert.Equal("230.00", At(Left(form), "1#配电室", "进线柜").Nodes[added.Index].Cells[4].Text);
                Assert.Equal("46360.00", At(Left(form), "1#配电室", "进线柜").Cells[4].Text);
                Click(Right(form), At(Right(form), "1#配电室", "进线柜", "电流互感器"));
                // Updating sets the local quantity to the centre's 3, which clears the red
                // quantity cell and brings the cabinet total to 45840.
                ClickMenu(form, "menuUpdate");
                Assert.Equal(3.0, Convert.ToDouble(Boms(form.InputDataSource, "电流互感器").Single()["F_Numbers"]));
                Node updated = At(Right(form), "1#配电室", "进线柜", "电流互感器");
                Assert.Null(updated.DataKeyString);
                Assert.False(Red(At(Left(form), "1#配电室", "进线柜").Nodes[updated.Index], 2));
                Assert.Equal("45840.00", At(Left(form), "1#配电室", "进线柜").Cells[4].Text);
                Assert.StartsWith("进线柜(", At(Right(form), "1#配电室", "进线柜").Text);
                // The cabinet title is rebuilt after the update and carries one bracketed suffix.
                Assert.Equal(1, At(Right(form), "1#配电室", "进线柜").Text.Count(c => c == '('));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void CopyInSuperWorksModeGoesToTheHost()
        {
            DataSet copied = null;
            // In SuperWorks mode copying is handed to the host through CopyCenterTreeNodesEvent,
            // which the hook captures.
            frmCompareSuperCenter form = Open(true, ProjectId, f => f.CopyCenterTreeNodesEvent += ds => copied = ds);
            try
            {
                Node same = At(Right(form), "1#配电室", "进线柜", "开关柜柜体");
                Assert.Null(same.DataKeyString);
                Click(Right(form), same);
                ClickMenu(form, "menuCopy");
                DataRow row = copied.Tables[0].Rows.Cast<DataRow>().Single();
                // The event passes a single row with the centre item's name, model, quantity with
                // unit, price, maker and submit details, in this order.
                Assert.Equal(new object[] { "开关柜柜体", "KYN28A-12", "1面", "22000.00", "本厂", "KYN28A-12", "王工", "2024-03-12 15:30:00" }, row.ItemArray);
            }
            finally { form.Close(); }
        }

        /// <summary>Drops a centre node on a project node as the tree's drag does, and waits for the copy.</summary>
        private static void Drop(frmCompareSuperCenter form, Node node, Node parent)
        {
            // Runs the drop handler with the centre node and the target project node, as the
            // tree's drag would.
            Call(form, "advTreeProject_BeforeNodeDrop", Left(form), new TreeDragDropEventArgs(node, parent));
            // The form stays disabled while the copy runs, and the pump returns once it is enabled
            // again.
            Pump(() => form.Enabled);
        }

        [Fact]
        public void DragFromTheCentreCopiesIntoTheProjectTree()
        {
            List<double> projectPrices = new List<double>();
            List<string> treePrices = new List<string>();
            List<ProjectTreeDTO> inserted = new List<ProjectTreeDTO>();
            frmCompareSuperCenter form = Open(false, ProjectId, f =>
            {
                f.ProjectInfoUpdatePriceEvent += dto => projectPrices.Add(dto.F_Price);
                f.ProjectTreeUpdatePriceEvent += dto => treePrices.Add(dto.F_ProjectTree_ID);
                f.InsertProjectTreeEvent += dto => { inserted.Add(dto); return 1; };
            });
            // CheckForIllegalCrossThreadCalls is a static setting, so it is saved and put back in
            // the finally block to keep other tests unaffected.
            bool checks = Control.CheckForIllegalCrossThreadCalls;
            try
            {
                // as under a debugger: a tree changed off the UI thread throws
                Control.CheckForIllegalCrossThreadCalls = true;
                // a blank padding row is refused
                Node blank = At(Right(form), "1#配电室", "进线柜").Nodes.Cast<Node>().First(n => n.Text == "");
                TreeDragFeedbackEventArgs feedback = new TreeDragFeedbackEventArgs(blank, At(Left(form), "1#配电室", "进线柜"));
                Call(form, "advTreeProject_NodeDragFeedback", Left(form), feedback);
                // The feedback handler refuses the drop by clearing AllowDrop.
                Assert.False(feedback.AllowDrop);
                Node meter = At(Left(form), "1#配电室", "计量柜");
                Drop(form, At(Right(form), "1#配电室", "进线柜", "带电显示器"), meter);
                Assert.Contains("带电显示器", meter.Nodes.Cast<Node>().Select(n => n.Text));
                // The drop adds one local BOM row under the target cabinet's data key.
                Assert.Single(form.InputDataSource.Tables["T_BOM"].Select("F_ProjectTree_ID='" + meter.DataKey + "' and F_Name='带电显示器'"));
                // the project total goes to the project record
                Assert.Equal(new[] { 230650.0 }, projectPrices);
                Assert.DoesNotContain(ProjectId, treePrices);
                Drop(form, At(Right(form), "母联柜"), Left(form).Nodes[0]);
                // Dropping a centre cabinet on the project root inserts one tree record, and that
                // record is not a folder.
                Assert.False(inserted.Single().F_IsFolder);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = checks;
                form.Close();
            }
        }

        [Fact]
        public void DeleteRefreshesWithoutACentreCabinetAndWithTheRootSelected()
        {
            // A random project id makes the centre find no project, so Load shows an info box that
            // has to be answered.
            frmCompareSuperCenter form = Start(false, Guid.NewGuid().ToString());
            try
            {
                Task<bool> info = Answer("未能获取到项目信息，请稍后再试！", DialogResult.OK);
                Load(form);
                Assert.True(info.Result);
                foreach (string name in new[] { "带电显示器", "温湿度控制器" })
                {
                    Click(Left(form), At(Left(form), "1#配电室", "进线柜", name));
                    // the second time the project root is selected too, as a ctrl-click adds it
                    if (name == "温湿度控制器") Left(form).SelectedNodes.Add(Left(form).Nodes[0]);
                    Task<bool> question = Answer("确定要删除选中的节点吗?", DialogResult.Yes);
                    ClickMenu(form, "menuDelete");
                    Assert.True(question.Result);
                    Assert.Empty(Boms(form.InputDataSource, name));
                    Assert.DoesNotContain(name, At(Left(form), "1#配电室", "进线柜").Nodes.Cast<Node>().Select(n => n.Text));
                }
            }
            finally { form.Close(); }
        }

        [Fact]
        public void CentreTreeLeavesOutRowsUnderALayerAndCountsASetOnce()
        {
            // Meter is the 计量柜 cabinet's tree id; Layer is the id given to the new 第1层 row.
            const string Meter = "40000000-0000-0000-0000-000000000003", Layer = "40000000-0000-0000-0000-000000000011";
            using (frmCompareSuperCenter form = Open(false, ProjectId, f =>
            {
                DataTable tree = f.InputDataSource.Tables["T_Project_Tree"];
                // Adds a layer row under 计量柜 and a partition row under that layer before the form
                // loads. The centre tree then shows the layer with no children.
                tree.Rows.Add(Layer, Meter, "第1层", null, null, null, null, 4, 101, 1, 0);
                tree.Rows.Add("40000000-0000-0000-0000-000000000012", Layer, "隔板", null, null, null, null, 1, 101, 1, 0);
            }))
            {
                // the row under the layer is left out, and the rest of the tree is built
                Assert.Empty(At(Right(form), "1#配电室", "计量柜", "第1层").Nodes);
                Assert.NotNull(At(Right(form), "2#配电室", "电容补偿柜"));
                // 真空断路器 × 2 with its attachment is one set of 2 × 15000 + 950
                DataRow version = Get<DataSet>(form, "_dsDsBomListAllVersion").Tables[0].Select("F_ProjectTree_ID='" + Cabinet + "'", "F_Is_Current desc,F_Submit_Time desc")[0];
                // The edit doubles the count of the 真空断路器 line while its total of 18000 stays the
                // same, so the price shown has to come from the set count.
                string xml = version["F_BOM_XML"].ToString().Replace("F_Numbers=\"1\" F_TotalPrice=\"18000\"", "F_Numbers=\"2\" F_TotalPrice=\"18000\"");
                Node cabinet = At(Right(form), "1#配电室", "进线柜");
                cabinet.Nodes.Clear();
                // Rebuilds the cleared cabinet from the edited XML through the form's private
                // builder.
                Call(form, "setTreeNode", cabinet, xml);
                Assert.Equal("30950.00", At(Right(form), "1#配电室", "进线柜", "真空断路器").Cells[4].Text);
                // The line shows 2 × 15000 + 950 = 30950, and the cabinet goes from 45780 to
                // 60780, which is one more 15000.
                Assert.Equal("60780.00", cabinet.Cells[4].Text);
            }
        }

        [Fact]
        public void RightPopupsKeepADecimalQuantityAndPassOverRowsMissingOnTheLeft()
        {
            frmCompareSuperCenter form = Open(false);
            try
            {
                Node arrester = At(Right(form), "1#配电室", "进线柜", "避雷器");
                // the centre's quantity 1.5
                arrester.Cells[2].Text = "1.5只";
                Click(Right(form), arrester);
                ClickMenu(form, "menuAdd");
                DataRow added = Boms(form.InputDataSource, "避雷器").Single();
                // The quantity text "1.5只" is split into the number 1.5 and the unit 只 on the
                // copied row.
                Assert.Equal(1.5, Convert.ToDouble(added["F_Numbers"]));
                Assert.Equal("只", added["F_Unit"]);
                // with 1#配电室's cabinets gone from the project tree an update has nothing to replace
                At(Left(form), "1#配电室").Nodes.Clear();
                Click(Right(form), At(Right(form), "1#配电室", "进线柜", "电流互感器"));
                ClickMenu(form, "menuUpdate");
                // With no matching project row left, the update changes nothing and the local
                // count stays at 4.
                Assert.Equal(4.0, Convert.ToDouble(Boms(form.InputDataSource, "电流互感器").Single()["F_Numbers"]));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void TotalsKeepToTheTypeAsked()
        {
            using (frmCompareSuperCenter form = new frmCompareSuperCenter())
            {
                form.InputDataSource = SampleProject();
                // Calls the private total query directly, with no Init; it reads only
                // InputDataSource, filtered by cabinet id and type.
                Func<string, object> total = type => ((DataSet)typeof(frmCompareSuperCenter).GetMethod("GetTotalBoms2", Any).Invoke(form, new object[] { Cabinet, type })).Tables[0].Rows[0]["F_SumTotalPrice"];
                Assert.Equal(new object[] { 45670.0, 17080.0, 5120.0, 22000.0 }, new[] { "all", "primary", "secondary", "Cabinet" }.Select(total));
            }
        }

        private static DataSet Rows(DataTable table, string filter)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table.Clone());
            // Copies the schema and then the matching rows in F_OrderID order, as a host query
            // would return them.
            foreach (DataRow row in table.Select(filter, "F_OrderID")) ds.Tables[0].ImportRow(row);
            return ds;
        }

        private static DataSet Total(double price)
        {
            DataSet ds = new DataSet();
            // Builds a one-row, one-column result in the shape the form reads totals from.
            ds.Tables.Add().Columns.Add("F_SumTotalPrice", typeof(double));
            ds.Tables[0].Rows.Add(price);
            return ds;
        }

        [Fact]
        public void HostEventsReplaceTheLocalData()
        {
            DataSet db = SampleProject();
            List<string> deleted = new List<string>();
            Dictionary<string, double> prices = new Dictionary<string, double>();
            frmCompareSuperCenter form = Open(false, ProjectId, f =>
            {
                // With no data source, the form has to load and change everything through the host
                // events hooked below.
                f.InputDataSource = null;
                // The project id returns the top-level rows with an empty parent; any other id
                // returns that node's children.
                f.GetProjectTreeEvent += id => Rows(db.Tables["T_Project_Tree"], id == ProjectId ? "F_ParentID=''" : "F_ParentID='" + id + "'");
                // GetBom returns a cabinet's top-level BOM rows, those with no parent BOM; GetBoms
                // returns the child rows of one BOM.
                f.GetBomEvent += id => Rows(db.Tables["T_BOM"], "F_ProjectTree_ID='" + id + "' and F_Parent_BOM_ID is null");
                f.GetBomsEvent += id => Rows(db.Tables["T_BOM"], "F_Parent_BOM_ID='" + id + "'");
                f.GetTotalBomsEvent += (id, type) => Total(1000);
                // The root tag answers 5 and every other tag 0, so the project price can be told
                // apart from the cabinet total.
                f.ProjectTreeGetTotalPriceEvent += (id, tag) => Total(tag == "root" ? 5 : 0);
                f.DeleteBomEvent += deleted.Add;
                f.ProjectTreeUpdatePriceEvent += dto => prices[dto.F_ProjectTree_ID] = dto.F_Price;
                f.ProjectInfoUpdatePriceEvent += dto => prices[dto.F_Project_ID] = dto.F_Price;
            });
            try
            {
                // the host's own cabinet price (F_Price) now stands beside the centre's
                Assert.Equal("45780.00", At(Left(form), "1#配电室", "进线柜").Cells[4].Text);
                Assert.False(Red(At(Left(form), "1#配电室", "进线柜"), 4));
                Click(Left(form), At(Left(form), "1#配电室", "进线柜", "带电显示器"));
                Task<bool> question = Answer("确定要删除选中的节点吗?", DialogResult.Yes);
                ClickMenu(form, "menuDelete");
                Assert.True(question.Result);
                // The delete goes to DeleteBomEvent with the single BOM id.
                Assert.Equal(new[] { "70000000-0000-0000-0000-000000000007" }, deleted);
                Assert.Equal(1000, prices[Cabinet]);
                // The cabinet takes the stubbed total of 1000, and the project's 1005 pairs that
                // 1000 with the 5 answered for the root.
                Assert.Equal(1005, prices[ProjectId]);
                // The form leaves InputDataSource null and keeps working through the events.
                Assert.Null(form.InputDataSource);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void UnknownProjectLeavesTheCentreTreeEmpty()
        {
            using (frmCompareSuperCenter form = Start(false, Guid.NewGuid().ToString()))
            {
                Task<bool> info = Answer("未能获取到项目信息，请稍后再试！", DialogResult.OK);
                Load(form);
                Assert.True(info.Result);
                // With no project record the centre tree is empty, while the local tree still
                // lists its three folders under the root.
                Assert.Empty(Right(form).Nodes);
                Assert.Equal(3, Left(form).Nodes[0].Nodes.Count);
            }
        }

        [Fact]
        public void SourceWithoutBomsIsNotCompared()
        {
            using (frmCompareSuperCenter form = Open(false, "30000000-0000-0000-0000-000000000002"))
            {
                // The project id here has no BOMs for source 1, so choosing it shows this box and
                // leaves the centre root without children.
                Task<bool> info = Answer("该来源的Bom信息为空,无法比较", DialogResult.OK);
                Get<ComboBox>(form, "comboBoxEx1").SelectedIndex = 1;
                Pump(() => !Get<BackgroundWorker>(form, "backgroundWorker2").IsBusy);
                Assert.True(info.Result);
                Assert.Empty(Right(form).Nodes[0].Nodes);
            }
        }
    }
}
