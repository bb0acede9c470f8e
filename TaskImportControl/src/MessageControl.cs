/*
 * Lets the user pick which members to notify. Initialize fills a context menu with one checkable
 * item per member row, and the select button drops that menu below itself. Every tick or untick
 * rebuilds the text box from the checked items: nicknames joined by 、 as Text, member IDs joined
 * by | as Tag. Menu closing is cancelled on item clicks, so several members can be ticked in one
 * visit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Velnera.Common;

namespace TaskImportControl
{
    /// <summary>
    /// 通知：选择提交后要通知的共享中心成员。textBoxXSendTo显示所选成员的昵称，其Tag为以“|”分隔的成员ID。
    /// </summary>
    public partial class MessageControl : UserControl
    {
        public MessageControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入共享中心的成员列表，清空已选的通知对象。
        /// </summary>
        public void Initialize(DataLayer dataLayer, int tpye)
        {
            // Clearing first means a repeated call starts from an empty menu and no selection,
            // even when loading fails below.
            this.contextMenuStripMember.Items.Clear();
            this.textBoxXSendTo.Text = "";
            this.textBoxXSendTo.Tag = "";
            if (dataLayer.GetMemberList() != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取用户数据失败！");
                return;
            }
            foreach (DataRow dr in dataLayer.DsMember.Tables[0].Rows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(dr["F_NickName"].ToString());
                item.Tag = dr["F_Member_ID"].ToString();
                item.CheckOnClick = true;
                item.CheckedChanged += new EventHandler(memberItem_CheckedChanged);
                this.contextMenuStripMember.Items.Add(item);
            }
        }

        private void buttonXSelect_Click(object sender, EventArgs e)
        {
            this.contextMenuStripMember.Show(this.buttonXSelect, 0, this.buttonXSelect.Height);
        }

        private void contextMenuStripMember_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // 勾选成员时菜单保持打开，可连续选择多人。
            e.Cancel = e.CloseReason == ToolStripDropDownCloseReason.ItemClicked;
        }

        private void memberItem_CheckedChanged(object sender, EventArgs e)
        {
            // The lists are rebuilt from every item on each change, in menu order. For example,
            // ticking A (ID 7) and C (ID 9) gives Text A、C and Tag 7|9; with no ticks both become
            // empty strings.
            List<string> names = new List<string>();
            List<string> ids = new List<string>();
            foreach (ToolStripMenuItem item in this.contextMenuStripMember.Items)
            {
                if (item.Checked)
                {
                    names.Add(item.Text);
                    ids.Add(item.Tag.ToString());
                }
            }
            this.textBoxXSendTo.Text = string.Join("、", names.ToArray());
            this.textBoxXSendTo.Tag = string.Join("|", ids.ToArray());
        }
    }
}
