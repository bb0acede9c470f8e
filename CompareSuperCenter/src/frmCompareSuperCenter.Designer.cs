namespace CompareSuperCenter
{
    partial class frmCompareSuperCenter
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The left tree's columns are the local BOM's cells 0..8 and the right tree's the centre's
        /// cells 0..9, in the order the code indexes them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.advTreeProject = new DevComponents.AdvTree.AdvTree();
            this.F_Name = new DevComponents.AdvTree.ColumnHeader();
            this.F_Model = new DevComponents.AdvTree.ColumnHeader();
            this.F_Number = new DevComponents.AdvTree.ColumnHeader();
            this.F_DataType = new DevComponents.AdvTree.ColumnHeader();
            this.F_Price = new DevComponents.AdvTree.ColumnHeader();
            this.F_Factory = new DevComponents.AdvTree.ColumnHeader();
            this.F_Code = new DevComponents.AdvTree.ColumnHeader();
            this.F_SCode = new DevComponents.AdvTree.ColumnHeader();
            this.F_Cost_Price = new DevComponents.AdvTree.ColumnHeader();
            this.node1 = new DevComponents.AdvTree.Node();
            this.node3 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.contextMenuBar2 = new DevComponents.DotNetBar.ContextMenuBar();
            this.menu1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemModify = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemDelete = new DevComponents.DotNetBar.ButtonItem();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.advTreeSCenter = new DevComponents.AdvTree.AdvTree();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader2 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader3 = new DevComponents.AdvTree.ColumnHeader();
            this.F_IsSecondary = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader4 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader5 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader6 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader9 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader7 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader8 = new DevComponents.AdvTree.ColumnHeader();
            this.node2 = new DevComponents.AdvTree.Node();
            this.node4 = new DevComponents.AdvTree.Node();
            this.nodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.btnView = new DevComponents.DotNetBar.ButtonX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerCopyNode = new System.ComponentModel.BackgroundWorker();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeSCenter)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.advTreeProject);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 36);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(497, 500);
            this.panelEx1.TabIndex = 0;
            // 
            // advTreeProject
            // 
            this.advTreeProject.Columns.Add(this.F_Name);
            this.advTreeProject.Columns.Add(this.F_Model);
            this.advTreeProject.Columns.Add(this.F_Number);
            this.advTreeProject.Columns.Add(this.F_DataType);
            this.advTreeProject.Columns.Add(this.F_Price);
            this.advTreeProject.Columns.Add(this.F_Factory);
            this.advTreeProject.Columns.Add(this.F_Code);
            this.advTreeProject.Columns.Add(this.F_SCode);
            this.advTreeProject.Columns.Add(this.F_Cost_Price);
            this.advTreeProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTreeProject.Name = "advTreeProject";
            this.advTreeProject.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1,
            this.node3});
            this.advTreeProject.NodesConnector = this.nodeConnector1;
            this.advTreeProject.NodeStyle = this.elementStyle1;
            this.advTreeProject.PathSeparator = ";";
            this.advTreeProject.Styles.Add(this.elementStyle1);
            this.advTreeProject.TabIndex = 0;
            this.advTreeProject.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTreeProject_NodeClick);
            this.advTreeProject.AfterExpand += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTreeProject_AfterExpand);
            this.advTreeProject.AfterCollapse += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTreeProject_AfterCollapse);
            this.advTreeProject.Scroll += new System.Windows.Forms.ScrollEventHandler(this.advTreeProject_Scroll);
            this.advTreeProject.NodeDragFeedback += new DevComponents.AdvTree.TreeDragFeedbackEventHandler(this.advTreeProject_NodeDragFeedback);
            this.advTreeProject.BeforeNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler(this.advTreeProject_BeforeNodeDrop);
            this.advTreeProject.AfterNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler(this.advTreeProject_AfterNodeDrop);
            // 
            // F_Name .. F_Cost_Price
            // 
            this.F_Name.Name = "F_Name";
            this.F_Name.Text = "名称";
            this.F_Name.Width.Absolute = 180;
            this.F_Model.Name = "F_Model";
            this.F_Model.Text = "型号";
            this.F_Model.Width.Absolute = 120;
            this.F_Number.Name = "F_Number";
            this.F_Number.Text = "数量";
            this.F_Number.Width.Absolute = 60;
            this.F_DataType.Name = "F_DataType";
            this.F_DataType.Text = "产品分类";
            this.F_DataType.Width.Absolute = 70;
            this.F_Price.Name = "F_Price";
            this.F_Price.Text = "市场价";
            this.F_Price.Width.Absolute = 80;
            this.F_Factory.Name = "F_Factory";
            this.F_Factory.Text = "生产商";
            this.F_Factory.Width.Absolute = 80;
            this.F_Code.Name = "F_Code";
            this.F_Code.Text = "订货号";
            this.F_Code.Width.Absolute = 90;
            this.F_SCode.Name = "F_SCode";
            this.F_SCode.Text = "供应商编码";
            this.F_SCode.Visible = false;
            this.F_SCode.Width.Absolute = 90;
            this.F_Cost_Price.Name = "F_Cost_Price";
            this.F_Cost_Price.Text = "成本价";
            this.F_Cost_Price.Width.Absolute = 80;
            // 
            // node1
            // 
            this.node1.Name = "node1";
            this.node1.Text = "正在加载数据，请稍候...";
            // 
            // node3
            // 
            this.node3.Name = "node3";
            this.node3.Text = "node3";
            this.node3.Visible = false;
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // contextMenuBar2
            // 
            this.contextMenuBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menu1});
            this.contextMenuBar2.Name = "contextMenuBar2";
            this.contextMenuBar2.TabIndex = 5;
            // 
            // menu1
            // 
            this.menu1.AutoExpandOnClick = true;
            this.menu1.Name = "menu1";
            this.menu1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemRefresh,
            this.btnItemModify,
            this.btnItemDelete});
            this.menu1.Text = "menu1";
            this.btnItemRefresh.Name = "btnItemRefresh";
            this.btnItemRefresh.Text = "刷新";
            this.btnItemModify.Name = "btnItemModify";
            this.btnItemModify.Text = "修改";
            this.btnItemDelete.Image = global::CompareSuperCenter.Resource.delete_16;
            this.btnItemDelete.Name = "btnItemDelete";
            this.btnItemDelete.Text = "删除";
            this.btnItemDelete.Click += new System.EventHandler(this.btnItemDelete_Click);
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.TabIndex = 6;
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "buttonItem1";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabStop = false;
            this.expandableSplitter1.Width = 6;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.advTreeSCenter);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.TabIndex = 2;
            // 
            // advTreeSCenter
            // 
            this.advTreeSCenter.Columns.Add(this.columnHeader1);
            this.advTreeSCenter.Columns.Add(this.columnHeader2);
            this.advTreeSCenter.Columns.Add(this.columnHeader3);
            this.advTreeSCenter.Columns.Add(this.F_IsSecondary);
            this.advTreeSCenter.Columns.Add(this.columnHeader4);
            this.advTreeSCenter.Columns.Add(this.columnHeader5);
            this.advTreeSCenter.Columns.Add(this.columnHeader6);
            this.advTreeSCenter.Columns.Add(this.columnHeader9);
            this.advTreeSCenter.Columns.Add(this.columnHeader7);
            this.advTreeSCenter.Columns.Add(this.columnHeader8);
            this.advTreeSCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTreeSCenter.Name = "advTreeSCenter";
            this.advTreeSCenter.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node2,
            this.node4});
            this.advTreeSCenter.NodesConnector = this.nodeConnector2;
            this.advTreeSCenter.NodeStyle = this.elementStyle2;
            this.advTreeSCenter.PathSeparator = ";";
            this.advTreeSCenter.Styles.Add(this.elementStyle2);
            this.advTreeSCenter.TabIndex = 0;
            this.advTreeSCenter.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTreeSCenter_NodeClick);
            this.advTreeSCenter.AfterExpand += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTreeSCenter_AfterExpand);
            this.advTreeSCenter.AfterCollapse += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTreeSCenter_AfterCollapse);
            this.advTreeSCenter.Scroll += new System.Windows.Forms.ScrollEventHandler(this.advTreeSCenter_Scroll);
            // 
            // columnHeader1 .. columnHeader8
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width.Absolute = 180;
            this.columnHeader2.Name = "columnHeader2";
            this.columnHeader2.Text = "型号";
            this.columnHeader2.Width.Absolute = 120;
            this.columnHeader3.Name = "columnHeader3";
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width.Absolute = 60;
            this.F_IsSecondary.Name = "F_IsSecondary";
            this.F_IsSecondary.Text = "产品分类";
            this.F_IsSecondary.Width.Absolute = 70;
            this.columnHeader4.Name = "columnHeader4";
            this.columnHeader4.Text = "市场价";
            this.columnHeader4.Width.Absolute = 80;
            this.columnHeader5.Name = "columnHeader5";
            this.columnHeader5.Text = "生产商";
            this.columnHeader5.Width.Absolute = 80;
            this.columnHeader6.Name = "columnHeader6";
            this.columnHeader6.Text = "订货号";
            this.columnHeader6.Width.Absolute = 90;
            this.columnHeader9.Name = "columnHeader9";
            this.columnHeader9.Text = "成本价";
            this.columnHeader9.Width.Absolute = 80;
            this.columnHeader7.Name = "columnHeader7";
            this.columnHeader7.Text = "操作人";
            this.columnHeader7.Width.Absolute = 70;
            this.columnHeader8.Name = "columnHeader8";
            this.columnHeader8.Text = "操作时间";
            this.columnHeader8.Width.Absolute = 130;
            // 
            // node2
            // 
            this.node2.Name = "node2";
            this.node2.Text = "正在加载数据，请稍候...";
            // 
            // node4
            // 
            this.node4.Name = "node4";
            this.node4.Text = "node4";
            this.node4.Visible = false;
            // 
            // nodeConnector2
            // 
            this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle2
            // 
            this.elementStyle2.Class = "";
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnView);
            this.panelEx3.Controls.Add(this.comboBoxEx1);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.txtQuery);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1000, 36);
            this.panelEx3.TabIndex = 3;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(8, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 20);
            this.labelX1.Text = "查找：";
            // 
            // txtQuery
            // 
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.Location = new System.Drawing.Point(54, 7);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(200, 21);
            this.txtQuery.TabIndex = 0;
            this.txtQuery.WatermarkText = "名称";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(270, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(110, 20);
            this.labelX2.Text = "共享中心BOM版本：";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.comboBoxEx1.Location = new System.Drawing.Point(382, 7);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(180, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 1;
            this.comboItem1.Text = "各屏柜当前最新bom";
            this.comboItem2.Text = "Winner(报价)";
            this.comboItem3.Text = "SuperBom(料单)";
            // 
            // btnView
            // 
            this.btnView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnView.Location = new System.Drawing.Point(580, 6);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(90, 23);
            this.btnView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnView.TabIndex = 2;
            this.btnView.Text = "隐藏相同项";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.labelX4);
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1000, 28);
            this.panelEx4.TabIndex = 4;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(8, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(300, 20);
            this.labelX3.Text = "左边为本地BOM，右边为共享中心BOM，红色为不同项";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(320, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(300, 20);
            this.labelX4.Text = "含附件的元件价格为整套价格";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // backgroundWorkerCopyNode
            // 
            this.backgroundWorkerCopyNode.WorkerReportsProgress = true;
            this.backgroundWorkerCopyNode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCopyNode_DoWork);
            this.backgroundWorkerCopyNode.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerCopyNode_ProgressChanged);
            this.backgroundWorkerCopyNode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerCopyNode_RunWorkerCompleted);
            // 
            // frmCompareSuperCenter
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.contextMenuBar2);
            this.Name = "frmCompareSuperCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BOM比对";
            this.Resize += new System.EventHandler(this.frmCompareSuperCenter_Resize);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeSCenter)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
