/*
 * Turns BOM data into SuperGrid rows and drives several wizard pages of the task import control.
 * GetNewGridRow(DataRow, int) formats a row from the raw record: it parses numbers, works out the
 * price difference and colours that cell with GetSafetyFactorColour. The single-argument overload
 * shows the same fields in another order, using difference values already stored in the row.
 * AddBomDataRow fills DataTable rows from XML node attributes, and GetNickNameByMemberID resolves
 * accounts against _dsMember. The event handlers pick the BOM source for the selected tree node,
 * set price column visibility from GlobalDefines flags, and prefill the next wizard page from
 * _dsOneProject and a registry-stored folder; in auto mode they finish the wizard at once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using Velnera.Common.DTO;
using Velnera.Utils;

namespace TaskImportControl
{
    public partial class TaskImport : UserControl
    {
          #region 辅助函数

        /// <summary>
        /// 产生一个新记录行
        /// </summary>
        /// <param name="dr">数据记录行</param>
        /// <param name="rowIndex">行号</param>
        /// <returns>GridRow</returns>
        private GridRow GetNewGridRow(DataRow dr, int rowIndex)
        {
            // Cells are added by position, so the order of the Add calls below sets which column
            // each value lands in; inserting or removing one shifts every later value.
            GridRow row = new GridRow();
            // A positive rowIndex is shown as the row number, for example 3 shows 3; zero or a
            // negative value leaves the cell blank.
            if (rowIndex > 0)
            {
                row.Cells.Add(new GridCell(rowIndex));
            }
            else
            {
                row.Cells.Add(new GridCell(""));
            }

            // 添加数据类型列
            int typeInt = (int)DataType.Default;
            // An empty T_DataType falls back to DataType.Default, but non-empty text that is not
            // an integer makes int.Parse throw.
            if (dr["T_DataType"].ToString().Trim() != "")
            {
                typeInt = int.Parse(dr["T_DataType"].ToString().Trim());
            }
            int secondaryInt = 0;
            if (dr["F_IsSecondary"].ToString().Trim() != "")
            {
                secondaryInt = int.Parse(dr["F_IsSecondary"].ToString().Trim());
            }

            // The default type is split into two component labels by F_IsSecondary, while any
            // other type gets its name from BomDTO.GetDataTypeName. For example, an empty
            // T_DataType with F_IsSecondary "1" gives "二次元件".
            switch (typeInt)
            {
                case (int)DataType.Default:
                    if (secondaryInt > 0)
                    {
                        row.Cells.Add(new GridCell("二次元件"));
                    }
                    else
                    {
                        row.Cells.Add(new GridCell("元件"));
                    }
                    break;
                default:
                    string dataTypeName = Velnera.Common.DTO.BomDTO.GetDataTypeName((Velnera.Common.DTO.DataType)typeInt);
                    row.Cells.Add(new GridCell(dataTypeName));
                    break;
            }

            // 如果是 总产品 则 成品号码上 添加 【序号】 在 产品名称 列上 也 显示 【序号】
            if (rowIndex > 0)
            {
                string name = dr["F_Name"].ToString();

                row.Cells.Add(new GridCell(name));
            }
            else
            {
                // A blank cell is still added when no index is given, so the later cells keep
                // their positions.
                row.Cells.Add(new GridCell(""));
            }

            row.Cells.Add(new GridCell(dr["F_Model"].ToString()));
            row.Cells.Add(new GridCell(dr["F_Unit"].ToString()));

            // F_Numbers is parsed strictly, so an empty or non-numeric value throws here, unlike
            // the price fields, which go through DoubleParse and fall back to 0.
            double numbers = double.Parse(dr["F_Numbers"].ToString());
            // 如果是第一行
            if (rowIndex > 0)
            {
                if (!string.IsNullOrEmpty(dr["F_Remark"].ToString()))
                {
                    // Only numbered rows look at F_Remark. If splitting on '≌' gives a second
                    // part, that part replaces the quantity, so "abc≌5" makes the quantity 5; a
                    // non-numeric second part throws.
                    string[] remarks = dr["F_Remark"].ToString().Split('≌');
                    // 更新数量 
                    if (remarks.Length > 1)
                    {
                        numbers = double.Parse(remarks[1]);
                    }
                }
            }
            row.Cells.Add(new GridCell(numbers));
            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_Market_Price"].ToString()))));
            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_Cost_Price"].ToString()))));
            // The unit difference is market price minus cost price, for example 120 − 100 = 20; a
            // missing or unparsable price counts as 0.
            double difference_Price = DoubleParse(dr["F_Market_Price"].ToString()) - DoubleParse(dr["F_Cost_Price"].ToString());
            GridCell gridCell = new GridCell();
            gridCell.Value = StringUtils.ConvertDouble(difference_Price);
            // The second argument is the cost price, so the colour threshold in
            // GetSafetyFactorColour is cost × safetyFactor.
            GetSafetyFactorColour(difference_Price, DoubleParse(dr["F_Cost_Price"].ToString()), gridCell);
            row.Cells.Add(gridCell);

               row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_TotalPrice"].ToString()))));
            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_Marked_Price"].ToString()))));
            row.Cells.Add(new GridCell(dr["F_Discount"].ToString()));

             row.Cells.Add(new GridCell(dr["F_Manufacturer"].ToString()));
            row.Cells.Add(new GridCell(dr["F_Series"].ToString()));
            

            row.Cells.Add(new GridCell(dr["T_Supplier"].ToString()));
             row.Cells.Add(new GridCell(dr["F_OrderNO"].ToString()));

             // The last modifier's account is shown as its nick name when _dsMember has one,
             // otherwise as the raw account.
             row.Cells.Add(new GridCell(GetNickNameByMemberID(dr["F_Last_Modify_User_Account"].ToString())));
            row.Cells.Add(new GridCell(dr["F_Last_Modify_Time"].ToString()));

            // The total difference is the unit difference times the quantity, after any override
            // from F_Remark, for example 20 × 5 = 100. This cell gets no background colour.
            double difference_TotalPrice = difference_Price * numbers;
            gridCell = new GridCell();
            gridCell.Value = StringUtils.ConvertDouble(difference_TotalPrice);
            row.Cells.Add(gridCell);
            return row;
        }

        /// <summary>
        /// Picks one of three bands: above base × safetyFactor is white, below zero is red, and
        /// everything from 0 up to and including the threshold is yellow. If safetyFactor were 0.1
        /// with base 100, a difference of 15 gives white, 5 gives yellow and −3 gives red.
        /// </summary>
        private void GetSafetyFactorColour(double difference_Price, double marketprice, GridCell cell)
        {
            if (difference_Price > (marketprice * GlobalDefines.safetyFactor))
            {
                cell.CellStyles.Default.Background.Color1 = Color.White;
            }
            else
            {
                if (difference_Price < 0)
                {
                    cell.CellStyles.Default.Background.Color1 = Color.Red;
                }
                else
                {
                    cell.CellStyles.Default.Background.Color1 = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Returns 0 for an empty string or for any text double.Parse rejects, because the
        /// exception is swallowed. A null string also ends at 0, since its ArgumentNullException is
        /// caught the same way.
        /// </summary>
        private double DoubleParse(string str)
        {
            double d = 0;
            if (str != "")
            {
                try
                {
                    d = double.Parse(str);
                }
                catch { }
            }
            return d;
        }

        /// <summary>
        /// Copies each listed attribute of productNode into a new row of dt, so both the node and
        /// the table must carry every one of these names. A missing attribute makes the indexer
        /// return null and InnerText throw before the row is added.
        /// </summary>
        private void AddBomDataRow(DataTable dt, System.Xml.XmlNode productNode)
        {
            DataRow dr = dt.NewRow();
            dr["F_BOM_ID"] = productNode.Attributes["F_BOM_ID"].InnerText;
            dr["F_Parent_BOM_ID"] = productNode.Attributes["F_Parent_BOM_ID"].InnerText;
            dr["F_Name"] = productNode.Attributes["F_Name"].InnerText;
            dr["F_Model"] = productNode.Attributes["F_Model"].InnerText;
            dr["F_Unit"] = productNode.Attributes["F_Unit"].InnerText;
            dr["F_Numbers"] = productNode.Attributes["F_Numbers"].InnerText;
            dr["F_Marked_Price"] = productNode.Attributes["F_Marked_Price"].InnerText;
            dr["F_TotalPrice"] = productNode.Attributes["F_TotalPrice"].InnerText;
            dr["F_Manufacturer"] = productNode.Attributes["F_Manufacturer"].InnerText;
            dr["F_Series"] = productNode.Attributes["F_Series"].InnerText;
            // An empty F_Discount becomes 1.0; any other value is parsed strictly and then stored
            // in the form ConvertDoubleStr produces.
            double discount = 1.0;
            if (!string.IsNullOrEmpty(productNode.Attributes["F_Discount"].InnerText))
            {
                discount = Double.Parse(productNode.Attributes["F_Discount"].InnerText);
            }
            dr["F_Discount"] = StringUtils.ConvertDoubleStr(discount);
            dr["F_Cost_Price"] = productNode.Attributes["F_Cost_Price"].InnerText;

            dr["T_Supplier"] = productNode.Attributes["T_Supplier"].InnerText;
            dr["F_OrderNO"] = productNode.Attributes["F_OrderNO"].InnerText;

            dr["T_DataType"] = productNode.Attributes["T_DataType"].InnerText;
            dr["F_IsSecondary"] = productNode.Attributes["F_IsSecondary"].InnerText;

            dr["F_Last_Modify_User_Account"] = productNode.Attributes["F_Last_Modify_User_Account"].InnerText;
            dr["F_Last_Modify_Time"] = productNode.Attributes["F_Last_Modify_Time"].InnerText;
            dr["F_Remark"] = productNode.Attributes["F_Remark"].InnerText;
            dr["F_Market_Price"] = productNode.Attributes["F_Market_Price"].InnerText;
            // The row is appended only after every field is set, so a failure above leaves dt
            // unchanged.
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// 产生一个新记录行
        /// </summary>
        /// <param name="dr">数据记录行</param>
        /// <returns>GridRow</returns>
        private GridRow GetNewGridRow(DataRow dr)
        {

            // Lays out the columns differently from the numbered overload: the name comes first,
            // there is no index or modifier, and the type label is last. The difference values are
            // read from F_difference_Price and F_difference_TotalPrice instead of being computed,
            // and no cell is coloured.
            GridRow row = new GridRow();

            string name = dr["F_Name"].ToString();

            row.Cells.Add(new GridCell(name));

            row.Cells.Add(new GridCell(dr["F_Model"].ToString()));
            row.Cells.Add(new GridCell(dr["F_Unit"].ToString()));
            // The quantity is shown as stored text, without parsing and without the F_Remark
            // override.
            row.Cells.Add(new GridCell(dr["F_Numbers"].ToString()));
            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_Market_Price"].ToString()))));
            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_Cost_Price"].ToString()))));
            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_difference_Price"].ToString()))));

            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_TotalPrice"].ToString()))));
            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_Marked_Price"].ToString()))));
            row.Cells.Add(new GridCell(dr["F_Manufacturer"].ToString()));

            row.Cells.Add(new GridCell(dr["F_Series"].ToString()));
            row.Cells.Add(new GridCell(dr["F_Discount"].ToString()));
            row.Cells.Add(new GridCell(dr["T_Supplier"].ToString()));

            row.Cells.Add(new GridCell(dr["F_OrderNO"].ToString()));
            row.Cells.Add(new GridCell(StringUtils.ConvertDouble(DoubleParse(dr["F_difference_TotalPrice"].ToString()))));


            // 添加数据类型列
            int typeInt = (int)DataType.Default;
            if (dr["T_DataType"].ToString().Trim() != "")
            {
                typeInt = int.Parse(dr["T_DataType"].ToString().Trim());
            }
            int secondaryInt = 0;
            if (dr["F_IsSecondary"].ToString().Trim() != "")
            {
                secondaryInt = int.Parse(dr["F_IsSecondary"].ToString().Trim());
            }

            switch (typeInt)
            {
                case (int)DataType.Default:
                    if (secondaryInt > 0)
                    {
                        row.Cells.Add(new GridCell("二次元件"));
                    }
                    else
                    {
                        row.Cells.Add(new GridCell("元件"));
                    }
                    break;
                default:
                    string dataTypeName = Velnera.Common.DTO.BomDTO.GetDataTypeName((Velnera.Common.DTO.DataType)typeInt);
                    row.Cells.Add(new GridCell(dataTypeName));
                    break;
            }
            return row;
        }

        /// <summary>
        /// 通过用户ID获取用户昵称
        /// </summary>
        /// <param name="F_Member_ID">用户ID</param>
        /// <returns></returns>
        private string GetNickNameByMemberID(string F_Member_ID)
        {
            string ret = "";
            // Single quotes are doubled so the ID can sit inside the quoted literal of the
            // DataTable.Select filter, and a null ID is matched as an empty one. Only the first
            // match is used.
            DataRow[] drs = _dsMember.Tables[0].Select("F_Member_ID = '" + (F_Member_ID ?? "").Replace("'", "''") + "'");
            if (drs.Length > 0)
            {
                ret = drs[0]["F_NickName"].ToString();
            }
            // Falls back to the ID itself when there is no match or the nick name is empty, so a
            // null ID comes back as null.
            return (ret == "") ? F_Member_ID : ret;
        }
        #endregion

        /// <summary>
        /// The selected node's Tag must be a DataRow, because the chosen source value is written
        /// into its F_BOM_XML. After that, column visibility is set from the source text and the
        /// flags, and SetSuperGridControl2 redraws the grid for that node.
        /// </summary>
        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (advTreeBom.SelectedNode == null)
                return;
            if (comboBoxEx1.SelectedValue == null)
                return;
            DataRow subProjectdr = (DataRow)advTreeBom.SelectedNode.Tag;
            subProjectdr["F_BOM_XML"] = comboBoxEx1.SelectedValue.ToString();
            // Only nodes with more than six cells have an F_Submit_From cell to update.
            if (advTreeBom.SelectedNode.Cells.Count > 6)
            {
                advTreeBom.SelectedNode.Cells["F_Submit_From"].Text = comboBoxEx1.Text;
            }
            superGridControl2.PrimaryGrid.Columns["F_Marked_Price"].Visible = _IsShowMarkedPrice;
            // F_TotalPrice is always hidden here, while the marked price follows
            // _IsShowMarkedPrice.
            superGridControl2.PrimaryGrid.Columns["F_TotalPrice"].Visible = false;
            // A source whose text contains "SuperWORKS" hides every price, difference, discount
            // and supplier column. "Winner" uses IsShowCostPrice with the header 成本价格, and any
            // other source uses IsShowPrice2 with 采购价.
            if (comboBoxEx1.Text.Contains("SuperWORKS"))
            {
                superGridControl2.PrimaryGrid.Columns["F_Market_Price"].Visible = false;
                superGridControl2.PrimaryGrid.Columns["F_Cost_Price"].Visible = false;
                superGridControl2.PrimaryGrid.Columns["F_difference_Price"].Visible = false;
                superGridControl2.PrimaryGrid.Columns["F_difference_TotalPrice"].Visible = false;
                superGridControl2.PrimaryGrid.Columns["F_Discount"].Visible = false;
                superGridControl2.PrimaryGrid.Columns["T_Supplier"].Visible = false;
            }
            else
            {
                superGridControl2.PrimaryGrid.Columns["F_Market_Price"].Visible = GlobalDefines.IsShowPrice;
                if (comboBoxEx1.Text.Contains("Winner"))
                {
                    superGridControl2.PrimaryGrid.Columns["F_Cost_Price"].HeaderText = "成本价格";
                    superGridControl2.PrimaryGrid.Columns["F_Cost_Price"].Visible = GlobalDefines.IsShowCostPrice;
                    // The difference columns are derived from both prices, so they show only when
                    // the market price and the second price are both visible.
                    if (GlobalDefines.IsShowPrice && GlobalDefines.IsShowCostPrice)
                    {
                        superGridControl2.PrimaryGrid.Columns["F_difference_Price"].Visible = true;
                        superGridControl2.PrimaryGrid.Columns["F_difference_TotalPrice"].Visible = true;
                    }
                    else
                    {
                        superGridControl2.PrimaryGrid.Columns["F_difference_Price"].Visible = false;
                        superGridControl2.PrimaryGrid.Columns["F_difference_TotalPrice"].Visible = false;
                    }
                    superGridControl2.PrimaryGrid.Columns["F_Discount"].Visible = GlobalDefines.IsShowCostPrice;
                    superGridControl2.PrimaryGrid.Columns["T_Supplier"].Visible = GlobalDefines.IsShowCostPrice;
                }
                else
                {
                    superGridControl2.PrimaryGrid.Columns["F_Cost_Price"].HeaderText = "采购价";
                    superGridControl2.PrimaryGrid.Columns["F_Cost_Price"].Visible = GlobalDefines.IsShowPrice2;
                    // Same rule as the Winner branch, with IsShowPrice2 as the second flag.
                    if (GlobalDefines.IsShowPrice && GlobalDefines.IsShowPrice2)
                    {
                        superGridControl2.PrimaryGrid.Columns["F_difference_Price"].Visible = true;
                        superGridControl2.PrimaryGrid.Columns["F_difference_TotalPrice"].Visible = true;
                    }
                    else
                    {
                        superGridControl2.PrimaryGrid.Columns["F_difference_Price"].Visible = false;
                        superGridControl2.PrimaryGrid.Columns["F_difference_TotalPrice"].Visible = false;
                    }
                    superGridControl2.PrimaryGrid.Columns["F_Discount"].Visible = GlobalDefines.IsShowPrice2;
                    superGridControl2.PrimaryGrid.Columns["T_Supplier"].Visible = GlobalDefines.IsShowPrice2;

                }
            }
            SetSuperGridControl2(advTreeBom.SelectedNode);
        }

        /// <summary>
        /// Resets the next page to new-task mode, and disables merging when _canMerge is false. It
        /// then restores the last export folder from the registry, but only if that folder still
        /// exists.
        /// </summary>
        private void wizardPage4_NextButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            chxxNew.Checked = true;
            if (!_canMerge)
            {
                chxxMerge.Enabled = false;
            }
            string keyName = @"Software\Microsoft\SuperBOM";
            try
            {
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyName);
                if (regKey != null)
                {
                    string p = (string)regKey.GetValue("LastRecFilePath");
                    if (!String.IsNullOrEmpty(p))
                    {
                        if (System.IO.Directory.Exists(p))
                        {
                            txtFilePath.Text = p;
                        }
                    }
                    regKey.Close();
                }
                // The Documents folder is the fallback. This check sits inside the try, so if
                // reading the registry throws, the fallback is skipped and the path can stay
                // empty.
                if (String.IsNullOrEmpty(txtFilePath.Text))
                {
                    txtFilePath.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            catch { }
            //任务名
            txtName.Text = rootNode2.Text;

            //报价日期
            if (_dsOneProject.Tables[0].Rows[0]["F_QuotationTime"].ToString() != "")
            {
                // Reads row 0 of _dsOneProject, so that table must hold at least one row; a
                // non-empty date that DateTime.Parse rejects throws.
                txtQuotationTime.Value = DateTime.Parse(_dsOneProject.Tables[0].Rows[0]["F_QuotationTime"].ToString());
            }
            else
            {
                txtQuotationTime.Value = DateTime.Now;
            }

            //客户名
            txtCustomName.Text = _dsOneProject.Tables[0].Rows[0]["F_Custom_Name"].ToString();

            //客户联系人
            txtCustomContact.Text = _dsOneProject.Tables[0].Rows[0]["F_Custom_Contact"].ToString();

            //销售片区
            txtCustomSellArea.Text = _dsOneProject.Tables[0].Rows[0]["F_Custom_SellArea"].ToString();

            //客户传真
            txtCustomFax.Text = _dsOneProject.Tables[0].Rows[0]["F_Custom_Fax"].ToString();

            //报价公司全称
            txtFactoryBidder.Text = _dsOneProject.Tables[0].Rows[0]["F_Factory_Bidder"].ToString();


            //报价联系人
            txtFactoryContact.Text = _dsOneProject.Tables[0].Rows[0]["F_Factory_Contact"].ToString() != "" ? _dsOneProject.Tables[0].Rows[0]["F_Factory_Contact"].ToString() : txtFactoryContact.Text;

            //报价传真
            txtFactoryFax.Text = _dsOneProject.Tables[0].Rows[0]["F_Factory_Tel"].ToString() != "" ? _dsOneProject.Tables[0].Rows[0]["F_Factory_Tel"].ToString() : txtFactoryFax.Text;
            // In auto mode the page finishes at once through the finish handler with a fresh
            // CancelEventArgs, so the result is built and FinishButtonClick raised without user input.
            if (IsAuto)
            {
                if (_finishButtonClick != null)
                {
                    // Runs only when a finish callback is registered, and passes a null sender.
                    // Afterwards SetButtonEnable4HelpButton updates the buttons.
                    wizard1_FinishButtonClick(null, new System.ComponentModel.CancelEventArgs());
                    SetButtonEnable4HelpButton();
                }
            }
        }

        /// <summary>
        /// Seeds the folder dialog from the current text; text with an extension is treated as a
        /// file path and its directory is used. Invalid path text only skips the seeding, because
        /// the exception is swallowed.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog saveFileDialog = new FolderBrowserDialog();
            try
            {
                string path;
                if (System.IO.Path.HasExtension(txtFilePath.Text))
                {
                    path = System.IO.Path.GetDirectoryName(txtFilePath.Text);
                }
                else
                {
                    path = txtFilePath.Text;
                }
                if (!string.IsNullOrEmpty(path))
                {
                    saveFileDialog.SelectedPath = path;
                }
            }
            catch { }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = saveFileDialog.SelectedPath;
                try
                {
                    string keyName = @"Software\Microsoft\SuperBOM";
                    // Writes to the same key and value that wizardPage4_NextButtonClick reads;
                    // CreateSubKey creates the key if it is missing, and registry errors are
                    // ignored.
                    Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(keyName);
                    if (regKey!=null)
                    {
                        regKey.SetValue("LastRecFilePath", saveFileDialog.SelectedPath, Microsoft.Win32.RegistryValueKind.String);
                        regKey.Close();
                    }
                }
                catch { }
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // The file name follows every edit of the task name, so a file name typed by hand is
            // overwritten the next time the task name changes.
            txtFileName.Text = txtName.Text;
        }

        private void chxxNew_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking it frees the fields; unchecking comes with checking chxxMerge.
            if (!chxxNew.Checked)
            {
                return;
            }
            // Setting chxxNew.Checked to true in wizardPage4_NextButtonClick raises this handler
            // only if the value actually changes.
            txtName.Enabled = true;
            txtQuotationTime.Enabled = true;
            txtCustomContact.Enabled = true;
            txtCustomFax.Enabled = true;
            txtCustomName.Enabled = true;
            txtCustomSellArea.Enabled = true;
            txtFactoryName.Enabled = true;
            txtFactoryEnglishName.Enabled = true;
            txtFactoryContact.Enabled = true;
            txtFactoryZip.Enabled = true;
            txtFactoryFax.Enabled = true;
            txtFactoryEnglishName.Enabled = true;
            txtFactoryBidder.Enabled = true;
            txtFileName.Enabled = true;
            txtFilePath.Enabled = true;
        }
    }
}
