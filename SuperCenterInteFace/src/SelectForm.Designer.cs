namespace SuperCenterInteFace
{
    partial class SelectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {

                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectForm));
            this.taskImport1 = new TaskImportControl.TaskImport();
            this.SuspendLayout();
            // 
            // taskImport1
            // 
            this.taskImport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskImport1.Location = new System.Drawing.Point(0, 0);
            this.taskImport1.Name = "taskImport1";
            this.taskImport1.Size = new System.Drawing.Size(750, 532);
            this.taskImport1.TabIndex = 0;
            this.taskImport1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.taskImport1_FinishButtonClick);
            this.taskImport1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.taskImport1_CancelButtonClick);
            // 
            // SelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 532);
            this.Controls.Add(this.taskImport1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据中心项目库";
            this.Load += new System.EventHandler(this.SelectForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private TaskImportControl.TaskImport taskImport1;

    }
}
