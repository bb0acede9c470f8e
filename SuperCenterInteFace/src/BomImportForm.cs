/*
 * Hosts a BOM import control in a dialog and passes its result back to the caller. The caller sets
 * F_Project_ID, F_ProjectTree_ID and isSelectCab before showing the form. They are read once, at
 * Load, and handed with the shared values in staticData to the control's Init. When the control
 * raises Close, the form keeps the control's ResultTable and ends with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace SuperCenterInteFace
{
    /// <summary>
    /// BOM导入窗体
    /// </summary>
    public class BomImportForm : System.Windows.Forms.Form
    {
        #region 窗体变量
        /// <summary>
        /// These default to empty strings and are read only at Load, so setting them after the form
        /// is shown does not reach the control.
        /// </summary>
        public string F_Project_ID;
        public string F_ProjectTree_ID;
        public DataTable ResultTable;
        public bool isSelectCab;
        private TaskImportControl.BOMImportControl bomImportControl1;
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public BomImportForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            F_Project_ID = "";
            F_ProjectTree_ID = "";
            isSelectCab = false;
            // Starts as an empty table, so a caller that reads it after the window is closed
            // another way gets no rows instead of null.
            ResultTable = new DataTable();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BomImportForm));
            this.bomImportControl1 = new TaskImportControl.BOMImportControl();
            this.SuspendLayout();
            // 
            // bomImportControl1
            // 
            this.bomImportControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bomImportControl1.Location = new System.Drawing.Point(0, 0);
            this.bomImportControl1.Name = "bomImportControl1";
            this.bomImportControl1.Padding = new System.Windows.Forms.Padding(10);
            this.bomImportControl1.Size = new System.Drawing.Size(734, 443);
            this.bomImportControl1.TabIndex = 0;
            this.bomImportControl1.Close += new System.EventHandler(this.bomImportControl1_Close);
            // 
            // BomImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 443);
            this.Controls.Add(this.bomImportControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BomImportForm";
            this.Text = "BOM库";
            this.Load += new System.EventHandler(this.BomImportForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void BomImportForm_Load(object sender, System.EventArgs e)
        {
            // The staticData values must already be filled in before the form loads, or empty
            // strings are sent to Init.
            bomImportControl1.Init(staticData.sEntUser, staticData.sUser, staticData.sPassword, 1, F_Project_ID, F_ProjectTree_ID, staticData.sUrl, isSelectCab, Velnera.Utils.GlobalDefines.SoftwareSubmitFrom.other, staticData.sDogId);
        }

        private void bomImportControl1_Close(object sender, EventArgs e)
        {
            ResultTable = bomImportControl1.ResultTable;
            // Setting DialogResult makes ShowDialog return OK, which tells the caller that
            // ResultTable came from the control.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
