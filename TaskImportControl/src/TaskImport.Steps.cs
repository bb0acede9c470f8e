/*
 * Runs the import wizard from sign-in to the BOM page. Login stores its arguments in fields and
 * runs the sign-in on backgroundWorker1, and its completion fills the project list. Choosing a
 * project, or passing one with isShow, loads that project, its tree and its BOM versions as copied
 * DataSets, then builds a checkable tree on the cabinet page. Next copies the checked cabinets,
 * with the folders that hold them, into the BOM tree; each cabinet row there carries its chosen
 * F_BOM_XML and a submit-info cell. Selecting a cabinet lists its versions using the same
 * submit-info text and parses the chosen XML into the preview grid. Both trees use the rows of
 * _dsProjectTree as node Tags, so writing F_BOM_XML here changes those rows directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using Velnera.Common;
using Velnera.Utils;

namespace TaskImportControl
{
    /// <summary>
    /// 从共享中心导入项目：登录后选择项目（第2页）、勾选屏柜（第3页）、按屏柜选择BOM来源或版本（第4页）、
    /// 填写任务信息（第5页），完成时 ResultForSuperWOKRS 给出 T_Projects、T_Project_Tree 和 T_BOM。
    /// </summary>
    public partial class TaskImport
    {
        /// <summary>
        /// Set from DataLayer.getInstance in Login; later loads go through it, and their results
        /// are copied into the fields below.
        /// </summary>
        DataLayer m_DataLayer;
        string _F_Tenant_Login_ID;
        string _F_Login_ID;
        string _F_Password;
        /// <summary>
        /// A copy of the member list loaded at sign-in; it is handed to projectListControl1.Init.
        /// </summary>
        DataSet _dsMember;

        DataSet _dsOneProject;
        DataSet _dsProjectTree;
        /// <summary>
        /// The submitted BOM versions of the project's cabinets: F_Is_Current=1 marks the version
        /// each cabinet starts with, and F_BOM_XML holds the version's content.
        /// </summary>
        DataSet _dsDsBomListAllVersion;

        /// <summary>
        /// Set by Login or by the project grid's selection; wizardPage2_GoNext loads the project
        /// with this id.
        /// </summary>
        string _F_Project_ID = "";
        bool _isShow = false;
        bool _isCheckAll = true;
        /// <summary>
        /// Cabinet F_ProjectTree_ID values. They are sent unchanged to the version query, and when
        /// the list is not empty AddProjectTreeNodes keeps only these cabinets.
        /// </summary>
        List<string> _cabList = new List<string>();
        int _tpye = 0;//1:设计端，完成时产生结果表
        bool _canMerge = false;
        bool _IsShowMarkedPrice = false;

        /// <summary>
        /// 一键导入：帮助按钮依次完成第2、3、4页并直接完成。
        /// </summary>
        bool IsAuto = false;

        System.ComponentModel.CancelEventHandler _cancelButtonClick;
        System.ComponentModel.CancelEventHandler _finishButtonClick;

        /// <summary>
        /// 完成后的结果表：T_Projects、T_Project_Tree、T_BOM（仅 tpye 为1时产生）。
        /// </summary>
        public DataSet ResultForSuperWOKRS;

        public TaskImport()
        {
            InitializeComponent();
        }

        #region 登录

        /// <summary>
        /// Ignored while a sign-in is running. Signs in as the given software and dongle, loads the
        /// members and shows the project list; with isShow and a project id that project opens at
        /// once. cabList limits the cabinets to the listed ids (all when empty); isCheckAll checks
        /// every cabinet on the cabinet page.
        /// </summary>
        public void Login(string F_Tenant_Login_ID, string F_Login_ID, string F_Password, int tpye, bool canMerge, bool isShow, string F_Project_ID, string ServerURL, bool IsShowMarkedPrice, List<string> cabList, bool isCheckAll, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // A second call while a sign-in is running is dropped, so the fields DoWork reads do
            // not change under it.
            if (!this.backgroundWorker1.IsBusy)
            {
                _F_Tenant_Login_ID = F_Tenant_Login_ID;
                _F_Login_ID = F_Login_ID;
                _F_Password = F_Password;
                _tpye = tpye;
                _canMerge = canMerge;
                _isShow = isShow;
                _F_Project_ID = F_Project_ID;
                _IsShowMarkedPrice = IsShowMarkedPrice;
                _cabList = cabList;
                _isCheckAll = isCheckAll;
                // Must be assigned before RunWorkerAsync, because DoWork uses m_DataLayer right
                // away.
                m_DataLayer = DataLayer.getInstance(ServerURL, SoftwareSubmitFrom, F_DogID);
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        public void Login(string F_Tenant_Login_ID, string F_Login_ID, string F_Password, int tpye, bool canMerge, bool isShow, string F_Project_ID, string ServerURL, bool IsShowMarkedPrice, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // Same sign-in with no cabinet filter and every cabinet checked.
            Login(F_Tenant_Login_ID, F_Login_ID, F_Password, tpye, canMerge, isShow, F_Project_ID, ServerURL, IsShowMarkedPrice, new List<string>(), true, SoftwareSubmitFrom, F_DogID);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            DataLayerResult r1 = m_DataLayer.GetTicket(_F_Tenant_Login_ID, _F_Login_ID, _F_Password, m_DataLayer._EncryptString, false, true);//设定通知服务器为false
            if (r1 != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError(GetTicketMessage(r1));
                // False tells RunWorkerCompleted to leave the project list empty.
                e.Result = false;
                return;
            }

            // Runs only after a ticket is granted; if loading the members fails, the result is
            // also false.
            if (m_DataLayer.GetMemberList() != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取用户数据失败！");
                e.Result = false;
                return;
            }
            // Kept as a copy, so later loads through the DataLayer leave this table as it is.
            _dsMember = m_DataLayer.DsMember.Copy();
            e.Result = true;
        }

        /// <summary>
        /// Why GetTicket refused the sign-in, as the user is told (BOMImportControl tells it too).
        /// </summary>
        internal static string GetTicketMessage(DataLayerResult result)
        {
            // Any result without its own message, Success included, falls through to the
            // server-connection message.
            switch (result)
            {
                case DataLayerResult.IS_LOCK: return "该用户已经锁定！";
                case DataLayerResult.AUTHORIZE_HAS_MAX_NUM: return "超出授权人数！";
                case DataLayerResult.AUTHORIZE_OUT_OF_DATE: return "超出授权日期！";
                case DataLayerResult.WRONG_USER_PASS_WORD: return "用户名或密码不正确。";
                case DataLayerResult.NO_SOFTWARE_RIGHTS: return "没有权限使用该软件！";
                case DataLayerResult.WRONG_DOGID: return "加密狗ID不正确！";
                case DataLayerResult.WRONG_SOFTID: return "软件未授权使用！";
                case DataLayerResult.INSERT_DOGID: return "请插入加密狗！";
                default: return "连接共享中心服务器失败！";
            }
        }

        /// <summary>
        /// After a failed sign-in the project list stays empty.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result holds the bool that DoWork set; false from either failing step skips
            // everything here.
            if ((bool)e.Result)
            {
                projectListControl1.Init(m_DataLayer, _dsMember, this);
                projectListControl1.ShowTaskList4Page();
                // With isShow and a project id, the project page is skipped: the project loads
                // without a grid selection and without the locked-name check in
                // wizardPage2_NextButtonClick.
                if (_isShow && _F_Project_ID != "")
                {
                    wizardPage2_GoNext();
                }
            }
        }

        #endregion

        #region wizardPage2

        /// <summary>
        /// Raised by the project list to turn off both Next and the one-click Help button together.
        /// </summary>
        private void projectListControl1_SetButtonDisabled(object sender, EventArgs e)
        {
            wizardPage2.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            wizardPage2.HelpButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
        }

        private void projectListControl1_SetButtonEnabled(object sender, EventArgs e)
        {
            wizardPage2.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            wizardPage2.HelpButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
        }

        private void wizardPage2_NextButtonClick(object sender, CancelEventArgs e)
        {
            // wizardPage2_GoNext moves on to the cabinet page itself, so the wizard does not.
            e.Cancel = true;
            //先选择一个项目
            if (this.projectListControl1.superGridControl1.PrimaryGrid.SelectedRowCount == 0)
            {
                MyMessageBox.ShowToastNotificationAddIcon(this, "请先选择一个" + CommonDefine.project_Title + "！");
                return;
            }
            // Only the first selected row is used.
            GridRow row = (GridRow)this.projectListControl1.superGridControl1.PrimaryGrid.GetSelectedRows()[0];
            // A locked project is recognised by the "(锁定)" marker in the text of cell 1; for
            // example, a name ending in (锁定) is refused.
            if (row[1].Value.ToString().IndexOf("(锁定)") > -1)
            {
                MyMessageBox.ShowToastNotificationAddIcon(this, "已锁定" + CommonDefine.project_Title + "不能设计！");
                return;
            }
            // The id is read from the F_Project_ID cell, while the lock check reads cell 1.
            _F_Project_ID = row["F_Project_ID"].Value.ToString();
            this.wizardPage2_GoNext();
        }

        /// <summary>
        /// Loads the project, its tree and every BOM version of its cabinets (the listed ones when
        /// a cabinet list was given), shows the tree on the cabinet page and moves there. A failed
        /// load shows why and stays on the project page.
        /// </summary>
        private void wizardPage2_GoNext()
        {
            // The three loads run in this order and stop at the first failure. Copies made before
            // that failure keep the new project's data while the wizard stays on this page.
            if (m_DataLayer.GetOneProject(_F_Project_ID) != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取" + CommonDefine.project_Title + "失败！");
                return;
            }
            // Copied so the tree built below does not depend on the DataLayer's own set.
            _dsOneProject = m_DataLayer.DsOneProject.Copy();
            if (m_DataLayer.GetProjectTreeList(_F_Project_ID) != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取" + CommonDefine.project_Title + "的树列表失败！");
                return;
            }
            _dsProjectTree = m_DataLayer.DsProjectTree.Copy();
            if (m_DataLayer.GetProjectTreeBomListAllVersion(_F_Project_ID, _cabList.ToArray()) != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取已提交的BOM信息失败！");
                return;
            }
            _dsDsBomListAllVersion = m_DataLayer.DsBomListAllVersion.Copy();

            // The tree is cleared on each call, so choosing another project replaces it.
            advTreeProject.Nodes.Clear();
            // The root shows the name from the first row of the single-project result and is keyed
            // "root", which is neither "folder" nor "cabinet".
            Node rootNode = new Node(_dsOneProject.Tables[0].Rows[0]["F_Name"].ToString());
            rootNode.DataKey = "root";
            rootNode.DataKeyString = "root";
            rootNode.CheckBoxVisible = true;
            rootNode.Expanded = true;
            rootNode.Image = Resource.Document;
            AddProjectTreeNodes(rootNode, "");
            advTreeProject.Nodes.Add(rootNode);
            // Checking a node checks everything below it (advTreeProject_AfterCheck).
            rootNode.Checked = _isCheckAll;

            wizard1.SelectedPage = wizardPage3;
            // On the one-click path, the cabinet page's help handler continues the chain straight
            // away.
            if (IsAuto)
            {
                wizardPage3_HelpButtonClick(null, null);
            }
        }

        /// <summary>
        /// Adds the tree rows under F_ParentID ("" for the top) in their order: F_Style 100 is a
        /// folder, any other style a cabinet. Each node's Tag is its row of _dsProjectTree.
        /// </summary>
        private void AddProjectTreeNodes(Node parentNode, string F_ParentID)
        {
            foreach (DataRow dr in _dsProjectTree.Tables[0].Rows)
            {
                // Each level rescans every tree row and keeps the rows whose parent id matches, so
                // children appear in table order.
                if (dr["F_ParentID"].ToString() != F_ParentID)
                {
                    continue;
                }
                Node node = new Node(dr["F_Name"].ToString());
                node.Tag = dr;
                node.CheckBoxVisible = true;
                node.Expanded = true;
                // A folder recurses with its own F_ProjectTree_ID as the parent id. Folders are
                // added even when the cabinet filter leaves them empty.
                if (dr["F_Style"].ToString() == "100")
                {
                    node.DataKey = "folder";
                    node.Image = Resource.folder;
                    AddProjectTreeNodes(node, dr["F_ProjectTree_ID"].ToString());
                }
                else
                {
                    // A cabinet missing from a non-empty _cabList is skipped before it is keyed or
                    // added.
                    if (_cabList.Count > 0 && !_cabList.Contains(dr["F_ProjectTree_ID"].ToString()))
                    {
                        continue;
                    }
                    node.DataKey = "cabinet";
                    node.Image = Resource.drawer;
                }
                // DataKeyString mirrors DataKey; the later steps compare DataKeyString with
                // "folder" and "cabinet".
                node.DataKeyString = node.DataKey.ToString();
                parentNode.Nodes.Add(node);
            }
        }

        #endregion

        #region wizardPage3

        /// <summary>
        /// e.Cell.Parent is the node whose box changed, and each of its direct children is given
        /// that node's state.
        /// </summary>
        private void advTreeProject_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            foreach (Node node in e.Cell.Parent.Nodes)
            {
                node.Checked = e.Cell.Parent.Checked;
            }
        }

        /// <summary>
        /// Copies the checked cabinets, with the folders that hold them, under rootNode2; each
        /// cabinet starts at its current version. Called with (null, null) by the one-click path.
        /// </summary>
        private void wizardPage3_NextButtonClick(object sender, CancelEventArgs e)
        {
            // Rebuilt from scratch on every Next, so going back to change the checks replaces the
            // earlier BOM tree and the versions chosen in it.
            rootNode2.Nodes.Clear();
            rootNode2.Text = advTreeProject.Nodes[0].Text;
            rootNode2.Image = advTreeProject.Nodes[0].Image;
            AddBomTreeNodes(advTreeProject.Nodes[0], rootNode2);
            advTreeBom.SelectedNode = rootNode2;
            if (IsAuto)
            {
                wizardPage4_HelpButtonClick(null, null);
            }
        }

        /// <summary>
        /// Returns whether anything was added under bomNode. A folder whose subtree adds nothing is
        /// dropped, because the continue skips its Add; for example, a folder holding two unchecked
        /// cabinets returns false and never appears.
        /// </summary>
        private bool AddBomTreeNodes(Node projectNode, Node bomNode)
        {
            bool added = false;
            foreach (Node node in projectNode.Nodes)
            {
                DataRow dr = (DataRow)node.Tag;
                Node newNode = new Node(node.Text);
                newNode.Tag = dr;
                newNode.DataKey = node.DataKey;
                newNode.DataKeyString = node.DataKeyString;
                newNode.Image = node.Image;
                newNode.Expanded = true;
                if (node.DataKeyString == "folder")
                {
                    //数据来源保存在 Cells[1].Tag
                    newNode.Cells.Add(new Cell());
                    if (!AddBomTreeNodes(node, newNode))
                    {
                        continue;
                    }
                }
                else
                {
                    if (!node.Checked)
                    {
                        continue;
                    }
                    // A cabinet node ends up with seven cells, its name cell plus the six added
                    // here, while a folder has two; advTreeBom_AfterNodeSelect relies on
                    // Cells.Count > 6 before it reads the submit cell.
                    newNode.Cells.Add(new Cell(dr["F_Name2"].ToString()));
                    newNode.Cells.Add(new Cell(dr["F_Number"].ToString()));
                    newNode.Cells.Add(new Cell(dr["F_Model"].ToString()));
                    newNode.Cells.Add(new Cell(dr["F_Size"].ToString()));
                    newNode.Cells.Add(new Cell(dr["F_Remark"].ToString()));
                    Cell submitCell = new Cell("未提交数据");
                    // Named so advTreeBom_AfterNodeSelect can look it up by name; its text is
                    // later matched against the version list.
                    submitCell.Name = "F_Submit_From";
                    newNode.Cells.Add(submitCell);
                    // The tree row is shared with advTreeProject, so XML left from an earlier pass
                    // is cleared first. Without a current version the cabinet keeps no XML, and
                    // the cell stays "未提交数据".
                    dr["F_BOM_XML"] = DBNull.Value;
                    // Picks the cabinet's current version; if more than one row is marked current,
                    // the first one is used.
                    DataRow[] rows = _dsDsBomListAllVersion.Tables[0].Select("F_ProjectTree_ID = '" + dr["F_ProjectTree_ID"].ToString() + "' and F_Is_Current=1");
                    if (rows.Length > 0)
                    {
                        dr["F_BOM_XML"] = rows[0]["F_BOM_XML"].ToString();
                        // Built by GetSubmitInfo the same way as the version-list entries, so
                        // FindStringExact can match it later.
                        submitCell.Text = GetSubmitInfo(rows[0]["F_Submit"].ToString(), rows[0]["F_Submit_Time"].ToString(), rows[0]["F_Submit_From"].ToString());
                    }
                }
                bomNode.Nodes.Add(newNode);
                added = true;
            }
            return added;
        }

        #endregion

        #region wizardPage4

        /// <summary>
        /// 如 "设计(SuperWORKS) 张三 2024-03-12 15:30:00"：来源（与右键菜单项同名）、提交人、提交时间。
        /// </summary>
        private string GetSubmitInfo(string F_Submit, string F_Submit_Time, string F_Submit_From)
        {
            // Codes "1", "2" and "3" take the texts of the matching menu items, so the label
            // follows any change to those items; any other code, including an empty one, gives
            // "未知来源".
            string source;
            switch (F_Submit_From)
            {
                case "1":
                    source = buttonItemWinner.Text;
                    break;
                case "2":
                    source = buttonItemBom.Text;
                    break;
                case "3":
                    source = buttonItemSuperWorks.Text;
                    break;
                default:
                    source = "未知来源";
                    break;
            }
            // The parts are joined with single spaces, and an empty nickname or time still leaves
            // its separators.
            return source + " " + GetNickNameByMemberID(F_Submit) + " " + F_Submit_Time;
        }

        /// <summary>
        /// Lists the selected cabinet's versions, newest first, in comboBoxEx1 and selects the one
        /// the cabinet shows, which fills the preview; other nodes show an empty list and preview.
        /// The combo's handler is detached while the list is replaced, so that does not change the
        /// cabinet's version.
        /// </summary>
        private void advTreeBom_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
            // Built fresh each time; for a node that is not a cabinet it stays empty, which clears
            // the list.
            DataTable dtVersion = new DataTable();
            dtVersion.Columns.Add("F_Submit_Info");
            dtVersion.Columns.Add("F_BOM_XML");
            if (e.Node != null && e.Node.DataKeyString == "cabinet")
            {
                // Lists every version of this cabinet, not only the current one, sorted by
                // F_Submit_Time descending.
                foreach (DataRow dr in _dsDsBomListAllVersion.Tables[0].Select("F_ProjectTree_ID = '" + ((DataRow)e.Node.Tag)["F_ProjectTree_ID"].ToString() + "'", "F_Submit_Time desc"))
                {
                    dtVersion.Rows.Add(GetSubmitInfo(dr["F_Submit"].ToString(), dr["F_Submit_Time"].ToString(), dr["F_Submit_From"].ToString()), dr["F_BOM_XML"].ToString());
                }
            }
            comboBoxEx1.SelectedIndexChanged -= new EventHandler(comboBoxEx1_SelectedIndexChanged);
            comboBoxEx1.DataSource = dtVersion;
            // -1 leaves nothing selected before the handler is reattached.
            comboBoxEx1.SelectedIndex = -1;
            comboBoxEx1.SelectedIndexChanged += new EventHandler(comboBoxEx1_SelectedIndexChanged);
            int index = -1;
            // Only cabinet nodes have more than six cells; folders, with two, go to the else
            // branch.
            if (e.Node != null && e.Node.Cells.Count > 6)
            {
                // For example, a cabinet showing "未提交数据" matches no entry, so index stays -1 and
                // the preview is filled directly; it shows nothing because the cabinet's F_BOM_XML
                // is empty.
                index = comboBoxEx1.FindStringExact(e.Node.Cells["F_Submit_From"].Text);
            }
            if (index > -1)
            {
                // If two versions share the same text, FindStringExact picks the first entry,
                // which is the newest.
                comboBoxEx1.SelectedIndex = index;
            }
            else
            {
                SetSuperGridControl2(e.Node);
            }
        }

        /// <summary>
        /// Shows the lines of the cabinet's chosen version: each top-level line numbered, with its
        /// attachments nested under it. Any other node, or a cabinet without a version, shows none.
        /// </summary>
        private void SetSuperGridControl2(Node node)
        {
            superGridControl2.PrimaryGrid.Rows.Clear();
            // A DBNull F_BOM_XML also reads as "" here, so a cabinet without a version returns at
            // this point.
            if (node == null || node.DataKeyString != "cabinet" || ((DataRow)node.Tag)["F_BOM_XML"].ToString() == "")
            {
                return;
            }
            // AddBomDataRow stores the attributes as text, so the columns stay untyped.
            DataTable dt = new DataTable();
            foreach (string columnName in new string[] { "F_BOM_ID", "F_Parent_BOM_ID", "F_Name", "F_Model", "F_Unit", "F_Numbers", "F_Marked_Price", "F_TotalPrice", "F_Manufacturer", "F_Series", "F_Discount", "F_Cost_Price", "T_Supplier", "F_OrderNO", "T_DataType", "F_IsSecondary", "F_Last_Modify_User_Account", "F_Last_Modify_Time", "F_Remark", "F_Market_Price" })
            {
                dt.Columns.Add(columnName);
            }
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver keeps LoadXml from fetching any external DTD or entity that the
            // stored XML refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(((DataRow)node.Tag)["F_BOM_XML"].ToString());
            // Only product elements directly under a cabinet root element are read; anything else
            // in the XML is ignored.
            foreach (XmlNode productNode in xmlDoc.SelectNodes("cabinet/product"))
            {
                AddBomDataRow(dt, productNode);
            }
            int rowIndex = 1;
            // Top-level lines are the ones with an empty parent id. rowIndex counts only those, so
            // three top lines are numbered 1, 2 and 3, and each attachment gets 0.
            foreach (DataRow dr in dt.Select("F_Parent_BOM_ID = ''"))
            {
                GridRow row = GetNewGridRow(dr, rowIndex);
                // Attachments are found by matching their parent id to this line's F_BOM_ID and
                // are nested one level under it.
                foreach (DataRow drChild in dt.Select("F_Parent_BOM_ID = '" + dr["F_BOM_ID"].ToString() + "'"))
                {
                    row.Rows.Add(GetNewGridRow(drChild, 0));
                }
                superGridControl2.PrimaryGrid.Rows.Add(row);
                rowIndex++;
            }
        }

        #endregion
    }
}
