using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using SuperCenterInteFace;
using TaskImportControl;
using Velnera.Common;
using Velnera.Common.DataWS;
using Velnera.Common.DTO;
using Velnera.Utils;
using Xunit;

namespace SuperCenter.Tests
{
    /// <summary>
    /// ToSuperCenterForm on the sample project. Past the sign-in, each test starts behind the licence check: the
    /// control's load worker makes its own calls but GetTicket and leaves the member a granted sign-in leaves.
    /// </summary>
    public class SubmitTests : IClassFixture<ServerFixture>, IDisposable
    {
        private const string Project = "30000000-0000-0000-0000-000000000001";
        private const string Admin = "20000000-0000-0000-0000-000000000001";
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly ServerFixture _server;
        private readonly List<string> _boxes = new List<string>();
        private readonly System.Windows.Forms.Timer _boxCloser = new System.Windows.Forms.Timer { Interval = 50 };

        public SubmitTests(ServerFixture server)
        {
            _server = server;
            staticData.sUrl = server.Url;
            staticData.sEntUser = "sample";
            staticData.sUser = "admin";
            staticData.sPassword = "123456";
            staticData.sDogId = "";
            // Clicks OK on every message box, from whichever thread shows it, noting "caption:text".
            _boxCloser.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
                {
                    string seen = box.Text + ":" + Get(box, "msgbox_text");
                    if (!_boxes.Contains(seen))
                    {
                        _boxes.Add(seen);
                        box.BeginInvoke((Action)((Button[])Get(box, "buttons"))[0].PerformClick);
                    }
                }
            };
            _boxCloser.Start();
        }

        public void Dispose()
        {
            _boxCloser.Dispose();
        }

        private static string Tree(int n)
        {
            return "40000000-0000-0000-0000-" + n.ToString("D12");
        }

        private static object Get(object target, string name)
        {
            return target.GetType().GetField(name, Members).GetValue(target);
        }

