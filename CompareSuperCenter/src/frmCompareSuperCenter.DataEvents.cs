/*
 * Deletes the nodes selected in the project tree, reloads each affected parent and compares it
 * with the matching node of the central tree, and supplies the data calls that deleting, loading
 * and pricing use. Each data call is a public event with explicit accessors. When a host has
 * attached a handler, the private wrapper of the same name forwards to it. Otherwise it runs a
 * local method suffixed 2 that reads or writes the in-memory InputDataSource tables T_Project_Tree
 * and T_BOM. The local pricing methods recurse down T_Project_Tree through F_ParentID, summing
 * each folder's BOM rows and weighting child folders by F_Number, while two helpers map a node
 * onto advTreeProject by index position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Velnera.Common.DTO;
using MyMessageBox1 = TaskImportControl.MyMessageBox1;
using log4net;

namespace CompareSuperCenter
{
    public partial class frmCompareSuperCenter : Office2007Form
    {
                    /// <summary>
                    /// Handles the delete button. Nothing changes when no node is selected or the
                    /// user answers No to the confirmation prompt. Otherwise the records behind the
                    /// selected nodes are removed, prices are recalculated along the way, and each
                    /// distinct parent is rebuilt from the data and compared again.
                    /// </summary>
                    private void btnItemDelete_Click(object sender, EventArgs e)
        {
            NodeCollection Nodes = advTreeProject.SelectedNodes;
            Node ParentNode = null;
            List<Node> parentNodes = new List<Node>();
            if (Nodes.Count < 1) { return; }
            if (MyMessageBox1.MessageBoxShowQuestion("确定要删除选中的节点吗?")== DialogResult.No) { return; }
            // Each selected node is deleted and then its parent's totals are recomputed inside the
            // loop; every parent met (the project root has none) is refreshed below.
            foreach (Node node in Nodes)
            {
                // ParentNode keeps the last non-null parent seen, so for a node without a parent,
                // the parent of an earlier node in the selection is still passed to
                // UpdateParentPrice below.
                ParentNode = node.Parent ?? ParentNode;
                // parentNodes holds each parent once, so a parent with several selected children
                // is reloaded and compared only once after the loop.
                if (node.Parent != null && !parentNodes.Contains(node.Parent)) parentNodes.Add(node.Parent);
                // The tag test ignores case, so "Product" and "product" both take the BOM branch;
                // every other tag is treated as a folder and removed through DeleteProjectTree.
                if (node.Tag.ToString().ToLower() == "product")
                {
                    // The product's own BOM record is deleted first, then each child that has a
                    // tag but blank text; children with visible text are not deleted here.
                    DeleteBom(node.DataKey.ToString());
                    foreach (Node nodeBom in node.Nodes)
                    {
                        if (nodeBom.Tag != null && nodeBom.Text.Trim() == "")
                        {
                            DeleteBom(nodeBom.DataKey.ToString());
                        }
                    }
                }
                else
                {
                    DeleteProjectTree(node.DataKey.ToString());
                }

                // These run on a node whose record is already deleted; the tree node itself stays
                // in place until its parent's children are cleared below.
                GetNodePrice(node);
                GetNodeNumber(node);

                if (ParentNode != null) UpdateParentPrice(ParentNode);
            }

            //刷新父亲节点
            foreach (Node parentNode in parentNodes)
            {
                // Clearing the children removes the deleted nodes from the tree; LoadBomTree then
                // fills the parent again from its data key.
                parentNode.Nodes.Clear();
                LoadBomTree(parentNode.DataKey.ToString(), parentNode);

                // The central tree node is matched by the same data key, so both trees must use the
                // same IDs for the comparison to line up; without a match there is nothing to compare.
                Node SCnode = advTreeSCenter.FindNodeByDataKey(parentNode.DataKey.ToString());
                if (SCnode != null)
                {
                    // Blank rows are stripped from the central node before CompareNode, so it sees
                    // only children with text in the first or second column.
                    RemoveEmptySubNode(SCnode);
                    CompareNode(parentNode, SCnode);
                }
            }
        }

        /// <summary>
        /// Drops every child whose Text and second-cell text are both blank or whitespace, keeping
        /// the remaining children in their order. The children are copied to an array first because
        /// the collection is cleared and then refilled from that copy. Each child must have at
        /// least two cells, since Cells[1] is read.
        /// </summary>
        public void RemoveEmptySubNode(Node node)
        {
            Node[] nodes = new Node[node.Nodes.Count];
            node.Nodes.CopyTo(nodes, 0);
            node.Nodes.Clear();
            foreach (Node n in nodes)
            {
                if (n.Text.Trim() != "" || n.Cells[1].Text.Trim() != "")
                {
                    node.Nodes.Add(n);
                }
            }
        }
                /// <summary>
                /// Collects the index of selectedNode and of each ancestor, with selectedNode's own
                /// index first at list[0]. It returns the top-level node of advTreeProject at that
                /// index, or null when selectedNode is null or there are too few top-level nodes.
                /// For example, a node at index 2 under any parent maps to advTreeProject.Nodes[2]
                /// when at least three top-level nodes exist. The ancestor indexes after list[0]
                /// are not consulted.
                /// </summary>
                private Node GetSymNode(Node selectedNode)
        {
            IList<int> list = new List<int>();
            for (Node n = selectedNode; n!=null; n = n.Parent)
            {
                list.Add(n.Index);
            }

            if (list.Count <= 0) { return null; }

            Node symNode = null;

            if (advTreeProject.Nodes.Count >= (list[0] + 1))
            {
                symNode = advTreeProject.Nodes[list[0]];

            }
            else
            {
                symNode = null;
            }

            return symNode;
        }

        /// <summary>
        /// Follows the same index path as selectedNode through advTreeProject and returns the node
        /// at the matching position, or null if selectedNode is null or any level has too few
        /// nodes. The list runs from selectedNode up to the root, so it is read backwards: for root
        /// index 1, child index 0 and grandchild index 3, the list is [3, 0, 1], giving
        /// advTreeProject.Nodes[1].Nodes[0].Nodes[3].
        /// </summary>
        private Node GetSymNode2(Node selectedNode)
        {
            IList<int> list = new List<int>();
            for (Node n = selectedNode; n != null; n = n.Parent)
            {
                list.Add(n.Index);
            }

            if (list.Count <= 0) { return null; }

            Node symNode=null;

            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (i == list.Count - 1)
                {
                    
                    // The last list entry is the root-level index and picks the starting node
                    // among advTreeProject's top-level nodes.
                    if (advTreeProject.Nodes.Count >= (list[i] + 1))
                    {
                        symNode = advTreeProject.Nodes[list[i]];
                        
                    }
                    else
                    {
                        symNode = null;
                    }
                }
                else
                {

                    // Once a previous level was missing symNode stays null down to the end.
                    if (symNode != null && symNode.Nodes.Count >= (list[i] + 1))
                    {
                        symNode = symNode.Nodes[list[i]];

                    }
                    else
                    {
                        symNode = null;
                    }
                }

            }
            return symNode;
        }
#region 数据接口
        /// <summary>
        /// Each event in this region keeps its handlers in a private delegate field through
        /// explicit add and remove accessors; the attributes list it under a category with a
        /// description in the designer's property grid.
        /// </summary>
        [Browsable(true)]
        [Category("其他")]
        [Description("获得树")]
        public event My_string_In_DataSet_Out_EventHandler GetProjectTreeEvent
        {
            add { getProjectTreeEvent += value; }
            remove { getProjectTreeEvent -= value; }
        }
        /// <summary>
        /// Forwards to the attached handler if there is one, otherwise reads T_Project_Tree locally
        /// through GetProjectTree2. With several handlers attached, invoking the multicast delegate
        /// returns only the last handler's result. Every wrapper below follows this pattern except
        /// CopyCenterTreeNodes.
        /// </summary>
        private DataSet GetProjectTree(string F_ParentID)
        {
            if (getProjectTreeEvent != null)
            {
                return getProjectTreeEvent(F_ParentID);
            }
            else
            {
                return GetProjectTree2(F_ParentID);
            }
        }
        [Description("获得元件")]
        [Browsable(true)]
        [Category("其他")]
        public event My_string_In_DataSet_Out_EventHandler GetBomEvent
        {
            add { getBomEvent += value; }
            remove { getBomEvent -= value; }
        }
        private DataSet GetBom(string F_ProjectTree_ID)
        {
            if (getBomEvent != null)
            {
                return getBomEvent(F_ProjectTree_ID);
            }
            else
            {
                return GetBom2(F_ProjectTree_ID);
            }
        }
        [Category("其他")]
        [Browsable(true)]
        [Description("获得附件")]
        public event My_string_In_DataSet_Out_EventHandler GetBomsEvent
        {
            add { getBomsEvent += value; }
            remove { getBomsEvent -= value; }
        }
        private DataSet GetBoms(string F_Parent_BOM_ID)
        {
            if (getBomsEvent != null)
            {
                return getBomsEvent(F_Parent_BOM_ID);
            }
            else
            {
                return GetBoms2(F_Parent_BOM_ID);
            }
        }
        [Category("其他")]
        [Browsable(true)]
        [Description("获得所有Bom")]
        public event My_2string_In_DataSet_Out_EventHandler GetTotalBomsEvent
        {
            add { getTotalBomsEvent += value; }
            remove { getTotalBomsEvent -= value; }
        }
        /// <summary>
        /// IsSecondaryType is passed through unchanged; the local fallback understands the strings
        /// its switch lists, such as "all", "primary" or "secondary".
        /// </summary>
        private DataSet GetTotalBoms(string F_ProjectTree_ID, string IsSecondaryType)
        {
            if (getTotalBomsEvent != null)
            {
                return getTotalBomsEvent(F_ProjectTree_ID, IsSecondaryType);
            }
            else
            {
                return GetTotalBoms2(F_ProjectTree_ID, IsSecondaryType);
            }
        }
        [Description("获得总价")]
        [Category("其他")]
        [Browsable(true)]
        public event My_2string_In_DataSet_Out_EventHandler ProjectTreeGetTotalPriceEvent
        {
            add { projectTreeGetTotalPriceEvent += value; }
            remove { projectTreeGetTotalPriceEvent -= value; }
        }
        /// <summary>
        /// tag goes to the handler as given; the local fallback only hands it down its recursion
        /// and never filters rows by it.
        /// </summary>
        private DataSet ProjectTreeGetTotalPrice(string F_ParentID, string tag)
        {
            if (projectTreeGetTotalPriceEvent != null)
            {
                return projectTreeGetTotalPriceEvent(F_ParentID, tag);
            }
            else
            {
                return ProjectTreeGetTotalPrice2(F_ParentID, tag);
            }
        }
        [Category("其他")]
        [Description("插入Bom")]
        [Browsable(true)]
        public event My_BomDTO_In_void_Out_EventHandler InsertBomEvent
        {
            add { insertBomEvent += value; }
            remove { insertBomEvent -= value; }
        }
        private void InsertBom(BomDTO dto)
        {
            if (insertBomEvent != null)
            {
                insertBomEvent(dto);
            }
            else
            {
                InsertBom2(dto);
            }
        }
        [Category("其他")]
        [Browsable(true)]
        [Description("删除Bom")]
        public event My_string_In_void_Out_EventHandler DeleteBomEvent
        {
            add { deleteBomEvent += value; }
            remove { deleteBomEvent -= value; }
        }
        /// <summary>
        /// Unlike the other wrappers this one is public, so code outside the form can delete a BOM
        /// record through the same handler-or-fallback path.
        /// </summary>
        public void DeleteBom(string Id)
        {
            if (deleteBomEvent != null)
            {
                deleteBomEvent(Id);
            }
            else
            {
                DeleteBom2(Id);
            }

        }
        [Category("其他")]
        [Description("更新项目总价")]
        [Browsable(true)]
        public event My_ProjectInfoDTO_In_void_Out_EventHandler ProjectInfoUpdatePriceEvent
        {
            add { projectInfoUpdatePriceEvent += value; }
            remove { projectInfoUpdatePriceEvent -= value; }
        }
        private void ProjectInfoUpdatePrice(ProjectInfoDTO dto)
        {
            if (projectInfoUpdatePriceEvent != null)
            {
                projectInfoUpdatePriceEvent(dto);
            }
            else
            {
                ProjectInfoUpdatePrice2(dto);
            }
        }
        [Browsable(true)]
        [Category("其他")]
        [Description("更新文件夹总价")]
        public event My_ProjectTreeDTO_In_void_Out_EventHandler ProjectTreeUpdatePriceEvent
        {
            add { projectTreeUpdatePriceEvent += value; }
            remove { projectTreeUpdatePriceEvent -= value; }
        }
        private void ProjectTreeUpdatePrice(ProjectTreeDTO dto)
        {
            if (projectTreeUpdatePriceEvent != null)
            {
                projectTreeUpdatePriceEvent(dto);
            }
            else
            {
                ProjectTreeUpdatePrice2(dto);
            }
        }
        [Browsable(true)]
        [Description("插入文件夹")]
        [Category("其他")]
        public event My_ProjectTreeDTO_In_int_Out_EventHandler InsertProjectTreeEvent
        {
            add { insertProjectTreeEvent += value; }
            remove { insertProjectTreeEvent -= value; }
        }
        /// <summary>
        /// The returned int comes from the handler, or from InsertProjectTree2 when none is
        /// attached; with several handlers, the last one's return value is used.
        /// </summary>
        private int InsertProjectTree(ProjectTreeDTO dto)
        {
            if (insertProjectTreeEvent != null)
            {
                return insertProjectTreeEvent(dto);
            }
            else
            {
                return InsertProjectTree2(dto);
            }
        }
        [Category("其他")]
        [Browsable(true)]
        [Description("删除文件夹")]
        public event My_string_In_void_Out_EventHandler DeleteProjectTreeEvent
        {
            add { deleteProjectTreeEvent += value; }
            remove { deleteProjectTreeEvent -= value; }
        }
        private void DeleteProjectTree(string F_ProjectTree_ID)
        {
            if (deleteProjectTreeEvent != null)
            {
                deleteProjectTreeEvent(F_ProjectTree_ID);
            }
            else
            {
                DeleteProjectTree2(F_ProjectTree_ID);
            }
        }
        [Browsable(true)]
        [Description("复制云端数节点数据")]
        [Category("其他")]
        public event My_DataSet_In_void_Out_EventHandler CopyCenterTreeNodesEvent
        {
            add { copyCenterTreeNodesEvent += value; }
            remove { copyCenterTreeNodesEvent -= value; }
        }
        /// <summary>
        /// Has no local fallback: with no handler attached, the DataSet is ignored and nothing is
        /// copied.
        /// </summary>
        private void CopyCenterTreeNodes(DataSet ds)
        {
            if (copyCenterTreeNodesEvent != null)
            {
                copyCenterTreeNodesEvent(ds);
            }
        }
        public event EventHandler BeginTransaction
        {
            add { beginTransaction += value; }
            remove { beginTransaction -= value; }
        }
        public event EventHandler CommitTransaction
        {
            add { commitTransaction += value; }
            remove { commitTransaction -= value; }
        }
#endregion

                /// <summary>
                /// Returns copies of the T_Project_Tree rows directly under F_ParentID, ordered by
                /// F_OrderID, with an F_Price column filled in. When F_ParentID equals the project
                /// ID, the top-level rows are taken, meaning those whose F_ParentID is empty or
                /// null. Single quotes are doubled because that is how a quote is escaped inside a
                /// DataTable.Select string literal.
                /// </summary>
                private DataSet GetProjectTree2(string F_ParentID)
        {
            string filter ="";
            if (F_ParentID == _F_Project_ID)
            {
               filter = "F_ParentID='' or F_ParentID is NULL";
            }
            else
            {
                filter = "F_ParentID = '" + F_ParentID.Replace("'", "''") + "'";
            }

            DataSet ds = new DataSet();
            // Clone copies only the schema, and each matching row's ItemArray is added as a new
            // row, so writing F_Price below changes the returned table and not InputDataSource.
            DataTable dt = InputDataSource.Tables["T_Project_Tree"].Clone();
            ds.Tables.Add(dt);

            DataRow[] drs = InputDataSource.Tables["T_Project_Tree"].Select(filter, "F_OrderID");

            foreach (DataRow dr in drs)
            {
                dt.Rows.Add(dr.ItemArray);
            }

            // F_Price is added only when the source table lacks it, since adding a column name
            // that already exists throws a DuplicateNameException.
            if (!dt.Columns.Contains("F_Price"))
            {
                dt.Columns.Add("F_Price", typeof(Double));
            }


            foreach (DataRow dr in dt.Rows)
            {
                
                // The child total is fetched for every row, even one whose F_Number then makes the
                // price 0; the empty tag does not change that total.
                DataSet ds1 = this.ProjectTreeGetTotalPrice2(dr["F_ProjectTree_ID"].ToString(), "");
                // A row with an empty or "0" F_Number gets price 0 instead of dividing by zero;
                // otherwise the unit price is the row's own BOM total plus the child total over the
                // count, e.g. own BOMs of 50 and a child total of 300 for F_Number 3 give 150.
                dr["F_Price"] = dr["F_Number"].ToString() == "" || dr["F_Number"].ToString() == "0" ? 0 : double.Parse(this.GetTotalBoms2(dr["F_ProjectTree_ID"].ToString(), "all").Tables[0].Rows[0]["F_SumTotalPrice"].ToString()) + double.Parse(ds1.Tables[0].Rows[0]["F_SumTotalPrice"].ToString()) / double.Parse(dr["F_Number"].ToString());
            }
            return ds;
        }
                /// <summary>
                /// Returns copies of one folder's top-level BOM rows, those with no
                /// F_Parent_BOM_ID, sorted by F_OrderID; their child BOM rows are fetched
                /// separately through GetBoms2.
                /// </summary>
                private DataSet GetBom2(string F_ProjectTree_ID)
        {
            DataSet ds = new DataSet();
            DataTable dt = InputDataSource.Tables["T_BOM"].Clone();
            ds.Tables.Add(dt);

            DataRow[] drs = InputDataSource.Tables["T_BOM"].Select("F_ProjectTree_ID='" + F_ProjectTree_ID.Replace("'", "''") + "' and (F_Parent_BOM_ID is null or F_Parent_BOM_ID='')", "F_OrderID");
            foreach (DataRow dr in drs)
            {
                dt.Rows.Add(dr.ItemArray);
            }
            return ds;

        }
                /// <summary>
                /// Returns copies of the BOM rows whose F_Parent_BOM_ID matches, in any folder,
                /// because F_ProjectTree_ID is not part of the filter; unlike GetBom2, no sort
                /// order is requested.
                /// </summary>
                private DataSet GetBoms2(string F_Parent_BOM_ID)
        {
            DataSet ds = new DataSet();
            DataTable dt = InputDataSource.Tables["T_BOM"].Clone();
            ds.Tables.Add(dt);

            DataRow[] drs = InputDataSource.Tables["T_BOM"].Select("F_Parent_BOM_ID='" + F_Parent_BOM_ID.Replace("'", "''") + "'");
            foreach (DataRow dr in drs)
            {
                dt.Rows.Add(dr.ItemArray);
            }
            return ds;

        }
                /// <summary>
        /// 计算总价
        /// </summary>
        /// <param name="IsSecondaryType">secondary,primary,all</param>
        private DataSet GetTotalBoms2(string F_ProjectTree_ID, string IsSecondaryType)
        {
            // typeFilter stays empty for "all", for any string not listed and for null, so those
            // sum every BOM row of the folder. Case labels match case-sensitively. "primary" keeps
            // Product rows marked 一次侧, and "secondary" keeps Product rows marked 二次侧 or 不区分.
            string typeFilter = "";
           switch (IsSecondaryType)
            {
                case ("all"):
                    { break; }
                case ("primary"):
                    { typeFilter = " and T_DataType=" + (int)DataType.Product + " and F_IsSecondary=" + (int)IsSecondaryType_en.一次侧; break; }
                case ("secondary"):
                    { typeFilter = " and T_DataType=" + (int)DataType.Product + " and  ( F_IsSecondary=" + (int)IsSecondaryType_en.二次侧 + " or  F_IsSecondary="+ (int)IsSecondaryType_en.不区分 +")"; break; }
                // Each of these case labels is also a DataType member name, so Enum.Parse turns
                // the string into that member and the filter keeps rows of exactly that type.
                case ("Product"):
                    { typeFilter = " and T_DataType=" + (int)(DataType)Enum.Parse(typeof(DataType), IsSecondaryType); break; }
                case ("BusCu"):
                    { typeFilter = " and T_DataType=" + (int)(DataType)Enum.Parse(typeof(DataType), IsSecondaryType); break; }
                case ("BusAl"):
                    { typeFilter = " and T_DataType=" + (int)(DataType)Enum.Parse(typeof(DataType), IsSecondaryType); break; }
                case ("Cabinet"):
                    { typeFilter = " and T_DataType=" + (int)(DataType)Enum.Parse(typeof(DataType), IsSecondaryType); break; }
                case ("Drawer"):
                    { typeFilter = " and T_DataType=" + (int)(DataType)Enum.Parse(typeof(DataType), IsSecondaryType); break; }
                case ("Price"):
                    { typeFilter = " and T_DataType=" + (int)(DataType)Enum.Parse(typeof(DataType), IsSecondaryType); break; }
                // Both accessory cases build the same filter and count Accessories and
                // BasePositionFee rows together.
                case ("Accessories"):
                    { typeFilter = " and (T_DataType=" + (int)DataType.Accessories + " or T_DataType=" + (int)DataType.BasePositionFee + ")"; break; }
                case ("AccessoriesProduct"):
                    { typeFilter = " and (T_DataType=" + (int)DataType.Accessories + " or T_DataType=" + (int)DataType.BasePositionFee + ")"; break; }
                default:
                    { break; }
            }
            string filter = "F_ProjectTree_ID = '" + F_ProjectTree_ID.Replace("'", "''") + "'";
            if (!string.IsNullOrEmpty(typeFilter))
            {
                 filter += typeFilter;
            }
           
            
            // The selection takes the folder ID and the type filter built above.
            DataRow[] drs = InputDataSource.Tables["T_BOM"].Select(filter);

            // A blank price or quantity counts as 0, so such a row adds nothing; non-blank text
            // must parse as a number under the current culture, or double.Parse throws. For rows
            // at market price 10 with F_Numbers 3 and market price 4 with F_Numbers 2,
            // F_SumTotalPrice is 30 + 8 = 38. Cost is summed the same way into F_SumCostPrice.
            double totalPrice = 0, totalCostPrice = 0;
            double price = 0;
            foreach (DataRow dr in drs)
            {
                price = dr["F_Market_Price"].ToString() == "" ? 0 : double.Parse(dr["F_Market_Price"].ToString());
                double costPrice = dr["F_Cost_Price"].ToString() == "" ? 0 : double.Parse(dr["F_Cost_Price"].ToString());
                double quantity =  dr["F_Numbers"].ToString() == "" ? 0 : double.Parse(dr["F_Numbers"].ToString());
                totalPrice += price * quantity;
                totalCostPrice += costPrice * quantity;
            }


            // The result always has exactly one row, even when no BOM matches and both totals are
            // 0, which is why callers read Tables[0].Rows[0] without checking.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("F_SumTotalPrice", typeof(double));
            dt.Columns.Add("F_SumCostPrice", typeof(double));
            dt.Rows.Add(new object[] { totalPrice, totalCostPrice });
            ds.Tables.Add(dt);

            return ds;
        }
                /// <summary>
                /// Returns a one-row table whose F_SumTotalPrice is the weighted total of all rows
                /// below F_ParentID in T_Project_Tree, found by recursing into each child's own
                /// children. Top-level rows are used when F_ParentID equals the project ID. The
                /// recursion bottoms out at rows without children, whose child total is 0. No cost
                /// total is produced.
                /// </summary>
                private DataSet ProjectTreeGetTotalPrice2(string F_ParentID, string tag)
        {


            string filter = "";
            if (F_ParentID == _F_Project_ID)
            {
                filter = "F_ParentID='' or F_ParentID is NULL";
            }
            else
            {
                filter = "F_ParentID = '" + F_ParentID.Replace("'", "''") + "'";
            }

            



            DataRow[] drs=InputDataSource.Tables["T_Project_Tree"].Select(filter);

            double dProjectTreeTotal = 0;
            double dNumber;
            DataSet ds1;
            double dSumTotalPrice;
            foreach (DataRow dr in drs)
            {
                // A blank F_Number counts as 0, so that child and everything under it add nothing
                // to the parent.
                dNumber =dr["F_Number"].ToString()==""?0: double.Parse( dr["F_Number"].ToString());

                ds1 = this.GetTotalBoms2(dr["F_ProjectTree_ID"].ToString(), "all");
                dSumTotalPrice = double.Parse(ds1.Tables[0].Rows[0]["F_SumTotalPrice"].ToString());
                // tag is only handed down to the recursive call; the child's own BOMs are always
                // summed with "all".
                dSumTotalPrice += double.Parse(this.ProjectTreeGetTotalPrice2(dr["F_ProjectTree_ID"].ToString(), tag).Tables[0].Rows[0]["F_SumTotalPrice"].ToString());

                // Each child's BOM total, with the total of the rows below it, is multiplied by its
                // F_Number, so a folder with BOM total 250 and F_Number 2 adds 500 to the parent.
                dProjectTreeTotal += dSumTotalPrice*dNumber;
            }

            

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("F_SumTotalPrice", typeof(double));
            dt.Rows.Add(new object[] {dProjectTreeTotal });
            ds.Tables.Add(dt);


            return ds;
        }
        #region 增删改
                /// <summary>
                /// Adds one row to T_BOM in InputDataSource only. NewRow gives a row with the
                /// table's columns and defaults, BomDTO.DTO2DataRow receives the DTO and that row,
                /// and the row joins the table only when Rows.Add runs.
                /// </summary>
                private void InsertBom2(BomDTO dto)
        {
            DataRow dr = InputDataSource.Tables["T_BOM"].NewRow();
            BomDTO.DTO2DataRow(dto,dr);
            InputDataSource.Tables["T_BOM"].Rows.Add(dr);
            return ;
        }
        #endregion
    }
}
