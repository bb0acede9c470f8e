using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using SuperCenterInteFace;
using TaskImportControl;
using Velnera.Common;
using Velnera.Common.DataWS;
using Velnera.Utils;
using Xunit;

namespace SuperCenter.Tests
{
    /// <summary>
    /// SelectForm, TaskImport and ProjectListControl against the centre's stand-in. Each test opens
    /// SelectForm as a host does; the centre refuses the licence, so what a granted sign-in leaves
    /// (the members) is handed to the control as its sign-in worker would, and the test goes on from there.
    /// </summary>
    public class TaskImportTests : IClassFixture<ServerFixture>, IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Project1 = "30000000-0000-0000-0000-000000000001";
        private readonly ServerFixture server;
        private readonly List<Form> forms = new List<Form>();

        public TaskImportTests(ServerFixture server)
        {
            this.server = server;
        }

        public void Dispose()
        {
            foreach (Form form in forms) form.Dispose();
        }

        private static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        private static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child)) yield return grandChild;
            }
        }

        private static void Pump(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(30); !done(); Thread.Sleep(10))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
            }
        }

        // Runs the action, then closes the next message box (shown on any thread) and returns its text.
        private static string CloseNextBox(Action action)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                timer.Stop();
                text = Get<string>(box, "msgbox_text");
                box.Invoke((MethodInvoker)box.Close);
            };
            timer.Start();
            try
            {
                action();
                Pump(() => text != null);
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }

        // Opens SelectForm as the host does, and returns it once sign-in has shown its message.
        private SelectForm Open(string password, string message, Action<SelectForm> before = null, Action<SelectForm> show = null)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            staticData.sUrl = server.Url;
            staticData.sEntUser = "sample";
            staticData.sUser = "admin";
            staticData.sPassword = password;
            staticData.sDogId = "";
            var form = new SelectForm();
            forms.Add(form);
            if (before != null) before(form);
            Assert.Equal(message, CloseNextBox(() => (show ?? (shown => shown.Show()))(form)));
            return form;
        }

        // Behind the licence check: loads the members and hands them over as the sign-in worker does.
        private TaskImport SignIn(SelectForm form)
        {
            TaskImport import = Get<TaskImport>(form, "taskImport1");
            DataLayer layer = Get<DataLayer>(import, "m_DataLayer");
            Assert.Equal(DataLayerResult.Success, layer.GetMemberList());
            import.GetType().GetField("_dsMember", Any).SetValue(import, layer.DsMember.Copy());
            Call(import, "backgroundWorker1_RunWorkerCompleted", import, new RunWorkerCompletedEventArgs(true, null, false));
            WaitForList(import);
            return import;
        }

        private TaskImport SignIn()
        {
            return SignIn(Open("123456", "请插入加密狗！"));
        }

        private static ProjectListControl List(TaskImport import)
        {
            return Get<ProjectListControl>(import, "projectListControl1");
        }

        private static void WaitForList(TaskImport import)
        {
            Pump(() => !Get<BackgroundWorker>(List(import), "backgroundWorker1").IsBusy);
        }

        private static string[] Names(TaskImport import)
        {
            return List(import).superGridControl1.PrimaryGrid.Rows.Cast<GridRow>().Select(row => row[1].Value.ToString()).ToArray();
        }

        private static string PageText(TaskImport import)
        {
            return Get<LabelItem>(List(import), "lbPageIndexInfo").Text + Get<LabelItem>(List(import), "lbPageTotalInfo").Text;
        }

        private static void ClickItem(TaskImport import, string name)
        {
            Get<ButtonItem>(List(import), name).RaiseClick();
            WaitForList(import);
        }

        private static void Search(TaskImport import, string keyword)
        {
            TextBox box = Get<TextBox>(List(import), "tbName");
            box.Text = keyword;
            typeof(Control).GetMethod("OnKeyDown", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
            WaitForList(import);
        }

        private static void Click(TaskImport import, string button)
        {
            Descendants(Get<Wizard>(import, "wizard1")).OfType<Button>().First(b => b.Text == button).PerformClick();
            Application.DoEvents();
        }

        private static Node Find(Node parent, string text)
        {
            foreach (Node node in parent.Nodes)
            {
                Node found = node.Text == text ? node : Find(node, text);
                if (found != null) return found;
            }
            return null;
        }

        private static List<Node> Cabinets(Node parent)
        {
            var cabinets = new List<Node>();
            foreach (Node node in parent.Nodes)
            {
                if (node.DataKeyString == "cabinet") cabinets.Add(node);
                cabinets.AddRange(Cabinets(node));
            }
            return cabinets;
        }

        private string VersionXml(string versionId)
        {
            DataLayer layer = DataLayer.getInstance(server.Url, GlobalDefines.SoftwareSubmitFrom.SuperManager, "");
            Assert.Equal(DataLayerResult.Success, layer.GetProjectTreeBomListAllVersion(Project1, new string[0]));
            return layer.DsBomListAllVersion.Tables[0].Select("F_ProjectTree_BOM_ID = '" + versionId + "'")[0]["F_BOM_XML"].ToString();
        }

        private static int Count(DataTable bom, string cabinetId)
        {
            return bom.Select("F_ProjectTree_ID = '" + cabinetId + "'").Length;
        }

        [Fact]
        public void SignIn_FromTheStart_EndsAtTheLicenceRefusal()
        {
            TaskImport import = Get<TaskImport>(Open("123456", "请插入加密狗！"), "taskImport1");
            Assert.False(List(import).IsInit);
        }

        [Fact]
        public void SignIn_WithAWrongPassword_SaysSo()
        {
            Open("654321", "用户名或密码不正确。");
        }

        [Fact]
        public void ProjectList_PagesThroughTheCentre()
        {
            TaskImport import = SignIn();
            Assert.Equal("第1页/共3页共28条数据，每页", PageText(import));
            Assert.Equal(10, Names(import).Length);
            Assert.False(Get<ButtonItem>(List(import), "btnPrevious").Enabled);
            ClickItem(import, "btnNext");
            Assert.Equal("11", List(import).superGridControl1.PrimaryGrid.Rows.Cast<GridRow>().First()[0].Value);
            ClickItem(import, "btnLast");
            Assert.Equal("第3页/共3页共28条数据，每页", PageText(import));
            Assert.Equal(8, Names(import).Length);
            Assert.False(Get<ButtonItem>(List(import), "btnNext").Enabled);
            ClickItem(import, "btnPrevious");
            Assert.StartsWith("第2页", PageText(import));
            ClickItem(import, "btnFirst");
            Assert.StartsWith("第1页", PageText(import));
            Get<ComboBoxItem>(List(import), "cbPageSize").SelectedIndex = 1;
            WaitForList(import);
            Assert.Equal("第1页/共2页共28条数据，每页", PageText(import));
            Assert.Equal(20, Names(import).Length);
        }

        [Fact]
        public void ProjectList_SortsByHeaderClickThroughTheCentre()
        {
            TaskImport import = SignIn();
            Assert.Equal("会展中心低压配电改造二期", Names(import)[0]);
            GridPanel panel = List(import).superGridControl1.PrimaryGrid;
            var click = new GridColumnHeaderClickEventArgs(panel, panel.Columns[7]);
            Call(List(import), "superGridControl1_ColumnHeaderClick", List(import).superGridControl1, click);
            WaitForList(import);
            Assert.True(click.Cancel);
            Assert.Equal(SortIndicator.Ascending, panel.Columns[7].SortIndicator);
            Assert.Equal("城东变电所工程", Names(import)[0]);
            Call(List(import), "superGridControl1_ColumnHeaderClick", List(import).superGridControl1, new GridColumnHeaderClickEventArgs(panel, panel.Columns[1]));
            WaitForList(import);
            Assert.Equal(SortIndicator.None, panel.Columns[7].SortIndicator);
            Assert.Equal(SortIndicator.Descending, panel.Columns[1].SortIndicator);
            Assert.Equal(Names(import).OrderByDescending(name => name, StringComparer.CurrentCulture), Names(import));
        }

        [Fact]
        public void ProjectList_SearchesByKeyword()
        {
            TaskImport import = SignIn();
            Search(import, "二期");
            Assert.Equal("第1页/共2页共13条数据，每页", PageText(import));
            Assert.All(Names(import), name => Assert.Contains("二期", name));
        }

        [Fact]
        public void ProjectList_FiltersByQuickPickAndDateRange()
        {
            TaskImport import = SignIn();
            ComboBox quick = Get<ComboBox>(List(import), "comboBoxExQuickSelect");
            quick.SelectedIndex = 2;
            WaitForList(import);
            Assert.Equal(DateTime.Now.AddDays(-365).Date, Get<DateTimeInput>(List(import), "dtiStart").Value.Date);
            Assert.Empty(Names(import));
            quick.SelectedIndex = 3;
            WaitForList(import);
            Assert.Equal(10, Names(import).Length);
            Get<DateTimeInput>(List(import), "dtiStart").Value = new DateTime(2024, 5, 1);
            WaitForList(import);
            Assert.EndsWith("共18条数据，每页", PageText(import));
            Get<DateTimeInput>(List(import), "dtiEnd").Value = new DateTime(2024, 6, 30);
            WaitForList(import);
            Assert.EndsWith("共6条数据，每页", PageText(import));
            Assert.Equal(new DateTime(2024, 6, 30), Get<DateTimeInput>(List(import), "dtiStart").MaxDate);
        }

        [Fact]
        public void ProjectList_FiltersByScope()
        {
            TaskImport import = SignIn();
            DataLayer layer = Get<DataLayer>(import, "m_DataLayer");
            typeof(DataLayer).GetProperty("CurrentMemberDTO").SetValue(layer, new MemberDTO { F_Member_ID = new Guid("20000000-0000-0000-0000-000000000004") });
            ComboBox scope = Get<ComboBox>(List(import), "comboBoxScope");
            scope.SelectedIndex = 0;
            WaitForList(import);
            Assert.Equal(new[] { "滨江花园配电工程" }, Names(import));
            scope.SelectedIndex = 1;
            WaitForList(import);
            Assert.EndsWith("共26条数据，每页", PageText(import));
            scope.SelectedIndex = 2;
            WaitForList(import);
            Assert.EndsWith("共28条数据，每页", PageText(import));
        }

        [Fact]
        public void LockedProject_IsRefused()
        {
            TaskImport import = SignIn();
            Search(import, "二号楼");
            Assert.Equal(new[] { "二号楼低压改造(锁定)" }, Names(import));
            Click(import, "下一步 >");
            Assert.Same(Get<WizardPage>(import, "wizardPage2"), Get<Wizard>(import, "wizard1").SelectedPage);
            Assert.Equal("", Get<string>(import, "_F_Project_ID"));
            Assert.Contains(Application.OpenForms.Cast<Form>().ToList(), form => Descendants(form).Any(c => c.Text == "已锁定项目不能设计！"));
        }

        [Fact]
        public void ProjectThatCannotBeLoaded_StaysOnTheList()
        {
            TaskImport import = SignIn();
            Search(import, "滨江");
            import.GetType().GetField("m_DataLayer", Any).SetValue(import, DataLayer.getInstance("http://127.0.0.1:" + ServerFixture.FreePort(), GlobalDefines.SoftwareSubmitFrom.SuperManager, ""));
            Assert.Equal("获取项目失败！", CloseNextBox(() => Click(import, "下一步 >")));
            Assert.Same(Get<WizardPage>(import, "wizardPage2"), Get<Wizard>(import, "wizard1").SelectedPage);
        }

        [Fact]
        public void Finish_GivesTheTreeAndTheChosenVersions()
        {
            TaskImport import = SignIn();
            SelectForm form = (SelectForm)import.FindForm();
            Search(import, "滨江");
            Click(import, "下一步 >");
            Node project = Get<AdvTree>(import, "advTreeProject").Nodes[0];
            Assert.Equal("滨江花园配电工程", project.Text);
            Assert.True(Find(project, "电容补偿柜").Checked);
            Find(project, "电容补偿柜").Checked = false;
            Click(import, "下一步 >");

            AdvTree bom = Get<AdvTree>(import, "advTreeBom");
            Assert.Equal(new[] { "进线柜", "计量柜", "出线柜", "变压器柜", "母联柜" }, Cabinets(bom.Nodes[0]).Select(node => node.Text));
            Node incoming = Find(bom.Nodes[0], "进线柜");
            Assert.StartsWith("设计(SuperWORKS) 王工", incoming.Cells["F_Submit_From"].Text);
            bom.SelectedNode = incoming;
            ComboBox versions = Get<ComboBox>(import, "comboBoxEx1");
            GridPanel grid = Get<SuperGridControl>(import, "superGridControl2").PrimaryGrid;
            Assert.Equal(2, versions.Items.Count);
            Assert.Equal(incoming.Cells["F_Submit_From"].Text, versions.Text);
            Assert.Equal(7, grid.Rows.Count);
            Assert.Equal(Color.White, ((GridRow)grid.Rows[0])[8].CellStyles.Default.Background.Color1);
            double safetyFactor = GlobalDefines.safetyFactor;
            try
            {
                GlobalDefines.safetyFactor = 1000;
                versions.SelectedIndex = versions.FindString("报价(Winner)");
            }
            finally
            {
                GlobalDefines.safetyFactor = safetyFactor;
            }
            Assert.Equal(VersionXml("60000000-0000-0000-0000-000000000001"), ((DataRow)incoming.Tag)["F_BOM_XML"]);
            Assert.StartsWith("报价(Winner)", incoming.Cells["F_Submit_From"].Text);
            Assert.Equal("成本价格", grid.Columns["F_Cost_Price"].HeaderText);
            Assert.Equal(6, grid.Rows.Count);
            GridRow first = (GridRow)grid.Rows[0];
            Assert.Equal(1, first[0].Value);
            Assert.Equal(Color.Yellow, first[8].CellStyles.Default.Background.Color1);
            Assert.Equal(1, grid.Rows.Cast<GridRow>().Sum(row => row.Rows.Count));

            Node outgoing = Find(bom.Nodes[0], "出线柜");
            bom.SelectedNode = outgoing;
            Get<ButtonItem>(import, "buttonItemWinner").RaiseClick();
            Assert.Equal(VersionXml("60000000-0000-0000-0000-000000000005"), ((DataRow)outgoing.Tag)["F_BOM_XML"]);
            Assert.StartsWith("报价(Winner) 张工", outgoing.Cells["F_Submit_From"].Text);
            versions.SelectedIndex = versions.FindString("报价(Winner)");
            Assert.Contains(grid.Rows.Cast<GridRow>(), row => row[8].CellStyles.Default.Background.Color1 == Color.Red);

            Click(import, "下一步 >");
            Assert.Equal("滨江花园配电工程", Get<TextBox>(import, "txtFileName").Text);
            Assert.Equal("滨江置业有限公司", Get<TextBox>(import, "txtCustomName").Text);
            Assert.False(Get<CheckBox>(import, "chxxMerge").Enabled);
            Click(import, "完成");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            DataSet result = form.ResultDs;
            Assert.Equal("滨江花园配电工程", result.Tables["T_Projects"].Rows[0]["F_Name"]);
            Assert.Equal(8, result.Tables["T_Project_Tree"].Rows.Count);
            DataTable bomTable = result.Tables["T_BOM"];
            Assert.Equal(7, Count(bomTable, "40000000-0000-0000-0000-000000000002"));
            Assert.Equal(7, Count(bomTable, "40000000-0000-0000-0000-000000000005"));
            Assert.Equal(0, Count(bomTable, "40000000-0000-0000-0000-000000000008"));
            Assert.Equal(7 + 4 + 7 + 4 + 4, bomTable.Rows.Count);
        }

        [Fact]
        public void OneClick_FinishesWithTheCurrentVersions()
        {
            TaskImport import = SignIn();
            SelectForm form = (SelectForm)import.FindForm();
            Search(import, "滨江");
            Click(import, "一键导入");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.NotNull(form.ResultDs);
            Assert.Equal(9, form.ResultDs.Tables["T_Project_Tree"].Rows.Count);
            Assert.Equal(8 + 4 + 6 + 4 + 4, form.ResultDs.Tables["T_BOM"].Rows.Count);
        }

        [Fact]
        public void Cancel_ClosesTheModalDialogWithNull()
        {
            DialogResult result = DialogResult.None;
            SelectForm form = Open("123456", "请插入加密狗！", modal => modal.ResultDs = new DataSet(), modal =>
            {
                // Once sign-in has shown its message and ended, 取消 is clicked; a dialog it left
                // open is ended with another result.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    if (Get<BackgroundWorker>(Get<TaskImport>(modal, "taskImport1"), "backgroundWorker1").IsBusy) return;
                    timer.Stop();
                    Click(Get<TaskImport>(modal, "taskImport1"), "取消");
                    if (modal.DialogResult == DialogResult.None) modal.DialogResult = DialogResult.Abort;
                };
                timer.Start();
                result = modal.ShowDialog();
            });
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Null(form.ResultDs);
        }

        [Fact]
        public void ProjectIdAndCabinetList_OpenThatProjectWithThoseCabinets()
        {
            var cabinets = new List<string> { "40000000-0000-0000-0000-000000000002", "40000000-0000-0000-0000-000000000005" };
            TaskImport import = SignIn(Open("123456", "请插入加密狗！", form => { form.F_Project_ID = Project1; form.cabList = cabinets; }));
            Assert.Same(Get<WizardPage>(import, "wizardPage3"), Get<Wizard>(import, "wizard1").SelectedPage);
            Click(import, "下一步 >");
            Assert.Equal(new[] { "进线柜", "出线柜" }, Cabinets(Get<AdvTree>(import, "advTreeBom").Nodes[0]).Select(node => node.Text));
        }

        [Fact]
        public void RightClickOnTheLastCabinet_OffersItsSource()
        {
            TaskImport import = SignIn();
            Search(import, "滨江");
            Click(import, "下一步 >");
            Click(import, "下一步 >");
            AdvTree bom = Get<AdvTree>(import, "advTreeBom");
            Node last = Find(bom.Nodes[0], "母联柜");
            int y = Enumerable.Range(0, 1000).First(i => bom.GetNodeAt(new Point(5, i)) == last);
            ButtonItem superWorks = Get<ButtonItem>(import, "buttonItemSuperWorks");
            superWorks.Checked = false;
            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(bom, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, y, 0) });
            Get<ButtonItem>(import, "bProjectPopup").ClosePopup();
            Assert.Same(last, bom.SelectedNode);
            Assert.True(superWorks.Checked);
        }

        [Fact]
        public void FailedListLoad_LeavesTheListUsable()
        {
            TaskImport import = SignIn();
            ProjectListControl list = List(import);
            DataLayer unreachable = DataLayer.getInstance("http://127.0.0.1:" + ServerFixture.FreePort(), GlobalDefines.SoftwareSubmitFrom.SuperManager, "");
            list.Init(unreachable, Get<DataSet>(import, "_dsMember"), import);
            Assert.Equal("获取任务数据失败！", CloseNextBox(list.ShowTaskList4Page));
            WaitForList(import);
            Assert.True(Get<Bar>(list, "bar1").Enabled);
            Assert.True(Get<PanelEx>(list, "panelEx1").Enabled);
            Assert.False(list.superGridControl1.PrimaryGrid.Header.Visible);
            Assert.Equal(eWizardButtonState.True, Get<WizardPage>(import, "wizardPage2").NextButtonEnabled);
            Assert.Equal(eWizardButtonState.True, Get<WizardPage>(import, "wizardPage2").HelpButtonEnabled);
        }
    }
}
