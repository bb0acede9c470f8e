/*
 * Hosts a TaskImport control that fills the dialog and reports which data set the user picked. On
 * first show, Load logs the control in with the credentials in staticData, passing isShow true
 * only when F_Project_ID is non-empty. So callers must set F_Project_ID and cabList before showing
 * the form. Finish copies the control's result into ResultDs and closes with OK; Cancel clears
 * ResultDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Velnera.Utils;

namespace SuperCenterInteFace
{
	public partial class SelectForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Must not be null when the form loads, since Load reads its Length.
        /// </summary>
        public string F_Project_ID;
        public DataSet ResultDs;
        /// <summary>
        /// A non-empty list selects the Login overload that also takes the list.
        /// </summary>
        public List<string> cabList;

		public SelectForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            ResultDs = null;
            F_Project_ID = "";
            cabList = new List<string>();
		}

        private void taskImport1_FinishButtonClick(object sender, EventArgs e)
        {
            // Copied before Close so the caller can read ResultDs after ShowDialog returns.
            ResultDs = taskImport1.ResultForSuperWOKRS;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SelectForm_Load(object sender, EventArgs e)
        {
            bool isShow = false;

            if (this.F_Project_ID.Length > 0)
            {
                isShow = true;
            }

            if (cabList.Count > 0)
            {
                taskImport1.Login(staticData.sEntUser, staticData.sUser, staticData.sPassword, 1, false, isShow, F_Project_ID, staticData.sUrl, true, cabList, true, GlobalDefines.SoftwareSubmitFrom.SuperManager,
                                        staticData.sDogId);
            }
            else
            {
                taskImport1.Login(staticData.sEntUser, staticData.sUser, staticData.sPassword, 1, false, isShow, F_Project_ID, staticData.sUrl, true, GlobalDefines.SoftwareSubmitFrom.SuperManager,
                                        staticData.sDogId);
            }
        }

        /// <summary>
        /// 点击“取消按钮”后触发该事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void taskImport1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            ResultDs = null;
        }
    }
}
