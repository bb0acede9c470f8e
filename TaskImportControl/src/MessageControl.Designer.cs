namespace TaskImportControl
{
    partial class MessageControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxXSendTo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXSelect = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStripMember = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "通知：";
            // 
            // textBoxXSendTo
            // 
            this.textBoxXSendTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXSendTo.Border.Class = "TextBoxBorder";
            this.textBoxXSendTo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXSendTo.Location = new System.Drawing.Point(53, 5);
            this.textBoxXSendTo.Name = "textBoxXSendTo";
            this.textBoxXSendTo.ReadOnly = true;
            this.textBoxXSendTo.Size = new System.Drawing.Size(471, 21);
            this.textBoxXSendTo.TabIndex = 1;
            this.textBoxXSendTo.Tag = "";
            this.textBoxXSendTo.WatermarkText = "请选择要通知的人员...";
            // 
            // buttonXSelect
            // 
            this.buttonXSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonXSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSelect.Location = new System.Drawing.Point(530, 4);
            this.buttonXSelect.Name = "buttonXSelect";
            this.buttonXSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonXSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSelect.TabIndex = 2;
            this.buttonXSelect.Text = "选择...";
            this.buttonXSelect.Click += new System.EventHandler(this.buttonXSelect_Click);
            // 
            // contextMenuStripMember
            // 
            this.contextMenuStripMember.Name = "contextMenuStripMember";
            this.contextMenuStripMember.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStripMember_Closing);
            // 
            // MessageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonXSelect);
            this.Controls.Add(this.textBoxXSendTo);
            this.Controls.Add(this.labelX1);
            this.Name = "MessageControl";
            this.Size = new System.Drawing.Size(608, 32);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxXSendTo;
        private DevComponents.DotNetBar.ButtonX buttonXSelect;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMember;
    }
}
