/*
 * Builds the two tree views of a comparison form and links them. In both trees a node keeps its
 * name in cell 0, its model in cell 1, its quantity in cell 2 and its price in cell 4.
 * FillTreeViewProject fills advTreeProject and FillTreeViewSCenter fills advTreeSCenter, each with
 * one root tagged "root". CreateSCenterTree then recurses through project-tree rows, adding
 * folder, cabinet and drawer nodes and passing each cabinet node to LoadSCenterBomTree. It also
 * passes each cabinet or drawer, with the advTreeProject node of the same DataKey, to CompareNode,
 * and adds each node's price into every ancestor. setTreeNode turns a BOM XML document, read into
 * a string DataTable by GetDataTable and AddBomDataRow, into product nodes with appendix children.
 * Other methods copy BOM data sets from m_dataLayer into _dsDsBomListAllVersion, reset colours,
 * highlight nodes matching a search text, and select the node at the same index path in another
 * tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Velnera.Common;
using Velnera.Common.DTO;
using MyMessageBox1 = TaskImportControl.MyMessageBox1;
using Velnera.Utils;
using Image=System.Drawing.Image;
using XmlNode=System.Xml.XmlNode;
using XmlDocument=System.Xml.XmlDocument;

namespace CompareSuperCenter
{
    public partial class frmCompareSuperCenter : Office2007Form
    {
        #region 比较报价与共享中心的方案

        #region 显示解决方案树型列表

        #region 显示解决方案报价

        /// <summary>
        /// 加载最新Bom信息
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="node"></param>
        private void setTreeNode(DevComponents.AdvTree.Node node, string xml)
        {
            // Top-level rows become "Product" nodes under node, and column 4 of node ends up
            // holding the sum computed below. A row with children also gets itself as its first
            // "AppendixProduct" child, followed by one child per appendix row. If GetDataTable
            // throws on bad XML or a missing attribute, node is left untouched, because nothing is
            // added before the table is built.
            DataTable dt = GetDataTable(xml);
            double totalPrice = 0;
            //取出主产品
            dt.DefaultView.Sort = "F_Name asc,F_Model asc";
            // An empty F_Parent_BOM_ID marks a top-level row. Children are looked up only under
            // top-level rows, so a row whose parent ID names no top-level BOM ID never appears,
            // and neither does a child of a child.
            foreach (DataRow dr in dt.Select("F_Parent_BOM_ID=''"))
            {
                //如果该主产品下面没有附件
                DataRow[] subDr = dt.Select("F_Parent_BOM_ID='" + dr["F_BOM_ID"] + "'");
                // A product without appendices adds its quantity times its market price.
                // DoubleParse turns a blank or non-numeric field into 0, so such a row adds
                // nothing.
                if (subDr.Length == 0)
                {
                    DevComponents.AdvTree.Node productNode = GetNewTreeNode(dr);
                    productNode.Tag = "Product";
                    node.Nodes.Add(productNode);
                    totalPrice += DoubleParse( dr["F_Numbers"].ToString())*DoubleParse(dr["F_Market_Price"].ToString());
                }
                else
                {
                    DevComponents.AdvTree.Node productNode = GetNewTreeNode(dr);
                    productNode.Tag = "Product";
                    // number, supPrice and supCost start from the main row's quantity and from its
                    // market and cost amounts; each appendix's amounts are added to them below.
                    double number = 0;
                    double supPrice = 0;
                    double supCost = 0;
                    node.Nodes.Add(productNode);
                    number = DoubleParse(dr["F_Numbers"].ToString());
                    supPrice = DoubleParse(dr["F_Market_Price"].ToString()) * number;
                    supCost = DoubleParse(dr["F_Cost_Price"].ToString()) * number;
                    // A second node built from the same row is made the first child. The main item
                    // is then listed beside its appendices, while the parent row shows the
                    // combined set.
                    DevComponents.AdvTree.Node mainChildNode = GetNewTreeNode(dr);
                    mainChildNode.Tag = "AppendixProduct";
                    productNode.Nodes.Add(mainChildNode);

                    // Each appendix adds its market price times its own F_Numbers. For a main row
                    // with F_Numbers 2 and market price 50, plus one appendix with price 20 and
                    // F_Numbers 2, supPrice is 2 × 50 + 2 × 20 = 140, and this is written to the
                    // product node's column 4.
                    foreach (DataRow drData in subDr)
                    {
                        supPrice += DoubleParse(drData["F_Market_Price"].ToString())*
                                    DoubleParse(drData["F_Numbers"].ToString());
                        supCost += DoubleParse(drData["F_Cost_Price"].ToString()) *
                                    DoubleParse(drData["F_Numbers"].ToString());
                        DevComponents.AdvTree.Node appendixNode = GetNewTreeNode(drData);
                        appendixNode.Tag = "AppendixProduct";
                        productNode.Nodes.Add(appendixNode);
                    }

                    // The quantity shown is the main product's, and the set is counted once; a remark
                    // of the form "text≌n" shows n sets and "text" in the model column.
                    double quantity = DoubleParse(dr["F_Numbers"].ToString());
                    // Without a count in the remark, setCount stays 1, so the set price is added
                    // once.
                    double setCount = 1;
                    if (!string.IsNullOrEmpty(dr["F_Remark"].ToString()))
                    {
                        // A non-empty remark without the separator splits into a single part.
                        // quantity and setCount then keep their defaults, and the whole remark
                        // replaces the model text.
                        string[] remarkParts = dr["F_Remark"].ToString().Split('≌');
                        if (remarkParts.Length > 1)
                        {
                            // Unlike DoubleParse, double.Parse throws when the text after the
                            // separator is blank or not numeric. Only the second part is read, so
                            // in "text≌3≌x" the x is ignored.
                            quantity = double.Parse(remarkParts[1]);
                            setCount = quantity;
                        }
                        productNode.Cells[1].Text = remarkParts[0]; //型号
                    }
                    else
                    {
                        // The model text copied from F_Model by GetNewTreeNode is extended by a
                        // fixed suffix only when the remark is empty.
                        productNode.Cells[1].Text = productNode.Cells[1].Text + "+附件";
                    }
                    // This overwrites the quantity that GetNewTreeNode wrote, so the cell shows
                    // the count taken from the remark when there is one.
                    productNode.Cells[2].Text = quantity.ToString() + dr["F_Unit"]; //数量
                    productNode.Cells[4].Text = StringUtils.ConvertDouble(supPrice);
                    // The total adds set count times set price; with the example above and a
                    // remark "X≌3" that is 3 × 140 = 420, and with no remark 140.
                    totalPrice += setCount*supPrice;
                }
            }

            // The total replaces whatever column 4 of node held; it is not added to it.
            node.Cells[4].Text =StringUtils.ConvertDouble(totalPrice);
        }

        /// <summary>
        /// Every column is typed string, so numbers and prices stay text until DoubleParse reads
        /// them. LoadXml throws on malformed XML. SelectSingleNode("cabinet") matches only a
        /// document element named cabinet; without one, xmlNode is null and the loop below throws.
        /// A cabinet with no product children gives a table with columns and no rows.
        /// </summary>
        private DataTable GetDataTable(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNode xmlNode = doc.SelectSingleNode("cabinet");
            DataTable dt=new DataTable();
            //建立表结构
            dt.Columns.Add("F_BOM_ID", typeof(string));
            dt.Columns.Add("F_Parent_BOM_ID", typeof(string));
            dt.Columns.Add("F_Name", typeof(string));
            dt.Columns.Add("F_Model", typeof(string));
            dt.Columns.Add("F_Unit", typeof(string));
            dt.Columns.Add("F_Numbers", typeof(string));
            dt.Columns.Add("F_Marked_Price", typeof(string));
            dt.Columns.Add("F_TotalPrice", typeof(string));
            dt.Columns.Add("F_Manufacturer", typeof(string));
            dt.Columns.Add("F_Series", typeof(string));
            dt.Columns.Add("F_Discount", typeof(string));
            dt.Columns.Add("F_Cost_Price", typeof(string));
            dt.Columns.Add("T_Supplier", typeof(string));
            dt.Columns.Add("F_OrderNO", typeof(string));
            dt.Columns.Add("T_DataType", typeof(string));
            dt.Columns.Add("F_IsSecondary", typeof(string));
            dt.Columns.Add("F_Market_Price", typeof(string));
            dt.Columns.Add("F_Last_Modify_User_Account", typeof(string));
            dt.Columns.Add("F_Last_Modify_Time", typeof(string));
            dt.Columns.Add("F_Remark", typeof(string));

            // Only direct product children of cabinet are read, in document order; which row
            // belongs under which is carried by F_Parent_BOM_ID, not by nesting.
            foreach (XmlNode productNode in xmlNode.SelectNodes("product"))
            {
                AddBomDataRow(dt, productNode);
            }

            return dt;
        }

        /// <summary>
        /// Copies one product element's attributes into a new row. Every attribute must be present
        /// except F_Last_Modify_User_Account and F_Last_Modify_Time, which become "" when missing.
        /// A missing attribute makes Attributes[...] null, and the InnerText access throws before
        /// dt.Rows.Add, so no partial row enters dt.
        /// </summary>
        private void AddBomDataRow(DataTable dt, XmlNode productNode)
        {
            DataRow nr = dt.NewRow();
            nr["F_BOM_ID"] = productNode.Attributes["F_BOM_ID"].InnerText;
            nr["F_Parent_BOM_ID"] = productNode.Attributes["F_Parent_BOM_ID"].InnerText;
            nr["F_Name"] = productNode.Attributes["F_Name"].InnerText;
            nr["F_Model"] = productNode.Attributes["F_Model"].InnerText;
            nr["F_Unit"] = productNode.Attributes["F_Unit"].InnerText;
            nr["F_Numbers"] = productNode.Attributes["F_Numbers"].InnerText;
            nr["F_Marked_Price"] = productNode.Attributes["F_Marked_Price"].InnerText;
            nr["F_TotalPrice"] = productNode.Attributes["F_TotalPrice"].InnerText;
            nr["F_Manufacturer"] = productNode.Attributes["F_Manufacturer"].InnerText;
            nr["F_Series"] = productNode.Attributes["F_Series"].InnerText;
            nr["F_Discount"] = productNode.Attributes["F_Discount"].InnerText;
            nr["F_Cost_Price"] = productNode.Attributes["F_Cost_Price"].InnerText;
            nr["T_Supplier"] = productNode.Attributes["T_Supplier"].InnerText;
            nr["F_OrderNO"] = productNode.Attributes["F_OrderNO"].InnerText;
            nr["T_DataType"] = productNode.Attributes["T_DataType"].InnerText;
            nr["F_IsSecondary"] = productNode.Attributes["F_IsSecondary"].InnerText;
            nr["F_Market_Price"] = productNode.Attributes["F_Market_Price"].InnerText;
            nr["F_Last_Modify_User_Account"] = productNode.Attributes["F_Last_Modify_User_Account"] == null
                                                   ? ""
                                                   : productNode.Attributes["F_Last_Modify_User_Account"].InnerText;
            nr["F_Last_Modify_Time"] = productNode.Attributes["F_Last_Modify_Time"] == null
                                           ? ""
                                           : productNode.Attributes["F_Last_Modify_Time"].InnerText;
            nr["F_Remark"] = productNode.Attributes["F_Remark"].InnerText;
            dt.Rows.Add(nr);
        }

        /// <summary>
        /// Builds a display node for one BOM row, with the name in cell 0 and F_BOM_ID as DataKey.
        /// Nine cells follow in a fixed order: model (1), quantity with unit (2), category (3),
        /// market price (4), manufacturer (5), order number (6), cost price (7), operator (8) and
        /// time (9). setTreeNode writes cells 1, 2 and 4 by index, so inserting or reordering a
        /// cell here shifts the columns it overwrites.
        /// </summary>
        private DevComponents.AdvTree.Node GetNewTreeNode(DataRow dr)
        {
            string nodeName = dr["F_Name"].ToString();
            DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node(nodeName);
            node.Style = elementStyle1;
            node.DataKey = dr["F_BOM_ID"].ToString();
            
            //型号
            Cell cell = new Cell(dr["F_Model"].ToString());
            cell.StyleNormal = _LeftAlignFileSizeStyle;
            node.Cells.Add(cell);

            //数量
            Cell cell1 = new Cell(dr["F_Numbers"].ToString() + dr["F_Unit"]);
            cell1.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell1);

            //产品分类
            cell1 = new Cell(_isSuperWorks ? GetSuperWorksDataTypeName(dr["F_IsSecondary"].ToString()) : GetDataTypeName(dr["F_IsSecondary"].ToString(), dr["T_DataType"].ToString()));
            cell1.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell1);

            //市场价
            cell1 = new Cell(StringUtils.ConvertDouble(DoubleParse(dr["F_Market_Price"].ToString())));
            cell1.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell1);

            //生产商
            cell1 = new Cell(dr["F_Manufacturer"].ToString());
            cell1.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell1);

            //订货号
            cell1 = new Cell(dr["F_OrderNO"].ToString());
            cell1.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell1);

            //成本价
            cell1 = new Cell(StringUtils.ConvertDouble(DoubleParse(dr["F_Cost_Price"].ToString())));
            cell1.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell1);

            //操作人
            cell1 = new Cell(GetNickNameByMemberID(dr["F_Last_Modify_User_Account"].ToString()));
            cell1.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell1);

            //操作时间
            cell1 = new Cell(dr["F_Last_Modify_Time"].ToString());
            cell1.StyleNormal = _RightAlignFileSizeStyle;
            node.Cells.Add(cell1);

            return node;
        }


        /// <summary>
        /// Looks the member up by F_Member_ID in the first table of _dsMember and takes F_NickName
        /// from the first match. If _dsMember is null, nothing matches, or the nickname is empty,
        /// the ID itself is returned, so an empty ID yields "".
        /// </summary>
        private string GetNickNameByMemberID(string F_Member_ID)
        {
            string nickName = "";

            if (_dsMember != null)
            {
                DataRow[] CurrentRows = _dsMember.Tables[0].Select("F_Member_ID = '" + F_Member_ID + "'");
                if (CurrentRows.Length > 0)
                {
                    nickName = CurrentRows[0]["F_NickName"].ToString();
                }
            }

            if (nickName == "") { nickName = F_Member_ID; }

            return nickName;
        }

        /// <summary>
        /// Parses with double.TryParse in the current culture. Null, empty or non-numeric text
        /// gives 0, so a missing price counts as zero instead of raising an error.
        /// </summary>
        private double DoubleParse(string str)
        {
            double value = 0;
            if (!double.TryParse(str, out value))
            {
                return 0;
            }
            return value;
        }
        /// <summary>
        /// Fetches every BOM version for the cabinets in cabinetList. On failure an error box is
        /// shown and _dsDsBomListAllVersion keeps its previous content. On success the field
        /// receives a copy of the data layer's set, so a later fetch through m_dataLayer does not
        /// change it.
        /// </summary>
        private void GetSuperCenterBomList()
        {
            if (m_dataLayer.GetProjectTreeBomListAllVersion(_F_Project_ID, cabinetList.ToArray()) !=
                DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取共享中心的BOM信息失败！");
                return;
            }
            _dsDsBomListAllVersion = m_dataLayer.DsBomListAllVersion.Copy();
        }

        //从共享中心获取Bom信息
        private bool GetSuperCenterBomListSource(int source)
        {
            // Fetches only the latest BOM version from the given source into the same field that
            // GetSuperCenterBomList fills, so whichever method ran last decides what the field
            // holds. It returns false after a message when the call fails, when there is no table,
            // or when the first table has no rows; the field is then left as it was.
            if (m_dataLayer.GetProjectTreeBomListLastVersionBySource(_F_Project_ID, source, cabinetList.ToArray()) !=
                DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取共享中心的BOM信息失败！");
                return false;
            }
            // The table count is tested first, so Tables[0] is never read on a set without tables.
            if (m_dataLayer.DsBomListLastVersionBySource.Tables.Count == 0||
                m_dataLayer.DsBomListLastVersionBySource.Tables[0].Rows.Count == 0)
            {
                MyMessageBox1.MessageBoxShowInformation("该来源的Bom信息为空,无法比较");
                return false;
            }
            _dsDsBomListAllVersion = m_dataLayer.DsBomListLastVersionBySource.Copy();
            return true;
        }
        #endregion

        #endregion

        #region 树型列表的操作方法及事件

        /// <summary>
        /// 递归创建解决方案显示树
        /// </summary>
        /// <param name="curProjectID"></param>
        /// <param name="curNode"></param>
        public void CreateSCenterTree(string curProjectID, DevComponents.AdvTree.Node curNode)
        {
            // Adds one child under curNode for each row that GetProjectTree returns for
            // curProjectID, then recurses with each added node's DataKey. What a row becomes
            // depends on curNode.Tag. Under "root" or "folder", a cabinet-style row becomes a
            // "cabinet" node and a folder row becomes a folder node; under "cabinet", every row
            // becomes a drawer node. curNode must be non-null and tagged, because the switch reads
            // its Tag before any null check.
            DataSet dsProject = GetProjectTree(curProjectID);
            // Rows are read through DefaultView below, so this sort sets the order in which
            // siblings are added.
            dsProject.Tables[0].DefaultView.Sort = "F_Name asc";

            for (int i = 0; i < dsProject.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsProject.Tables[0].DefaultView[i].Row;

                DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node(dr["F_Name"].ToString());
                node.Style = elementStyle1;
                Cell cell1 = new Cell(dr["F_Model"] == null ? "" : dr["F_Model"].ToString());
                cell1.StyleNormal = elementStyle1;
                node.Cells.Add(cell1);
                Image.GetThumbnailImageAbort myCallback = ThumbnailCallback;
                double cabinetPrice = 0;
                Cell cell2;
                // F_Style must hold an integer, because int.Parse throws on anything else. The
                // cast accepts any integer, and a value that matches no case below leaves the node
                // without a Tag.
                CabinetStyle style = (CabinetStyle)int.Parse(dr["F_Style"].ToString());

                switch (curNode.Tag.ToString())
                {
                    case "root":
                        switch (style)
                        {
                            case CabinetStyle.LightNetCabinet:
                            case CabinetStyle.DarkNetCabinet:
                            case CabinetStyle.ServerCabinet:
                            case CabinetStyle.LightPromotionCabinet:
                            case CabinetStyle.DarkPromotionCabinet:
                            case CabinetStyle.SchoolPromotionCabinet:
                            case CabinetStyle.SchoolNetCabinet:
                            case CabinetStyle.AdPromotionWall:
                            case CabinetStyle.AdPromotionCounter:
                                if (_openType == "0" && advTreeProject.SelectedNode == null)
                                {
                                    advTreeProject.SelectedNode = node;
                                }
                                // Cell 2 holds F_Number with the unit appended; the roll-up below
                                // reads the number back with GetDouble.
                                cell2 = new Cell(dr["F_Number"].ToString() + dr["F_Unit"]);
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);
                                node.Tag = "cabinet";
                                node.Image = Resource.drawer.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                                cell2 = new Cell("");
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);

                                // Column 4 starts at 0. The roll-up reads it after
                                // LoadSCenterBomTree has run, so any price that call writes there
                                // is the one multiplied by the quantity.
                                cabinetPrice = 0;
                                cell2 = new Cell(StringUtils.ConvertDouble(cabinetPrice));
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);

                                // DataKey is the row's F_ProjectTree_ID. It is used both to find
                                // the matching advTreeProject node and as the ID for the recursive
                                // call.
                                node.DataKey = dr["F_ProjectTree_ID"].ToString();
                                if (curNode != null)
                                {
                                    curNode.Nodes.Add(node);
                                }

                                // The node is already attached under curNode when
                                // LoadSCenterBomTree receives it.
                                LoadSCenterBomTree(dr["F_ProjectTree_ID"].ToString(), node);
                                break;
                            case CabinetStyle.folder:
                                // Folder nodes are tagged with the name of CabinetStyle.folder,
                                // which is the text the outer switch matches as "folder" when
                                // their own children are built.
                                node.Tag = CabinetStyle.folder.ToString();
                                node.Image = Resource.FolderClosed_16.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                                node.ImageExpanded = Resource.FolderOpen_16.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                                cell2 = new Cell("");
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);
                                cell2 = new Cell("");
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);
                                cabinetPrice = 0;
                                cell2 = new Cell(StringUtils.ConvertDouble(cabinetPrice));
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);
                                node.DataKey = dr["F_ProjectTree_ID"].ToString();
                                node.Expand();
                                if (curNode != null)
                                {
                                    curNode.Nodes.Add(node);
                                }
                                break;
                        }
                        break;
                    case "folder":
                        switch (style)
                        {
                            case CabinetStyle.LightNetCabinet:
                            case CabinetStyle.DarkNetCabinet:
                            case CabinetStyle.ServerCabinet:
                            case CabinetStyle.LightPromotionCabinet:
                            case CabinetStyle.DarkPromotionCabinet:
                            case CabinetStyle.SchoolPromotionCabinet:
                            case CabinetStyle.SchoolNetCabinet:
                            case CabinetStyle.AdPromotionWall:
                            case CabinetStyle.AdPromotionCounter:
                                if (_openType == "0" && advTreeProject.SelectedNode == null)
                                {
                                    advTreeProject.SelectedNode = node;
                                }
                                cell2 = new Cell(dr["F_Number"].ToString() + dr["F_Unit"]);
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);
                                node.Tag = "cabinet";
                                node.Image = Resource.drawer.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                                cell2 = new Cell("");
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);

                                cabinetPrice = 0;
                                cell2 = new Cell(StringUtils.ConvertDouble(cabinetPrice));
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);

                                node.DataKey = dr["F_ProjectTree_ID"].ToString();
                                if (curNode != null)
                                {
                                    curNode.Nodes.Add(node);
                                }

                                LoadSCenterBomTree(dr["F_ProjectTree_ID"].ToString(), node);
                                break;
                            case CabinetStyle.folder:
                                node.Tag = CabinetStyle.folder.ToString();
                                node.Image = Resource.FolderClosed_16.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                                node.ImageExpanded = Resource.FolderOpen_16.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                                // A folder inside a folder gets only one extra cell here. Its
                                // column 4 therefore comes from the blank padding added after the
                                // switch and starts empty, which DoubleParse reads as 0.
                                cell2 = new Cell("");
                                cell2.StyleNormal = _RightAlignFileSizeStyle;
                                node.Cells.Add(cell2);
                                node.DataKey = dr["F_ProjectTree_ID"].ToString();
                                node.Expand();
                                if (curNode != null)
                                {
                                    curNode.Nodes.Add(node);
                                }
                                break;
                        }
                        break;
                    // Under a cabinet no style check is made: every row becomes a drawer node, and
                    // LoadSCenterBomTree is not called for it.
                    case "cabinet":
                        if (_openType == "0" && advTreeProject.SelectedNode == null)
                        {
                            advTreeProject.SelectedNode = node;
                        }
                        // The Tag is the name of CabinetStyle.drawer; the comparison and roll-up
                        // below test for that same text, "drawer".
                        node.Tag = CabinetStyle.drawer.ToString();
                        // The quantity cell appends a fixed suffix instead of F_Unit; GetDouble
                        // still finds the number in it.
                        cell2 = new Cell(dr["F_Number"].ToString() + "层");
                        cell2.StyleNormal = _RightAlignFileSizeStyle;
                        node.Cells.Add(cell2);
                        node.Image = Resource.drawer2.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
                        cell2 = new Cell("");
                        cell2.StyleNormal = _RightAlignFileSizeStyle;
                        node.Cells.Add(cell2);
                        cabinetPrice = 0;
                        cell2 = new Cell(StringUtils.ConvertDouble(cabinetPrice));
                        cell2.StyleNormal = _RightAlignFileSizeStyle;
                        node.Cells.Add(cell2);
                        node.DataKey = dr["F_ProjectTree_ID"].ToString();
                        node.Expand();
                        if (curNode != null)
                        {
                            curNode.Nodes.Add(node);
                        }
                        break;
                }

                // A row that no case above takes, such as one under a drawer, is left out, as the
                // project tree leaves it out.
                if (node.Tag == null)
                {
                    continue;
                }

                // Four blank cells pad every node that is kept, after the cells added by its case.
                cell2 = new Cell("");
                cell2.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell2);
                cell2 = new Cell("");
                cell2.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell2);
                cell2 = new Cell("");
                cell2.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell2);
                cell2 = new Cell("");
                cell2.StyleNormal = _RightAlignFileSizeStyle;
                node.Cells.Add(cell2);

                if (node.Tag != null)
                {
                    if (node.Tag.ToString() == "cabinet" || node.Tag.ToString() == "drawer")
                    {
                        // Finds the advTreeProject node with the same F_ProjectTree_ID by DataKey;
                        // when none is found, projectNode is null and no comparison is made.
                        DevComponents.AdvTree.Node projectNode = advTreeProject.FindNodeByDataKey(node.DataKey);
                        //删除原来已经有的数据，因为这些会导致比较时找不到对应的柜体
                        RemoveEmptySubNode(projectNode);

                        // CompareNode runs only when at least one side has children; two empty
                        // nodes are left alone.
                        if (projectNode != null && (projectNode.Nodes.Count > 0 || node.Nodes.Count > 0))
                        {
                            CompareNode(projectNode, node);
                        }
                    }
                    else
                    {
                        node.Expand();
                    }
                }


                if (curNode != null)
                {
                    // A cabinet or drawer contributes column 4 times the number GetDouble finds in
                    // cell 2. A cabinet showing 420 with quantity text "2" plus its unit adds 840
                    // to curNode, and through UpdateParentNodePrice to every node above it.
                    // Folders contribute column 4 as it stands. Later amounts added to a node also
                    // reach all its ancestors, so each ancestor collects every amount below it.
                    if (node.Tag.ToString() == "cabinet" || node.Tag.ToString() == "drawer")
                    {
                        curNode.Cells[4].Text =StringUtils.ConvertDouble( DoubleParse(curNode.Cells[4].Text) + DoubleParse(node.Cells[4].Text) * GetDouble(node.Cells[2].Text));
                        UpdateParentNodePrice(curNode.Parent,
                                              DoubleParse(node.Cells[4].Text) * GetDouble(node.Cells[2].Text));
                    }
                    else
                    {
                        curNode.Cells[4].Text = StringUtils.ConvertDouble(DoubleParse(curNode.Cells[4].Text) + DoubleParse(node.Cells[4].Text));
                        UpdateParentNodePrice(curNode.Parent, DoubleParse(node.Cells[4].Text));
                    }
                }

                // Recursion runs after the roll-up, so a node's own amount is already in its
                // ancestors before its children add theirs. A row skipped above never reaches this
                // call, so nothing below it is built.
                CreateSCenterTree(node.DataKey.ToString(), node);
            }
        }

        /// <summary>
        /// Adds price to column 4 of node and of every ancestor up to the root, stopping at a null
        /// parent; with a null node it does nothing. For example, 840 passed for a folder showing
        /// 100, under a root showing 500, leaves them at 940 and 1340, as formatted by
        /// StringUtils.ConvertDouble.
        /// </summary>
        public void UpdateParentNodePrice(DevComponents.AdvTree.Node node, double price)
        {
            if (node != null)
            {
                node.Cells[4].Text =StringUtils.ConvertDouble((DoubleParse(node.Cells[4].Text) + price));
                UpdateParentNodePrice(node.Parent, price);
            }
        }

        /// <summary>
        /// Parses the first run of digits in strInput, with an optional fraction after a dot:
        /// "1.5m" gives 1.5 and "2 sets" gives 2. A sign or thousands separator is not part of the
        /// match, so "-3" gives 3 and "1,200" gives 1. Text without digits leaves the match empty,
        /// and the method returns 0.
        /// </summary>
        public double GetDouble(string strInput)
        {
            double result = 0;
            Match m = Regex.Match(strInput, @"\d+(\.\d+){0,1}");
            double.TryParse(m.Groups[0].ToString(), out result);
            return result;
        }

        #endregion

        #region 解决方案显示树

        /// <summary>
        /// Adds a root tagged "root" to advTreeProject, with DataKey set to datakey and _F_Price in
        /// column 4; columns 1 to 3, 5 and 6 stay blank. Nodes already in the tree are not removed,
        /// so each call adds another root.
        /// </summary>
        public void FillTreeViewProject(string ProjectName, string datakey)
        {
            initTreeViewProject(advTreeProject);

            // BeginUpdate and EndUpdate(true) wrap the changes so the tree is laid out and
            // repainted once, not after every added node.
            advTreeProject.BeginUpdate();
            Image.GetThumbnailImageAbort myCallback = ThumbnailCallback;

            DevComponents.AdvTree.Node root = new DevComponents.AdvTree.Node(ProjectName);
            root.Text = ProjectName;
            root.Style = elementStyle1;
            root.Tag = "root";
            root.DataKey = datakey;
            // GetThumbnailImage needs an abort delegate; with ThumbnailCallback passed, it returns
            // a 16 by 16 copy of the resource image.
            root.Image = Resource.Document.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
            Cell cell1 = new Cell("");
            root.Cells.Add(cell1);

            root.Cells.Add(new Cell(""));

            root.Cells.Add(new Cell(""));

            //价格
            Cell cell2 = new Cell(StringUtils.ConvertDouble(_F_Price));
            cell2.StyleNormal = _RightAlignFileSizeStyle;
            root.Cells.Add(cell2);

            root.Cells.Add(new Cell(""));

            root.Cells.Add(new Cell(""));

            advTreeProject.Nodes.Add(root);
            root.Expand();
            root.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
            advTreeProject.EndUpdate(true);
        }

        /// <summary>
        /// Replaces the given tree's ImageList with a new one holding four resource images at
        /// indexes 0 to 3. The nodes built in this file set Image directly rather than an index
        /// into this list.
        /// </summary>
        private void initTreeViewProject(DevComponents.AdvTree.AdvTree advTreeProject)
        {
            ImageList imageList1 = new ImageList();
            imageList1.Images.Add(Resource.Document);
            imageList1.Images.Add(Resource.folder);
            imageList1.Images.Add(Resource.drawer2);
            imageList1.Images.Add(Resource.drawer);
            advTreeProject.ImageList = imageList1;
        }

        /// <summary>
        /// 填充右侧共享中心树形数据
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="advTreeSCenter"></param>
        private void FillTreeViewSCenter(string projectId,DevComponents.AdvTree.AdvTree advTreeSCenter)
        {
            // Reads the project through m_dataLayer and adds one root with its F_Name to
            // advTreeSCenter; a failed call or an empty result shows a message and adds nothing.
            // The root is tagged "root", the top-level tag CreateSCenterTree's switch expects. It
            // carries the project ID in Name and a fresh GUID as DataKey rather than the project
            // ID. Nine blank cells mirror the columns built by GetNewTreeNode.
            string ProjectName = "";
            if (m_dataLayer.GetOneProject(projectId) != DataLayerResult.Success)
            {
                MyMessageBox1.MessageBoxShowError("获取共享中心" + CommonDefine.project_Title + "信息失败！");
                return;
            }

            DataSet dsOneProject = m_dataLayer.DsOneProject.Copy();

            if (dsOneProject.Tables[0].Rows.Count == 0)
            {
                MyMessageBox1.MessageBoxShowInformation("未能获取到" + CommonDefine.project_Title + "信息，请稍后再试！");
                return;
            }

            // Only the first row's name is used.
            ProjectName = dsOneProject.Tables[0].Rows[0]["F_Name"].ToString();

            initTreeViewProject(advTreeSCenter);

            advTreeSCenter.BeginUpdate();
            Image.GetThumbnailImageAbort myCallback = ThumbnailCallback;

            DevComponents.AdvTree.Node root = new DevComponents.AdvTree.Node(ProjectName);
            root.Text = ProjectName;
            root.Style = elementStyle1;
            root.Tag = "root";
            root.Name = projectId;
            root.DataKey = Guid.NewGuid().ToString();
            root.Image = Resource.Document.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);

            //规格型号
            Cell cell1 = new Cell("");
            cell1.StyleNormal = elementStyle1;
            root.Cells.Add(cell1);

            //数量
            Cell cell2 = new Cell("");
            root.Cells.Add(cell2);

            //产品分类
            cell2 = new Cell("");
            cell2.StyleNormal = _RightAlignFileSizeStyle;
            root.Cells.Add(cell2);

            //市场价
            cell2 = new Cell("");
            cell2.StyleNormal = _RightAlignFileSizeStyle;
            root.Cells.Add(cell2);

            //生产商
            cell2 = new Cell("");
            cell2.StyleNormal = _RightAlignFileSizeStyle;
            root.Cells.Add(cell2);

            //订货号
            cell2 = new Cell("");
            cell2.StyleNormal = _RightAlignFileSizeStyle;
            root.Cells.Add(cell2);


           //成本价
            cell2 = new Cell("");
            cell2.StyleNormal = _RightAlignFileSizeStyle;
            root.Cells.Add(cell2);

            //操作人
            cell2 = new Cell("");
            cell2.StyleNormal = _RightAlignFileSizeStyle;
            root.Cells.Add(cell2);

            //操作时间
            cell2 = new Cell("");
            cell2.StyleNormal = _RightAlignFileSizeStyle;
            root.Cells.Add(cell2);

            advTreeSCenter.Nodes.Add(root);
            root.Expand();
            root.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
            advTreeSCenter.EndUpdate(true);
        }

        /// <summary>
        /// Abort delegate for GetThumbnailImage; returning false never asks the scaling to stop.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }



        #endregion
     
        #region 单击树型节点查找及高亮显示

        //恢复节点的前景色和背景色
        private void ResetTreeViewNodeColor(DevComponents.AdvTree.Node node)
        {
            // Gives node and every descendant a new ElementStyle built from the text and back
            // colours of a default ElementStyle. This discards any highlight set by
            // FindTreeViewNode, and also the elementStyle1 assigned when the node was built.
            ElementStyle  BaseElementStyle =new ElementStyle();
            node.Style=new ElementStyle( BaseElementStyle.TextColor,BaseElementStyle.BackColor);
            foreach (DevComponents.AdvTree.Node tmpNode in node.Nodes)
            {
                ResetTreeViewNodeColor(tmpNode);
            }
        }
        private void ResetNodeColor(DevComponents.AdvTree.Node node)
        {
            // Sets cell styles rather than the node style, for node and all its descendants. Cell
            // 0 becomes black; every other cell becomes black and aligned Far, replacing the
            // alignment styles the tree builders gave them.
            ElementStyle BlackStyle=new ElementStyle(System.Drawing.Color.Black);
            ElementStyle CenterStyle=new ElementStyle(System.Drawing.Color.Black);
            CenterStyle.TextAlignment=DevComponents.DotNetBar.eStyleTextAlignment.Far;
            for (int i = 0; i < node.Cells.Count; i++)
            {
                if (i == 0)
                    node.Cells[i].StyleNormal = BlackStyle;
                else
                    node.Cells[i].StyleNormal = CenterStyle;
            }
            foreach (DevComponents.AdvTree.Node tmpNode in node.Nodes)
            {
                ResetNodeColor(tmpNode);
            }
        }

        //根据查询条件高亮匹配的节点
        private void HighlightNode(DevComponents.AdvTree.AdvTree advTree, string key)
        {
            // Collapses the whole tree and clears every highlight first, so only matches for the
            // current key stay visible; an empty key stops there. Matching ignores case because
            // both node text and key are lowercased. The empty catch means any exception, such as
            // a null key reaching ToLower, ends the method silently with whatever highlighting was
            // already done.
            try
            {
                advTree.CollapseAll();
                foreach (DevComponents.AdvTree.Node node in advTree.Nodes)
                {
                    //恢复节点的前景色和背景色
                    ResetTreeViewNodeColor(node);
                }
                if (key != "")
                {
                    foreach (DevComponents.AdvTree.Node node in advTree.Nodes)
                    {
                        FindTreeViewNode(node, key.ToLower());
                    }
                }
            }
            catch { }
        }

        //递归查找要高亮的节点
        private void FindTreeViewNode(DevComponents.AdvTree.Node node, string key)
        {
            // A match is any node whose cell 0 text contains key; other cells are not searched.
            // Every ancestor of a match is expanded so the match is visible after the collapse,
            // and the children of a match are searched as well.
            if (node.Text.ToLower().IndexOf(key) >= 0)
            {
                DevComponents.AdvTree.Node ancestor = node.Parent;
                while (ancestor!=null)
                {
                    ancestor.Expand();
                    ancestor = ancestor.Parent;
                }

                node.Style = new ElementStyle(System.Drawing.Color.Black, System.Drawing.Color.YellowGreen);
            }
            foreach (DevComponents.AdvTree.Node tmpNode in node.Nodes)
            {
                FindTreeViewNode(tmpNode, key);
            }
        }

        //高亮选中节点
        private void HighlightSymNode(DevComponents.AdvTree.Node selectedNode, DevComponents.AdvTree.AdvTree advTree)
        {
            // Clears highlights in advTree, then selects there the node at the same position that
            // selectedNode has in its own tree. Nodes are matched by child index at each level,
            // not by name or DataKey. With selectedNode null, nothing further happens after the
            // reset.
            foreach (DevComponents.AdvTree.Node node in advTree.Nodes)
            {
                //恢复节点的前景色和背景色
                ResetTreeViewNodeColor(node);
            }
            IList<int> list = new List<int>();
            // list[0] is selectedNode's own index and the last entry is its root's index, so the
            // loop below reads the list backwards. For a node at index 2, under a node at index 0,
            // under root 0, list is [2, 0, 0] and the walk visits
            // advTree.Nodes[0].Nodes[0].Nodes[2].
            for (DevComponents.AdvTree.Node node = selectedNode; node != null; node = node.Parent)
            {
                list.Add(node.Index);
            }
            if (list.Count <= 0)
                return;
            DevComponents.AdvTree.Node rNode = null;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (i == list.Count - 1)
                {
                    // Count >= index + 1 is the bounds check. An index equal to or past Count
                    // fails it, which clears advTree's selection and ends the walk.
                    if (advTree.Nodes.Count >= list[i] + 1)
                        rNode = advTree.Nodes[list[i]];
                    else
                        rNode = null;
                }
                else
                {
                    if (rNode.Nodes.Count >= list[i] + 1)
                        rNode = rNode.Nodes[list[i]];
                    else
                        rNode = null;
                }
                if (rNode == null)
                {
                    advTree.SelectedNode = null;
                    break;
                }
                // Only the last step, at the depth of selectedNode, sets the selection.
                if (i == 0)
                    advTree.SelectedNode = rNode;
            }

        }
        #endregion

        #endregion
    }
}
