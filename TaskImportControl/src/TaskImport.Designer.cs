using System;
using System.ComponentModel;
using ColumnHeader=DevComponents.AdvTree.ColumnHeader;
using Node=DevComponents.AdvTree.Node;
using ElementStyle=DevComponents.DotNetBar.ElementStyle;
using Cell=DevComponents.AdvTree.Cell;
namespace TaskImportControl
{

public partial class TaskImport : System.Windows.Forms.UserControl
{
	private void chxxMerge_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		// Only checking it locks the fields; unchecking comes with checking chxxNew, which frees them.
		if (!this.chxxMerge.Checked)
		{
			return;
		}
		this.txtName.Enabled = false;
		this.txtQuotationTime.Enabled = false;
		this.txtCustomContact.Enabled = false;
		this.txtCustomFax.Enabled = false;
		this.txtCustomName.Enabled = false;
		this.txtCustomSellArea.Enabled = false;
		this.txtFactoryName.Enabled = false;
		this.txtFactoryEnglishName.Enabled = false;
		this.txtFactoryContact.Enabled = false;
		this.txtFactoryZip.Enabled = false;
		this.txtFactoryFax.Enabled = false;
		this.txtFactoryEnglishName.Enabled = false;
		this.txtFactoryBidder.Enabled = false;
		this.txtFileName.Enabled = false;
		this.txtFilePath.Enabled = false;
		
	}

	/// <summary>
	/// 取消按钮事件。
	/// </summary>
	[Description("取消按钮事件。"), Category("操作"), Browsable(true)]
	public event System.ComponentModel.CancelEventHandler CancelButtonClick
	{
		add
		{
			_cancelButtonClick = (System.ComponentModel.CancelEventHandler) System.Delegate.Combine(_cancelButtonClick, value);
		}
		remove
		{
			_cancelButtonClick = (System.ComponentModel.CancelEventHandler) System.Delegate.Remove(_cancelButtonClick, value);
		}
	}


	private void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (_cancelButtonClick != null)
		{
			_cancelButtonClick(this, e);
		}
		
	}


	/// <summary>
	/// 完成按钮事件。
	/// </summary>
	[Description("完成按钮事件。"), Category("操作"), Browsable(true)]
	public event System.ComponentModel.CancelEventHandler FinishButtonClick
	{
		add
		{
			_finishButtonClick = (System.ComponentModel.CancelEventHandler) System.Delegate.Combine(_finishButtonClick, value);
		}
		remove
		{
			_finishButtonClick = (System.ComponentModel.CancelEventHandler) System.Delegate.Remove(_finishButtonClick, value);
		}
	}


	private void wizard1_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (_tpye == 1)
		{
			//设计端获得结果表
			GetResultForSuperWOKRS();
		}
		if (_finishButtonClick != null)
		{
			_finishButtonClick(this, e);
		}
		
	}

	private void GetResultForSuperWOKRS()
	{
		this.ResultForSuperWOKRS = new System.Data.DataSet();
		System.Data.DataTable dtProject = this._dsOneProject.Tables[0].Copy();
		dtProject.TableName = "T_Projects";
		ResultForSuperWOKRS.Tables.Add(dtProject);

		System.Data.DataTable dtProjectTree = _dsProjectTree.Tables[0].Clone();
		dtProjectTree.TableName = "T_Project_Tree";
        //仅仅产生表结构，无实际数据
		System.Data.DataTable dtBOM = new System.Data.DataTable("T_BOM");
		Velnera.Common.DTO.BomDTO.IntDataTableColumns(dtBOM);

		SetTreeForSuperWOKRS(this.rootNode2, dtProjectTree, dtBOM);
		this.ResultForSuperWOKRS.Tables.Add(dtProjectTree);
		this.ResultForSuperWOKRS.Tables.Add(dtBOM);
	}

	private void SetTreeForSuperWOKRS(Node parentNode, System.Data.DataTable dtProjectTree, System.Data.DataTable dtBOM)
	{
		foreach (Node childNode in parentNode.Nodes)
		{
			dtProjectTree.Rows.Add(((System.Data.DataRow) childNode.Tag).ItemArray);
			if (childNode.DataKeyString == "cabinet")
			{
				string xmlBOM = ((System.Data.DataRow) childNode.Tag)["F_BOM_XML"].ToString();
				if (xmlBOM != "")
				{
					try
					{
						Velnera.Common.DTO.BomDTO.Xml2DataTable(xmlBOM, ((System.Data.DataRow) childNode.Tag)["F_ProjectTree_ID"].ToString(), dtBOM);
					}
					catch (System.Exception exc)
					{
						System.Windows.Forms.MessageBox.Show(exc.Message);
					}
				}
            }

            SetTreeForSuperWOKRS(childNode, dtProjectTree, dtBOM);
        }
    }

    #region wizardPage2
    private void wizardPage2_HelpButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
    {
        //先选择一个项目
        if (this.projectListControl1.superGridControl1.PrimaryGrid.SelectedRowCount == 0)
        {
            e.Cancel = true;
            Velnera.Utils.MyMessageBox.ShowToastNotificationAddIcon(this, "请先选择一个" + Velnera.Utils.CommonDefine.project_Title + "！");
            return;
        }

        _F_Project_ID = ((DevComponents.DotNetBar.SuperGrid.GridRow) this.projectListControl1.superGridControl1.PrimaryGrid.GetSelectedRows()[0])["F_Project_ID"].Value.ToString();
        string projectName = ((DevComponents.DotNetBar.SuperGrid.GridRow) this.projectListControl1.superGridControl1.PrimaryGrid.GetSelectedRows()[0])[1].Value.ToString();

        if (projectName.IndexOf("(锁定)") > -1)
        {
            e.Cancel = true;
            Velnera.Utils.MyMessageBox.ShowToastNotificationAddIcon(this, "已锁定" + Velnera.Utils.CommonDefine.project_Title + "不能设计！");
            return;
        }
        wizardPage2.HelpButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
        wizardPage2.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;

        this.IsAuto = true;
        this.wizardPage2_GoNext();
    }

    #endregion


    #region wizardPage3

    private void wizardPage3_HelpButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
    {
        wizardPage3.HelpButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
        wizardPage3.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
        wizardPage3.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
        this.IsAuto = true;
        this.wizardPage3_NextButtonClick(null, null);
    }