        private static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Members).SetValue(target, value);
        }

        private static DataSet Sample()
        {
            DirectoryInfo folder = new FileInfo(new Uri(typeof(SubmitTests).Assembly.CodeBase).LocalPath).Directory;
            while (!File.Exists(Path.Combine(folder.FullName, "examples", "HostExample", "SampleProject.xml")))
            {
                folder = folder.Parent;
            }
            DataSet ds = new DataSet();
            ds.ReadXml(Path.Combine(folder.FullName, "examples", "HostExample", "SampleProject.xml"), XmlReadMode.ReadSchema);
            return ds;
        }

        private static DataRow LocalBom(DataSet sample, int tree, string name)
        {
            return sample.Tables["T_BOM"].Select("F_ProjectTree_ID='" + Tree(tree) + "' and F_Name='" + name + "'")[0];
        }

        // 母联柜: its 框架断路器, changed on the centre, is edited here too (a conflict). 出线柜: the host still holds an
        // older 塑壳断路器 (updated on the centre). 备用柜: a cabinet the centre's tree lacks.
        private static void Diverge(DataSet sample)
        {
            LocalBom(sample, 9, "框架断路器")["F_Numbers"] = 2;
            DataRow older = LocalBom(sample, 5, "塑壳断路器");
            older["F_Numbers"] = 8;
            older["F_MD5"] = BomDTO.GetMD5(older);
            sample.Tables["T_Project_Tree"].Rows.Add(Tree(99), Tree(6), "备用柜", "AC2", "GCS", "面", "", 3, 1, 1, 0);
        }

        private static ToSuperCenterForm Form(bool checkAll, Action<DataSet> edit = null, bool behindTheCheck = true)
        {
            DataSet sample = Sample();
            if (edit != null)
            {
                edit(sample);
            }
            ToSuperCenterForm form = new ToSuperCenterForm { F_Project_ID = Project, F_Name = "滨江花园配电工程", bSelected = checkAll, submitDs = sample };
            ScmToSuperCenterControl control = Control(form);
            BackgroundWorker worker = (BackgroundWorker)Get(control, "backgroundWorker1");
            if (behindTheCheck)
            {
                worker.DoWork -= (DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), control, "backgroundWorker1_DoWork");
                worker.DoWork += delegate (object sender, DoWorkEventArgs e)
                {
                    DataLayer layer = (DataLayer)Get(control, "m_DataLayer");
                    typeof(DataLayer).GetProperty("CurrentMemberDTO").SetValue(layer, new MemberDTO { F_Member_ID = new Guid(Admin) });
                    layer.GetOneProject(Project);
                    layer.GetProjectTreeList(Project);
                    layer.GetProjectTreeAssignList(Project);
                    DataSet local = ((MyGetDataSetEventHandler)Get(control, "GetAllCabinetList"))(null);
                    string[] ids = local.Tables[0].Rows.Cast<DataRow>().Select(row => row["F_ProjectTree_ID"].ToString())
                        .Where(id => layer.DsProjectTree.Tables[0].Select("F_ProjectTree_ID='" + id + "'").Length > 0).ToArray();
                    layer.GetProjectTreeBomListLatestVersion(Project, ids);
                    layer.GetMemberList();
                    Set(control, "_dsOneProject", layer.DsOneProject.Copy());
                    Set(control, "_dsProjectTree", layer.DsProjectTree.Copy());
                    Set(control, "_dsProjectTreeAssign", layer.DsProjectTreeAssign.Copy());
                    Set(control, "_dsAllLocalCabinets", local);
                    Set(control, "_dsBomListLatestVersion", layer.DsBomListLatestVersion.Copy());
                    Set(control, "_dsMember", layer.DsMember.Copy());
                    e.Result = true;
                };
            }
            return form;
        }

        private static ScmToSuperCenterControl Control(ToSuperCenterForm form)
        {
            return (ScmToSuperCenterControl)Get(form, "scmToSuperCenterControl1");
        }

        private static Node Root(ToSuperCenterForm form)
        {
            return (Node)Get(Control(form), "rootNode");
        }

        private static Node Find(Node parent, string text)
        {
            return parent.Text == text ? parent : parent.Nodes.Cast<Node>().Select(child => Find(child, text)).FirstOrDefault(node => node != null);
        }

        private static Node Category(Node cabinet, string key)
        {
            return cabinet.Nodes.Cast<Node>().Single(node => node.DataKeyString == key);
        }

        private static string[] Names(Node cabinet, string key)
        {
            return ((Dictionary<string, DataRow>)Category(cabinet, key).Tag).Values.Select(row => row["F_Name"].ToString()).ToArray();
        }

        private static IEnumerable<string> Sorted(params string[] names)
        {
            return names.OrderBy(name => name, StringComparer.Ordinal);
        }

        private static List<string> CheckedCabinets(ToSuperCenterForm form)
        {
            return ((List<Node>)Get(Control(form), "_checkedNodeList")).Select(node => node.Text).OrderBy(text => text, StringComparer.Ordinal).ToList();
        }

        private static List<GridRow> Rows(ToSuperCenterForm form)
        {
            return ((SuperGridControl)Get(Control(form), "superGridControl1")).PrimaryGrid.Rows.Cast<GridRow>().ToList();
        }

        private static GridRow Row(ToSuperCenterForm form, string name, string model)
        {
            return Rows(form).Single(row => row[2].Value.ToString() == name && row[3].Value.ToString() == model);
        }

        // The list the submit worker sends for a cabinet, from its category and conflict nodes.
        private static DataTable Submitted(ToSuperCenterForm form, Node cabinet)
        {
            object[] args = { cabinet, ((DataRow)cabinet.Tag)["F_ProjectTree_ID"].ToString(), false, false };
            return ((DataSet)typeof(ScmToSuperCenterControl).GetMethod("GetDSBomsAll", Members, null,
                new[] { typeof(Node), typeof(string), typeof(bool).MakeByRefType(), typeof(bool).MakeByRefType() }, null).Invoke(Control(form), args)).Tables[0];
        }

        private ToSuperCenterForm Show(ToSuperCenterForm form)
        {
            form.Show();
            Pump(() => Root(form).Visible || form.IsDisposed);
            return form;
        }

        private void Pump(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(120); !done(); Thread.Sleep(10))
            {
                Assert.True(DateTime.Now < end, "timed out; boxes: " + string.Join(", ", _boxes));
                Application.DoEvents();
            }
        }

        private DataTable Versions(params string[] trees)
        {
            DataLayer layer = DataLayer.getInstance(_server.Url, GlobalDefines.SoftwareSubmitFrom.GalsaVioSwitchCabinet, "");
            Assert.Equal(DataLayerResult.Success, layer.GetProjectTreeBomListAllVersion(Project, trees));
            return layer.DsBomListAllVersion.Tables[0];
        }

        [Fact]
        public void SignInEndsAtTheLicenceRefusalAndCloses()
        {
            ToSuperCenterForm form = Show(Form(true, null, false));
            Pump(() => form.IsDisposed);
            Assert.Equal(new[] { "错误:请插入加密狗！" }, _boxes);
            Assert.Equal(0, form.resultDs.Tables.Count);
        }

        [Fact]
        public void TreeShowsEachCabinetsState()
        {
            using (ToSuperCenterForm form = Show(Form(true, Diverge)))
            {
                Node root = Root(form);
                Assert.Equal("滨江花园配电工程", root.Text);
                Assert.Equal("folder", Find(root, "低压出线").DataKeyString);
                Func<string, string> state = name => Find(root, name).Cells[7].Text;
                Assert.Equal("已审批", state("变压器柜"));
                Assert.False(Find(root, "变压器柜").Enabled);
                Assert.Equal("注意！该屏柜已更新，直接提交将导致冲突，请选择正确的结果后再提交！", state("母联柜"));
                Assert.Equal(Color.Red, Find(root, "母联柜").Style.TextColor);
                Assert.Equal("注意！该屏柜已更新，提交后将更新本地文件！", state("出线柜"));
                Assert.Equal(Color.Brown, Find(root, "出线柜").Style.TextColor);
                Assert.Equal(new[] { "可以提交", "可以提交", "可以提交" }, new[] { state("进线柜"), state("计量柜"), state("电容补偿柜") });
                Assert.Equal(CommonDefine.project_Title + "中不存在", state("备用柜"));
                Assert.False(Find(root, "备用柜").Enabled);
                // 指派给 gathers the executors up the folders; 执行情况 tells the centre's latest version.
                Node aa1 = Find(root, "出线柜");
                Assert.Equal("AA1|2|<font color=\"blue\"><u>王工</u></font> <font color=\"blue\"><u>张工</u></font> <font color=\"blue\"><u>李工</u></font>",
                    string.Join("|", aa1.Cells.Cast<Cell>().Skip(1).Take(3).Select(cell => cell.Text)));
                Assert.EndsWith("用料单提交", aa1.Cells[5].Text);
            }
        }

        [Fact]
        public void ComparesLocalRowsWithTheStoredAndTheCentresHashes()
        {
            using (ToSuperCenterForm form = Show(Form(true, sample =>
            {
                Diverge(sample);
                LocalBom(sample, 3, "多功能电能表").Delete();
                DataRow kept = sample.Tables["T_BOM"].Rows.Add(LocalBom(sample, 3, "二次线材").ItemArray);
                kept["F_BOM_ID"] = Guid.NewGuid();
                kept["F_Name"] = "熔断器";
                kept["F_MD5"] = BomDTO.GetMD5(kept);
            })))
            {
                Node ah1 = Find(Root(form), "进线柜"), ah2 = Find(Root(form), "计量柜"), aa1 = Find(Root(form), "出线柜");
                Assert.Equal(new[] { "温湿度控制器" }, Names(ah1, "localAdd"));
                Assert.Equal(Sorted("电流互感器", "综合保护装置"), Sorted(Names(ah1, "localModify")));
                Assert.Equal(new[] { "避雷器" }, Names(ah1, "localDelete"));
                Assert.Equal(5, Names(ah1, "noChange").Length);
                Assert.Equal(new[] { "塑壳断路器" }, Names(aa1, "netModify"));
                Assert.Equal(10.0, ((Dictionary<string, DataRow>)Category(aa1, "netModify").Tag).Values.Single()["F_Numbers"]);
                Assert.True(Category(aa1, "netModify").Visible);
                Assert.Equal(new[] { "多功能电能表" }, Names(ah2, "netAdd"));
                Assert.Equal(new[] { "熔断器" }, Names(ah2, "netDelete"));
                Assert.Empty(Names(ah2, "localAdd").Concat(Names(ah2, "localModify")));
            }
        }

        [Fact]
        public void ConflictSubmitsTheChosenSide()
        {
            using (ToSuperCenterForm form = Show(Form(true, Diverge)))
            {
                Node al1 = Find(Root(form), "母联柜");
                Node conflict = Category(al1, "conflict").Nodes.Cast<Node>().Single();
                Assert.Equal("冲突1", conflict.Text);
                Node mine = conflict.Nodes[0], previous = conflict.Nodes[1];
                Assert.Equal(new[] { "我的", "上一版" }, new[] { mine.Text, previous.Text });
                Assert.True(mine.Checked);
                Assert.Equal(2.0, Submitted(form, al1).Select("F_Name='框架断路器'").Single()["F_Numbers"]);
                previous.Checked = true;
                Assert.False(mine.Checked);
                Assert.Equal(1.0, Submitted(form, al1).Select("F_Name='框架断路器'").Single()["F_Numbers"]);
                Assert.Equal(Submitted(form, al1).Rows.Count, form.submitDs.Tables["T_BOM"].Select("F_ProjectTree_ID='" + Tree(9) + "'").Length);
            }
        }

        [Fact]
        public void AttachmentConflictShowsItsParentAgainstTheParentsServerRow()
        {
            using (ToSuperCenterForm form = Show(Form(true, sample =>
            {
                // 进线柜: the 手车推进机构 under 真空断路器 changed on the centre and is edited here too.
                DataRow changed = LocalBom(sample, 2, "手车推进机构");
                changed["F_Numbers"] = 3;
                changed["F_MD5"] = BomDTO.GetMD5(changed);
                changed["F_Numbers"] = 2;
                // 出线柜: a second 分励脱扣器 under 框架断路器, since removed on the centre, is edited here.
                DataRow removed = sample.Tables["T_BOM"].Rows.Add(LocalBom(sample, 5, "分励脱扣器").ItemArray);
                removed["F_BOM_ID"] = Guid.NewGuid();
                removed["F_MD5"] = BomDTO.GetMD5(removed);
                removed["F_Numbers"] = 2;
            })))
            {
                Assert.Empty(_boxes);
                foreach (string cabinet in new[] { "进线柜", "出线柜" })
                {
                    Node conflict = Category(Find(Root(form), cabinet), "conflict").Nodes.Cast<Node>().Single();
                    Node mine = conflict.Nodes[0], previous = conflict.Nodes[1];
                    Assert.Equal(cabinet == "进线柜" ? "真空断路器" : "框架断路器", mine.Cells[1].Text);
                    Assert.Equal(mine.Cells[1].Text, previous.Cells[1].Text);
                    Assert.Equal("<font color='red'>有</font>", mine.Cells[15].Text);
                }
            }
        }

        [Fact]
        public void SummaryMergesByModelAndFilters()
        {
            using (ToSuperCenterForm form = Show(Form(false)))
            {
                ScmToSuperCenterControl control = Control(form);
                // The root sums every cabinet, times its count: 铜排 12 in 出线柜 (2 of them) and 6 in 母联柜.
                Assert.Equal(3.0, Row(form, "开关柜柜体", "KYN28A-12")[5].Value);
                Assert.Equal(30.0, Row(form, "铜排", "TMY-80*8")[5].Value);
                Assert.DoesNotContain(Rows(form), row => row[1].Value.ToString() == "费用");
                GridRow package = Row(form, "真空断路器", "VS1-12/1250-31.5+附件");
                Assert.Equal(new object[] { "15000.00", "12000.00", "3000.00" }, new[] { 6, 7, 8 }.Select(i => ((GridRow)package.Rows[0])[i].Value));
                Assert.Equal(new object[] { "950.00", "700.00", "250.00" }, new[] { 6, 7, 8 }.Select(i => ((GridRow)package.Rows[1])[i].Value));

                ((AdvTree)Get(control, "advTree1")).SelectedNode = Find(Root(form), "出线柜");
                Assert.Equal(12.0, Row(form, "铜排", "TMY-80*8")[5].Value);
                ((AdvTree)Get(control, "advTree1")).SelectedNode = Root(form);

                ((TextBox)Get(control, "tbConditionQ")).Text = "断路器";
                Assert.Equal(5, Rows(form).Count);
                Assert.All(Rows(form), row => Assert.Contains("断路器", row[2].Value.ToString()));
                ((TextBox)Get(control, "tbConditionQ")).Text = "";

                ComboTree types = control.comboBoxMaterialType;
                types.SelectedNode = types.Nodes.Cast<Node>().SelectMany(node => node.Nodes.Cast<Node>()).First(node => "secondary".Equals(node.DataKey));
                Assert.Equal(5, Rows(form).Count);
                Assert.All(Rows(form), row => Assert.Equal("二次元件", row[1].Value));
                ((CheckBox)Get(control, "chkShowPrice")).Checked = true;
                Assert.Equal(Sorted("二次元件", "费用"), Sorted(Rows(form).Select(row => row[1].Value.ToString()).Distinct().ToArray()));

                // Every entry is listed once and filters the summary to its own kind.
                ((CheckBox)Get(control, "chkShowPrice")).Checked = false;
                Assert.Equal(new[] { "全部: 二次元件 元件 柜体 辅料 铜排 16", "元件: 二次元件 元件 12", "一次元件: 元件 7", "二次元件: 二次元件 5", "辅料: 辅料 1", "柜体: 柜体 2", "抽屉:  0", "配件:  0", "铜排: 铜排 1" },
                    types.Nodes.Cast<Node>().SelectMany(node => new[] { node }.Concat(node.Nodes.Cast<Node>())).Select(node =>
                    {
                        types.SelectedNode = node;
                        return node.Text + ": " + string.Join(" ", Sorted(Rows(form).Select(row => row[1].Value.ToString()).Distinct().ToArray())) + " " + Rows(form).Count;
                    }));
            }
        }

        [Fact]
        public void ChecksAllOrSomeCabinets()
        {
            using (ToSuperCenterForm form = Show(Form(false)))
            {
                Assert.Empty(CheckedCabinets(form));
                ((Button)Get(Control(form), "btnOK")).PerformClick();
                Assert.Equal(new[] { "警告:请选择屏柜！" }, _boxes);

                Find(Root(form), "1#配电室").Checked = true;
                Assert.Equal(Sorted("出线柜", "计量柜", "进线柜"), CheckedCabinets(form));
                Find(Root(form), "出线柜").Checked = false;
                Assert.False(Find(Root(form), "1#配电室").Checked);
                Assert.Equal(Sorted("计量柜", "进线柜"), CheckedCabinets(form));
                Root(form).Checked = true;
                Assert.Equal(Sorted("出线柜", "母联柜", "电容补偿柜", "计量柜", "进线柜"), CheckedCabinets(form));
                Assert.False(Find(Root(form), "变压器柜").Checked);
            }
        }

        [Fact]
        public void PicksRecipientsAmongTheCentresMembers()
        {
            using (ToSuperCenterForm form = Show(Form(true)))
            {
                MessageControl recipients = (MessageControl)Get(Control(form), "messageControl1");
                ((Button)Get(recipients, "buttonXSelect")).PerformClick();
                ContextMenuStrip menu = (ContextMenuStrip)Get(recipients, "contextMenuStripMember");
                ToolStripItemCollection members = menu.Items;
                Assert.Equal(Sorted("张工", "李工", "演示用户", "王工", "管理员"), Sorted(members.Cast<ToolStripItem>().Select(item => item.Text).ToArray()));
                members.Cast<ToolStripItem>().First(item => item.Text == "王工").PerformClick();
                members.Cast<ToolStripItem>().First(item => item.Text == "张工").PerformClick();
                Assert.Equal(Sorted("20000000-0000-0000-0000-000000000002", "20000000-0000-0000-0000-000000000004"), Sorted(recipients.textBoxXSendTo.Tag.ToString().Split('|')));
                members.Cast<ToolStripItem>().First(item => item.Text == "王工").PerformClick();
                Assert.Equal("张工", recipients.textBoxXSendTo.Text);
                Assert.Equal("20000000-0000-0000-0000-000000000002", recipients.textBoxXSendTo.Tag);
                menu.Close();
            }
        }

        [Fact]
        public void SubmitStoresNewVersionsAndReturnsTheChangedCabinets()
        {
            ToSuperCenterForm form = Show(Form(false));
            Find(Root(form), "电容补偿柜").Checked = true;
            Find(Root(form), "计量柜").Checked = true;
            ((Button)Get(Control(form), "btnOK")).PerformClick();
            Pump(() => form.IsDisposed);
            Assert.Equal(new[] { "提示:提交成功！" }, _boxes);

            DataRow[] latest = Versions(Tree(8), Tree(3)).Select("F_Is_Current=1", "F_ProjectTree_ID");
            Assert.Equal(new[] { Tree(3), Tree(8) }, latest.Select(row => row["F_ProjectTree_ID"].ToString()));
            Assert.All(latest, row => Assert.Equal(Admin + "|3", row["F_Submit"] + "|" + row["F_Submit_From"]));
            Func<string, string[]> rows = xml =>
            {
                DataTable table = new DataTable();
                BomDTO.IntDataTableColumns(table);
                BomDTO.Xml2DataTable(xml, Tree(8), table);
                return table.Rows.Cast<DataRow>().Select(row => row["F_BOM_ID"] + " " + row["F_MD5"]).ToArray();
            };
            string[] stored = rows(latest[1]["F_BOM_XML"].ToString());
            Assert.Equal(Sample().Tables["T_BOM"].Select("F_ProjectTree_ID='" + Tree(8) + "'").Length, stored.Length);
            Assert.DoesNotContain(stored, row => row.EndsWith(" "));
            // Only 电容补偿柜 changed (计量柜 was as the centre has it); the host gets its list back, now with hashes.
            DataRow changed = form.resultDs.Tables["T_Project_Tree"].Rows.Cast<DataRow>().Single();
            Assert.Equal(Tree(8), changed["F_ProjectTree_ID"]);
            Assert.Equal(stored, rows(changed["F_BOM_XML"].ToString()));
        }

        [Fact]
        public void SubmitFailureLeavesTheFormOpenForAnotherTry()
        {
            using (ToSuperCenterForm form = Show(Form(true)))
            {
                DataLayer unreachable = (DataLayer)Activator.CreateInstance(typeof(DataLayer), Members, null, new object[] { "http://127.0.0.1:" + ServerFixture.FreePort() }, null);
                typeof(DataLayer).GetProperty("CurrentMemberDTO").SetValue(unreachable, new MemberDTO { F_Member_ID = new Guid(Admin) });
                Set(Control(form), "m_DataLayer", unreachable);
                Button ok = (Button)Get(Control(form), "btnOK");
                ok.PerformClick();
                Pump(() => ok.Enabled);
                Assert.Equal(new[] { "错误:提交失败！" }, _boxes);
                Assert.False(form.IsDisposed);
                Assert.Equal(0, form.resultDs.Tables.Count);
            }
        }

        [Fact]
        public void CancelClosesWithoutSubmitting()
        {
            int versions = Versions().Rows.Count;
            ToSuperCenterForm form = Form(true);
            System.Windows.Forms.Timer cancel = new System.Windows.Forms.Timer { Interval = 50 };
            cancel.Tick += delegate
            {
                if (Root(form).Visible)
                {
                    cancel.Stop();
                    ((Button)Get(Control(form), "btnCancel")).PerformClick();
                }
            };
            cancel.Start();
            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            cancel.Dispose();
            Assert.Equal(versions, Versions().Rows.Count);
            Assert.Equal(0, form.resultDs.Tables.Count);
        }

        // A host whose project holds no cabinets or no materials leaves the table out of submitDs.
        [Fact]
        public void MissingTablesGiveEmptyLists()
        {
            using (ToSuperCenterForm form = Show(Form(true, sample => sample.Tables.Remove("T_Project_Tree"))))
            {
                Assert.Empty(Root(form).Nodes);
                Assert.Empty(_boxes);
            }
            ScmToSuperCenterControl control = Control(new ToSuperCenterForm());
            foreach (string request in new[] { "GetAllCabinetList", "GetProjectTree", "GetBom", "GetBoms" })
            {
                Assert.Equal(0, ((MyGetDataSetEventHandler)Get(control, request))("").Tables[0].Rows.Count);
            }
            Assert.Equal(0, ((MyGetDataSetEventHandler)Get(control, "GetDelBoms"))(null).Tables.Count);
        }

        [Fact]
        public void UnknownCabinetStyleIsRefused()
        {
            ToSuperCenterForm form = Show(Form(true, sample => sample.Tables["T_Project_Tree"].Rows.Add(Tree(98), Tree(6), "抽屉层", "", "", "", "", 3, 101, 1, 0)));
            Pump(() => form.IsDisposed);
            Assert.Equal(new[] { "错误:发现其他类型的屏柜，请修改程序。" }, _boxes);
        }
    }
}
