/*
 * Shows a fixed-size, non-resizable window with a single static label while local data is being
 * updated. It has no logic of its own and does not close itself.
 */
using System.Windows.Forms;

namespace SuperCenterInteFace
{
    public class UpdataForm : Form
    {
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;

        public UpdataForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdataForm));
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(113, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "正在更新数据，请稍候...";
            this.label1.UseMnemonic = false;
            // 
            // UpdataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 89);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdataForm";
            this.Text = "更新本地数据";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