#endregion

    #region wizardPage4

    private void wizardPage4_HelpButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
	{
	    wizardPage4.HelpButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
	    wizardPage4.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
	    wizardPage4.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
	    this.IsAuto = true;
	    this.wizardPage4_NextButtonClick(null, null);
	}

#endregion
	private void SetButtonEnable4HelpButton()
	{
		this.IsAuto = false;
		this.wizardPage2.HelpButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
		this.wizardPage3.HelpButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
		this.wizardPage4.HelpButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
		this.wizardPage2.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
		this.wizardPage3.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
		this.wizardPage4.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
		this.wizardPage3.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
		this.wizardPage4.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
	}

	#region  superGridControl2

	private void superGridControl2_ColumnHeaderClick(object sender, DevComponents.DotNetBar.SuperGrid.GridColumnHeaderClickEventArgs e)
	{
		if (e.GridColumn.ColumnIndex == 0)
		{
			e.Cancel = true;
		}
		
	}

	private void superGridControl2_RowsSorted(object sender, DevComponents.DotNetBar.SuperGrid.GridEventArgs e)
	{
		if (e.GridPanel.Rows.Count > 0)
		{
			int lineNo = 1;
			foreach (DevComponents.DotNetBar.SuperGrid.GridElement gridElement in e.GridPanel.Rows)
			{
				DevComponents.DotNetBar.SuperGrid.GridRow row = gridElement as DevComponents.DotNetBar.SuperGrid.GridRow;
				row[0].Value = lineNo;
				lineNo++;
			}
		}
		
	}

    #endregion

    private void advTreeBom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);
            Node tnode = advTreeBom.GetNodeAt(p);
            if (tnode != null)
            {
                Node curNode = advTreeBom.SelectedNode;
                DevComponents.DotNetBar.ButtonItem item;
                foreach (DevComponents.DotNetBar.BaseItem bi in bProjectPopup.SubItems)
                {
                    item = bi as DevComponents.DotNetBar.ButtonItem;
                    item.Checked = false;
                }
                if (curNode != null)
                {
                    string tag = "";
                    switch (curNode.DataKey.ToString())
                    {
                        case "root":
                        case "folder":
                            if (curNode.Cells.Count > 1)
                            {
                                if (curNode.Cells[1].Tag != null)
                                {
                                    tag = curNode.Cells[1].Tag.ToString();
                                }
                            }
                            break;
                        case "cabinet":
                            if (curNode.Cells.Count > 6)
                            {
                                Cell submitCell = curNode.Cells["F_Submit_From"];
                                if (submitCell != null)
                                {
                                    if (submitCell.Text.Contains("报价")
                                        || submitCell.Text.Contains("Winner")
                                        )
                                    {
                                        tag = "1";

                                    }
                                    if (submitCell.Text.Contains("料单")
                                        || submitCell.Text.Contains("SuperBOM"))
                                    {
                                        tag = "2";

                                    }
                                    if (submitCell.Text.Contains("设计")
                                        || submitCell.Text.Contains("SuperWORKS"))
                                    {
                                        tag = "3";
                                    }
                                }
                            }
                            break;
                    }
                    switch (tag)
                    {
                        case "1":
                            this.buttonItemWinner.Checked = true;
                            break;
                        case "2":
                            this.buttonItemBom.Checked = true;
                            break;
                        case "3":
                            this.buttonItemSuperWorks.Checked = true;
                            break;
                    }

                }
                bProjectPopup.PopupMenu(System.Windows.Forms.Control.MousePosition);
            }
        }


    }

    private void commandBomSelect_Executed(object sender, System.EventArgs e)
    {
        Node curNode = advTreeBom.SelectedNode;
        UpdateTreeTag(curNode);
    }

    public void UpdateTreeTag(Node curNode)
    {
        DevComponents.DotNetBar.ButtonItem checkedItem = new DevComponents.DotNetBar.ButtonItem();
        foreach (DevComponents.DotNetBar.BaseItem bi in this.bProjectPopup.SubItems)
        {
            DevComponents.DotNetBar.ButtonItem item = bi as DevComponents.DotNetBar.ButtonItem;
            if (item.Checked)
            {
                checkedItem = item;
                break;
            }
        }
        switch (curNode.DataKey.ToString())
        {
            case "root":
            case "folder":
                if (curNode.Cells.Count > 1)
                {
                    curNode.Cells[1].Tag = checkedItem.Tag.ToString();
                }
                foreach (Node cNode in curNode.Nodes)
                {
                    UpdateTreeTag(cNode);
                }
                break;
            case "cabinet":
                System.Collections.Generic.List<System.Data.DataRow> RowList = new System.Collections.Generic.List<System.Data.DataRow>();
                RowList.AddRange(FillSuperGridControl2_GetDataRowList(int.Parse(checkedItem.Tag.ToString()), ((System.Data.DataRow)curNode.Tag)["F_ProjectTree_ID"].ToString()));
                System.Data.DataRow Row = (System.Data.DataRow)curNode.Tag;
                if (RowList.Count > 0)
                {
                    Row["F_BOM_XML"] = RowList[0]["F_BOM_XML"].ToString();
                    if (curNode.Cells.Count > 6)
                    {
                        curNode.Cells["F_Submit_From"].Text = GetSubmitInfo(RowList[0]["F_Submit"].ToString(),
                                                                            RowList[0]["F_Submit_Time"].ToString(),
                                                                            RowList[0]["F_Submit_From"].ToString());
                    }
                }
                else
                {
                    Row["F_BOM_XML"] = null;
                    if (curNode.Cells.Count > 6)
                    {
                        curNode.Cells["F_Submit_From"].Text = checkedItem.Text + ",未提交数据";
                    }

                }
                break;
        }
    }

    private System.Collections.Generic.List<System.Data.DataRow> FillSuperGridControl2_GetDataRowList(Int32 F_Submit_From, string _F_ProjectTree_ID)
    {
        System.Collections.Generic.List<System.Data.DataRow> RowList = new System.Collections.Generic.List<System.Data.DataRow>();
        System.Data.DataTable dt = _dsDsBomListAllVersion.Tables[0];
        System.Data.DataRow[] Rows = dt.Select("F_ProjectTree_ID = '" + _F_ProjectTree_ID + "' and F_Submit_From=" + F_Submit_From + " and F_Is_Current=1");
        if (Rows.Length > 0)
        {
            RowList.Add(Rows[0]);
        }
        else
        {
            Rows = dt.Select("F_ProjectTree_ID = '" + _F_ProjectTree_ID + "' and F_Submit_From=" + F_Submit_From + " and F_Is_SubCurrent=1");
            if (Rows.Length > 0)
            {
                RowList.Add(Rows[0]);
            }
            else
            {
                Rows = dt.Select("F_ProjectTree_ID = '" + _F_ProjectTree_ID + "' and F_Submit_From=" + F_Submit_From, " F_Submit_Time desc");
                if (Rows.Length > 0)
                {
                    RowList.Add(Rows[0]);
                }
            }
        }

        return RowList;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
}
}
