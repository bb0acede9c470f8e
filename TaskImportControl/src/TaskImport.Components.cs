/*
 * Lays out the import wizard and connects its events to handlers defined elsewhere in the
 * TaskImport class. The wizard runs four pages in order: a project list, a tree for ticking
 * cabinets, a BOM tree beside a version list and a read-only price grid, and a task-information
 * form. Next and Help clicks are handled per page, while Cancel and Finish are handled on the
 * wizard itself. A background worker's DoWork and RunWorkerCompleted are also wired here.
 */
namespace TaskImportControl
{
    partial class TaskImport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// Layout is suspended, and the trees and the date input are put in BeginInit, before any
        /// property is set; they are resumed or ended at the close, so layout runs once. Only grid
        /// columns given a Name, such as F_Market_Price, can be looked up by name; the rest have
        /// empty names.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.components = new System.ComponentModel.Container();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.projectListControl1 = new TaskImportControl.ProjectListControl();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.advTreeProject = new DevComponents.AdvTree.AdvTree();
            this.wizardPage4 = new DevComponents.DotNetBar.WizardPage();
            this.superGridControl2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelVersion = new System.Windows.Forms.Panel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelVersion = new DevComponents.DotNetBar.LabelX();
            this.advTreeBom = new DevComponents.AdvTree.AdvTree();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader2 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader3 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader4 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader5 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader6 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader7 = new DevComponents.AdvTree.ColumnHeader();
            this.rootNode2 = new DevComponents.AdvTree.Node();
            this.wizardPage5 = new DevComponents.DotNetBar.WizardPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chxxNew = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chxxMerge = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFileName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFilePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBrowse = new DevComponents.DotNetBar.ButtonX();
            this.txtQuotationTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtCustomName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCustomContact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCustomSellArea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCustomFax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFactoryBidder = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFactoryName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFactoryEnglishName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFactoryContact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFactoryZip = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFactoryFax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bProjectPopup = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemWinner = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBom = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSuperWorks = new DevComponents.DotNetBar.ButtonItem();
            this.commandBomSelect = new DevComponents.DotNetBar.Command();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.wizard1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeProject)).BeginInit();
            this.wizardPage4.SuspendLayout();
            this.panelVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeBom)).BeginInit();
            this.wizardPage5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuotationTime)).BeginInit();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.ButtonBackText = "< 上一步";
            this.wizard1.ButtonCancelText = "取消";
            this.wizard1.ButtonFinishText = "完成";
            this.wizard1.ButtonHelpText = "一键导入";
            this.wizard1.ButtonNextText = "下一步 >";
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(750, 532);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4,
            this.wizardPage5});
            this.wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_CancelButtonClick);
            this.wizard1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_FinishButtonClick);
            // 
            // wizardPage2
            // 
            this.wizardPage2.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wizardPage2.Controls.Add(this.projectListControl1);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageDescription = "选择要导入的" + Velnera.Utils.CommonDefine.project_Title + "，点击“一键导入”按当前版本导入全部屏柜";
            this.wizardPage2.PageTitle = "选择" + Velnera.Utils.CommonDefine.project_Title;
            this.wizardPage2.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage2_NextButtonClick);
            this.wizardPage2.HelpButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage2_HelpButtonClick);
            // 
            // projectListControl1
            // 
            this.projectListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectListControl1.Name = "projectListControl1";
            this.projectListControl1.TabIndex = 0;
            this.projectListControl1.SetButtonEnabled += new System.EventHandler(this.projectListControl1_SetButtonEnabled);
            this.projectListControl1.SetButtonDisabled += new System.EventHandler(this.projectListControl1_SetButtonDisabled);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.advTreeProject);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageDescription = "勾选要导入的屏柜";
            this.wizardPage3.PageTitle = "选择屏柜";
            this.wizardPage3.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage3_NextButtonClick);
            this.wizardPage3.HelpButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage3_HelpButtonClick);
            // 
            // advTreeProject
            // 
            this.advTreeProject.BackColor = System.Drawing.SystemColors.Window;
            this.advTreeProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTreeProject.DragDropEnabled = false;
            this.advTreeProject.Name = "advTreeProject";
            this.advTreeProject.TabIndex = 0;
            this.advTreeProject.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeProject_AfterCheck);
            // 
            // wizardPage4
            // 
            this.wizardPage4.Controls.Add(this.superGridControl2);
            this.wizardPage4.Controls.Add(this.panelVersion);
            this.wizardPage4.Controls.Add(this.advTreeBom);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.PageDescription = "右键屏柜或文件夹选择数据来源，或在版本列表中选择屏柜的版本";
            this.wizardPage4.PageTitle = "选择BOM版本";
            this.wizardPage4.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage4_NextButtonClick);
            this.wizardPage4.HelpButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage4_HelpButtonClick);
            // 
            // superGridControl2
            // 
            this.superGridControl2.BackColor = System.Drawing.Color.White;
            this.superGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl2.Name = "superGridControl2";
            this.superGridControl2.PrimaryGrid.ColumnHeader.SortImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn1.HeaderText = "序号";
            gridColumn1.Name = "";
            gridColumn1.Width = 50;
            gridColumn2.HeaderText = "物料类型";
            gridColumn2.Name = "";
            gridColumn2.Width = 80;
            gridColumn3.HeaderText = "名称";
            gridColumn3.Name = "";
            gridColumn3.Width = 150;
            gridColumn4.HeaderText = "规格";
            gridColumn4.Name = "";
            gridColumn4.Width = 150;
            gridColumn5.HeaderText = "单位";
            gridColumn5.Name = "";
            gridColumn5.Width = 40;
            gridColumn6.HeaderText = "数量";
            gridColumn6.Name = "";
            gridColumn6.Width = 50;
            gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn7.HeaderText = "报出单价";
            gridColumn7.Name = "F_Market_Price";
            gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn8.HeaderText = "采购价";
            gridColumn8.Name = "F_Cost_Price";
            gridColumn8.Width = 80;
            gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn9.HeaderText = "差价";
            gridColumn9.Name = "F_difference_Price";
            gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn10.HeaderText = "金额";
            gridColumn10.Name = "F_TotalPrice";
            gridColumn10.Width = 80;
            gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn11.HeaderText = "表价";
            gridColumn11.Name = "F_Marked_Price";
            gridColumn11.Width = 80;
            gridColumn12.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn12.HeaderText = "折扣系数";
            gridColumn12.Name = "F_Discount";
            gridColumn12.Width = 80;
            gridColumn13.HeaderText = "制造商";
            gridColumn13.Name = "";
            gridColumn14.HeaderText = "系列";
            gridColumn14.Name = "";
            gridColumn15.HeaderText = "供应商";
            gridColumn15.Name = "T_Supplier";
            gridColumn16.HeaderText = "订货号";
            gridColumn16.Name = "";
            gridColumn16.Width = 80;
            gridColumn17.HeaderText = "修订人";
            gridColumn17.Name = "";
            gridColumn17.Width = 80;
            gridColumn18.HeaderText = "修订时间";
            gridColumn18.Name = "";
            gridColumn18.Width = 130;
            gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn19.HeaderText = "差价合计";
            gridColumn19.Name = "F_difference_TotalPrice";
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn1);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn2);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn3);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn4);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn5);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn6);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn7);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn8);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn9);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn10);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn11);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn12);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn13);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn14);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn15);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn16);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn17);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn18);
            this.superGridControl2.PrimaryGrid.Columns.Add(gridColumn19);
            this.superGridControl2.PrimaryGrid.FocusCuesEnabled = false;
            this.superGridControl2.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.superGridControl2.PrimaryGrid.MultiSelect = false;
            this.superGridControl2.PrimaryGrid.ReadOnly = true;
            this.superGridControl2.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl2.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl2.PrimaryGrid.ShowTreeButtons = true;
            this.superGridControl2.TabIndex = 2;
            this.superGridControl2.Text = "superGridControl2";
            this.superGridControl2.ColumnHeaderClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridColumnHeaderClickEventArgs>(this.superGridControl2_ColumnHeaderClick);
            this.superGridControl2.RowsSorted += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEventArgs>(this.superGridControl2_RowsSorted);
            // 
            // panelVersion
            // 
            this.panelVersion.Controls.Add(this.comboBoxEx1);
            this.panelVersion.Controls.Add(this.labelVersion);
            this.panelVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelVersion.Name = "panelVersion";
            this.panelVersion.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panelVersion.Size = new System.Drawing.Size(400, 23);
            this.panelVersion.TabIndex = 1;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "F_Submit_Info";
            this.comboBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 1;
            this.comboBoxEx1.ValueMember = "F_BOM_XML";
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            // 
            // labelVersion
            // 
            this.labelVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(60, 21);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "版本";
            // 
            // advTreeBom
            // 
            this.advTreeBom.BackColor = System.Drawing.SystemColors.Window;
            this.advTreeBom.Columns.Add(this.columnHeader1);
            this.advTreeBom.Columns.Add(this.columnHeader2);
            this.advTreeBom.Columns.Add(this.columnHeader3);
            this.advTreeBom.Columns.Add(this.columnHeader4);
            this.advTreeBom.Columns.Add(this.columnHeader5);
            this.advTreeBom.Columns.Add(this.columnHeader6);
            this.advTreeBom.Columns.Add(this.columnHeader7);
            this.advTreeBom.Dock = System.Windows.Forms.DockStyle.Left;
            this.advTreeBom.DragDropEnabled = false;
            this.advTreeBom.Name = "advTreeBom";
            this.advTreeBom.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.rootNode2});
            this.advTreeBom.Size = new System.Drawing.Size(340, 400);
            this.advTreeBom.TabIndex = 0;
            this.advTreeBom.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTreeBom_AfterNodeSelect);
            this.advTreeBom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advTreeBom_MouseDown);
            // 
            // columnHeader1..7
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width.Absolute = 150;
            this.columnHeader2.Name = "columnHeader2";
            this.columnHeader2.Text = "屏柜名称";
            this.columnHeader3.Name = "columnHeader3";
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width.Absolute = 40;
            this.columnHeader4.Name = "columnHeader4";
            this.columnHeader4.Text = "型号";
            this.columnHeader5.Name = "columnHeader5";
            this.columnHeader5.Text = "尺寸";
            this.columnHeader6.Name = "columnHeader6";
            this.columnHeader6.Text = "备注";
            this.columnHeader7.Name = "columnHeader7";
            this.columnHeader7.Text = "数据来源";
            this.columnHeader7.Width.Absolute = 260;
            // 
            // rootNode2
            // 
            this.rootNode2.Cells.Add(new DevComponents.AdvTree.Cell());
            this.rootNode2.DataKey = "root";
            this.rootNode2.DataKeyString = "root";
            this.rootNode2.Expanded = true;
            this.rootNode2.Name = "rootNode2";
            this.rootNode2.Text = "rootNode2";
            // 
            // wizardPage5
            // 
            this.wizardPage5.Controls.Add(this.tableLayoutPanel1);
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.PageDescription = "填写任务信息后点击“完成”";
            this.wizardPage5.PageTitle = "任务信息";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Controls.Add(this.chxxNew, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chxxMerge, 1, 0);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "任务名称", AutoSize = true }, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "文件名", AutoSize = true }, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFileName, 3, 1);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "保存位置", AutoSize = true }, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtFilePath, 1, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.txtFilePath, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnBrowse, 4, 2);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "报价日期", AutoSize = true }, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtQuotationTime, 1, 3);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "客户名称", AutoSize = true }, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomName, 1, 4);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "客户联系人", AutoSize = true }, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomContact, 3, 4);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "销售片区", AutoSize = true }, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomSellArea, 1, 5);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "客户传真", AutoSize = true }, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomFax, 3, 5);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "报价公司全称", AutoSize = true }, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtFactoryBidder, 1, 6);
            this.tableLayoutPanel1.SetColumnSpan(this.txtFactoryBidder, 3);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "公司名称", AutoSize = true }, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtFactoryName, 1, 7);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "英文名称", AutoSize = true }, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtFactoryEnglishName, 3, 7);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "报价联系人", AutoSize = true }, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtFactoryContact, 1, 8);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "邮编", AutoSize = true }, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtFactoryZip, 3, 8);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = "报价传真", AutoSize = true }, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtFactoryFax, 1, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chxxNew
            // 
            this.chxxNew.AutoSize = true;
            this.chxxNew.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chxxNew.Name = "chxxNew";
            this.chxxNew.TabIndex = 0;
            this.chxxNew.Text = "新建任务";
            this.chxxNew.CheckedChanged += new System.EventHandler(this.chxxNew_CheckedChanged);
            // 
            // chxxMerge
            // 
            this.chxxMerge.AutoSize = true;
            this.chxxMerge.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chxxMerge.Name = "chxxMerge";
            this.chxxMerge.TabIndex = 1;
            this.chxxMerge.Text = "合并到当前任务";
            this.chxxMerge.CheckedChanged += new System.EventHandler(this.chxxMerge_CheckedChanged);
            // 
            // txtName, txtFileName, txtFilePath and the customer and factory boxes
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFileName.Name = "txtFileName";
            this.txtFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilePath.Name = "txtFilePath";
            this.txtCustomName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomName.Name = "txtCustomName";
            this.txtCustomContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomContact.Name = "txtCustomContact";
            this.txtCustomSellArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomSellArea.Name = "txtCustomSellArea";
            this.txtCustomFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomFax.Name = "txtCustomFax";
            this.txtFactoryBidder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFactoryBidder.Name = "txtFactoryBidder";
            this.txtFactoryName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFactoryName.Name = "txtFactoryName";
            this.txtFactoryEnglishName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFactoryEnglishName.Name = "txtFactoryEnglishName";
            this.txtFactoryContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFactoryContact.Name = "txtFactoryContact";
            this.txtFactoryZip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFactoryZip.Name = "txtFactoryZip";
            this.txtFactoryFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFactoryFax.Name = "txtFactoryFax";
            // 
            // btnBrowse
            // 
            this.btnBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtQuotationTime
            // 
            this.txtQuotationTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuotationTime.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtQuotationTime.MinimumSize = new System.Drawing.Size(119, 21);
            this.txtQuotationTime.Name = "txtQuotationTime";
            // 
            // bProjectPopup
            // 
            this.bProjectPopup.AutoExpandOnClick = true;
            this.bProjectPopup.Name = "bProjectPopup";
            this.bProjectPopup.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemWinner,
            this.buttonItemBom,
            this.buttonItemSuperWorks});
            this.bProjectPopup.Text = "数据来源";
            // 
            // buttonItemWinner
            // 
            this.buttonItemWinner.Command = this.commandBomSelect;
            this.buttonItemWinner.Name = "buttonItemWinner";
            this.buttonItemWinner.OptionGroup = "source";
            this.buttonItemWinner.Tag = "1";
            this.buttonItemWinner.Text = "报价(Winner)";
            // 
            // buttonItemBom
            // 
            this.buttonItemBom.Command = this.commandBomSelect;
            this.buttonItemBom.Name = "buttonItemBom";
            this.buttonItemBom.OptionGroup = "source";
            this.buttonItemBom.Tag = "2";
            this.buttonItemBom.Text = "料单(SuperBOM)";
            // 
            // buttonItemSuperWorks
            // 
            this.buttonItemSuperWorks.Command = this.commandBomSelect;
            this.buttonItemSuperWorks.Name = "buttonItemSuperWorks";
            this.buttonItemSuperWorks.OptionGroup = "source";
            this.buttonItemSuperWorks.Tag = "3";
            this.buttonItemSuperWorks.Text = "设计(SuperWORKS)";
            // 
            // commandBomSelect
            // 
            this.commandBomSelect.Executed += new System.EventHandler(this.commandBomSelect_Executed);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // TaskImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizard1);
            this.Name = "TaskImport";
            this.Size = new System.Drawing.Size(750, 532);
            this.wizard1.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeProject)).EndInit();
            this.wizardPage4.ResumeLayout(false);
            this.panelVersion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeBom)).EndInit();
            this.wizardPage5.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuotationTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        private DevComponents.DotNetBar.WizardPage wizardPage4;
        private DevComponents.DotNetBar.WizardPage wizardPage5;
        private ProjectListControl projectListControl1;
        private DevComponents.AdvTree.AdvTree advTreeProject;
        private DevComponents.AdvTree.AdvTree advTreeBom;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private DevComponents.AdvTree.ColumnHeader columnHeader3;
        private DevComponents.AdvTree.ColumnHeader columnHeader4;
        private DevComponents.AdvTree.ColumnHeader columnHeader5;
        private DevComponents.AdvTree.ColumnHeader columnHeader6;
        private DevComponents.AdvTree.ColumnHeader columnHeader7;
        private DevComponents.AdvTree.Node rootNode2;
        private System.Windows.Forms.Panel panelVersion;
        private DevComponents.DotNetBar.LabelX labelVersion;
        /// <summary>
        /// Shows each version's F_Submit_Info and yields its F_BOM_XML as the selected value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chxxNew;
        private DevComponents.DotNetBar.Controls.CheckBoxX chxxMerge;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilePath;
        private DevComponents.DotNetBar.ButtonX btnBrowse;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtQuotationTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustomName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustomContact;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustomSellArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustomFax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFactoryBidder;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFactoryName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFactoryEnglishName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFactoryContact;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFactoryZip;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFactoryFax;
        /// <summary>
        /// Its three source items share commandBomSelect and the option group source, so one
        /// Executed handler serves them all and tells them apart by Tag 1, 2 or 3.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem bProjectPopup;
        private DevComponents.DotNetBar.ButtonItem buttonItemWinner;
        private DevComponents.DotNetBar.ButtonItem buttonItemBom;
        private DevComponents.DotNetBar.ButtonItem buttonItemSuperWorks;
        private DevComponents.DotNetBar.Command commandBomSelect;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
