/*
 * Copies and edits nodes from the comparison tree (advTreeSCenter) into the project tree
 * (advTreeProject), and keeps the stored prices in step. A copy passed in as drag-drop arguments
 * runs DragNode on the UI thread from a background worker. DragNode stores the target parent and
 * the dragged price in scmNewParentNode and scmAddedPrice, and InsertNodeData writes new folder,
 * cabinet and BOM records while copying nodes under the target. RunWorkerCompleted then adds that
 * stored price to the target and to each of its ancestors. The Add and Update menu items insert
 * BOM rows, with Update also deleting the matching old row; they recompute totals upward through
 * UpdateParentPrice and UpdatePrice2, then reload and re-compare both sides. Small helpers read
 * values from fixed cell positions: 1 model, 2 quantity with unit, 3 category, 4 price, 5 factory,
 * 6 order number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using log4net;
using System.Windows.Forms;
using Velnera.Common.DTO;
using MyMessageBox1 = TaskImportControl.MyMessageBox1;
namespace CompareSuperCenter
{
    public partial class frmCompareSuperCenter : DevComponents.DotNetBar.Office2007Form
    {
        //更新订单价格
        private void UpdateNodePrice(DevComponents.AdvTree.Node newParentNode, double addedPrice)
        {
            // The recursion ends here, when it is handed the Parent of the top node, which is
            // null; a null first argument does nothing at all.
            if (newParentNode != null)
            {
                // The root's price goes to the project record and every other node's price to
                // the project-tree record, as in UpdatePrice2.
                ProjectTreeDTO dto = new ProjectTreeDTO(new Guid(newParentNode.DataKey.ToString()));
                // The old price is read from cell 4 before that cell is overwritten, so the order
                // matters. Example: the cell shows 100 and 30 is added, so 130 is stored and
                // shown.
                dto.F_Price = addedPrice + GetNodePrice(newParentNode);
                // This test is case-sensitive, whereas InsertNodeData lowercases the tag before
                // comparing.
                if (newParentNode.Tag.ToString() == "root")
                {
                    // In the root branch the ProjectTreeDTO built above only carries the summed
                    // price into the project record.
                    ProjectInfoDTO projectDto = new ProjectInfoDTO();
                    projectDto.F_Project_ID = newParentNode.DataKey.ToString();
                    projectDto.F_Price = dto.F_Price;
                    ProjectInfoUpdatePrice(projectDto);
                }
                else
                {
                    ProjectTreeUpdatePrice(dto);
                }
                // The cell gets the plain double text here, while UpdatePrice2 formats its total
                // through StringUtils.ConvertDouble.
                newParentNode.Cells[4].Text = dto.F_Price.ToString();

                // Every ancestor gains the same amount. Example: 30 dropped into a folder showing
                // 100 under a root showing 500 gives 130 and 530.
                UpdateNodePrice(newParentNode.Parent, addedPrice);
            }
        }
        //更新父节点价格
        public void UpdateParentPrice(Node subnode)
        {
            // Each node is recomputed and written to the store before its parent is, so the walk
            // runs bottom-up to the top node.
            UpdatePrice2(subnode);
            if (subnode.Parent != null)
            {
                UpdateParentPrice(subnode.Parent);
            }
        }
        /// <summary>
        /// 重新更新节点总价
        /// </summary>
        public void UpdatePrice2(Node curNode)
        {
            try
            {
                // The total has two parts: the sum of F_SumTotalPrice over every row from
                // GetTotalBoms, plus the single value in the first row of
                // ProjectTreeGetTotalPrice. Example: rows 10, empty and 25 give 35; an accessory
                // value of 5 then gives 40.
                double dblSumPrice = 0;
                double dblAccessoryTotalPrice = 0;
                DataSet ds = GetTotalBoms(curNode.DataKey.ToString(), null);
                DataSet accessoryDs = ProjectTreeGetTotalPrice(curNode.DataKey.ToString(), curNode.Tag.ToString());
                if (ds != null)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Empty values add nothing. A non-empty value that does not parse throws,
                        // and the catch below logs it; the cell and the records are then left as
                        // they were.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["F_SumTotalPrice"].ToString()))
                        {
                            dblSumPrice = dblSumPrice + Convert.ToDouble(ds.Tables[0].Rows[i]["F_SumTotalPrice"].ToString());
                        }
                    }
                }
                // Only row 0 is read. If that table has no rows, the indexing throws and is logged
                // like any other failure.
                if (accessoryDs != null && (!string.IsNullOrEmpty(accessoryDs.Tables[0].Rows[0]["F_SumTotalPrice"].ToString())))
                {
                    dblAccessoryTotalPrice = Convert.ToDouble(accessoryDs.Tables[0].Rows[0]["F_SumTotalPrice"].ToString());
                }
                double totalPrice = dblSumPrice + dblAccessoryTotalPrice;
                // The cell is set before the store is written, so a failing write leaves the new
                // total on screen but not in the record.
                curNode.Cells[4].Text = Velnera.Utils.StringUtils.ConvertDouble(totalPrice);
                if (curNode.Tag.ToString() == "root")
                {
                    ProjectInfoDTO dto = new ProjectInfoDTO();
                    dto.F_Project_ID = curNode.DataKey.ToString();
                    dto.F_Price = totalPrice;
                    ProjectInfoUpdatePrice(dto);
                }
                else
                {
                    ProjectTreeDTO dto = new ProjectTreeDTO(new Guid(curNode.DataKey.ToString()));
                    dto.F_Price = totalPrice;
                    ProjectTreeUpdatePrice(dto);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. UpdateParentPrice therefore still goes on to the parent
                // after a failure here.
                log.Error(null, ex);
            }
        }
        /// <summary>
        /// 拖拽结果写到数据库
        /// </summary>
        /// <param name="e"></param>
        private void DragNode(DevComponents.AdvTree.TreeDragDropEventArgs e)
        {
            // Both fields are set before any insert. RunWorkerCompleted reads them after the
            // worker ends and adds the dragged price up the target's ancestor chain.
            scmNewParentNode = e.NewParentNode;
            scmAddedPrice = GetNodePrice(e.Node);
            // The dragged node itself is not moved. New records and node copies are created under
            // the target instead.
            InsertNodeData(e.Node, e.NewParentNode);
        }

        /// <summary>
        /// Builds records for the node and places a copy of it under newParentNode. Folders and
        /// cabinets become project-tree records and recurse into their children; products become
        /// BOM rows. Any other tag does nothing and skips its children. newParentNode.DataKey must
        /// be a Guid string, or the Guid constructor throws.
        /// </summary>
        private void InsertNodeData(DevComponents.AdvTree.Node node, DevComponents.AdvTree.Node newParentNode)
        {
            if (node == null)
            {
                return;
            }
            // The tag is lowercased, so "Folder" and "folder" take the same branch. A null Tag
            // would throw here.
            switch (node.Tag.ToString().ToLower())
            {
                // The folder record stores the node's own price, with version 1 and no limit
                // price; the parent Guid comes from the target node's key.
                case "folder":
                    {
                        #region 插入新文件夹

                        //参数依次按顺序
                        ProjectTreeDTO projectTreeDTO = new ProjectTreeDTO
                            (
                                Guid.NewGuid(),                                         //主键GUID,
                                node.Text,                                              //F_Nameg 文件名
                                new Guid(newParentNode.DataKey.ToString()),     //父节子节点GUID,
                                true,                                                   //值为true的文件夹；值为false的橱柜
                                "",   //F_Remark  备注
                                1,     //F_IsValid  是否有效
                                GetNodePrice(node), //F_Price  价格    
                                "",                 //F_LastModifierGuid  最后修改人
                                 1,                 //F_PlatePartsVersion  板件库版本号
            "",                 //F_Designer 设计师
            "", //F_LastModifyTime  最后修改时间
            CabinetStyle.Folder,  //橱柜的样式方案（手动，自动。。。。。。）
            "",  //F_CPContractNO  超级橱柜合同号（SuperWorks，操作超级橱柜管理系统）
            "",                 //存区域
            "", //工作人员
            0   //限价

            );

                        //添加
                        int intRows = InsertProjectTree(projectTreeDTO);

                        //如果成功，新增节点
                        if (intRows > 0)
                        {
                            //新节点copy
                            Node newNode = node.Copy();
                            //给新节点的key值付为表主键值，为绑定时供使用
                            newNode.DataKey = projectTreeDTO.F_ProjectTree_ID;

                            //把新节点挂到最上层父节点
                            newParentNode.Nodes.Add(newNode);

                            //如果不是最子层的folder（橱柜、产品）的父节点，并有字节点，迭代
                            for (int i = 0; i < node.Nodes.Count; i++)
                            {
                                // Children with empty text are skipped together with their
                                // subtrees. Each child receives newNode as its parent, whose
                                // DataKey was just set to the new record's id, so child records
                                // point at it.
                                if (node.Nodes[i].Text != "")
                                    InsertNodeData(node.Nodes[i], newNode);
                            }
                        }
                        #endregion
                        break;
                    }
                // Differs from the folder case in the false folder flag, CabinetStyle.Cabinet, and
                // the version slot. That slot takes the quantity from cell 2 cast to int, so
                // "2.7件" stores 2.
                case "cabinet":
                    {
                        #region 插入橱柜

                        //参数依次按顺序
                        ProjectTreeDTO projectTreeDTO = new ProjectTreeDTO
                            (
                            Guid.NewGuid(),                                     //主键GUID
                            node.Text,                                          //F_Nameg 文件名
                            new Guid(newParentNode.DataKey.ToString()), //父节子节点GUID
                            false,                                              //值为true的文件夹；值为false的橱柜
                            "",               //F_Remark  备注
                            1,      //F_IsValid  是否有效
                            GetNodePrice(node),  //F_Price 价格    
                            "",                 //F_LastModifierGuid 最后修改人
                             (int)GetNodeNumber(node),                 //F_PlatePartsVersion  板件库版本号
            "",                 //F_Designer 设计师
            "",   //F_LastModifyTime  最后修改时间
            CabinetStyle.Cabinet,  //橱柜的样式方案（手动，自动。。。。。。）
            "",  //F_CPContractNO 超级橱柜合同号（SuperWorks，操作超级橱柜管理系统）
            "",                 //存区域
            "", //工作人员
            0  //限价
            );
                        //添加
                        int intRows = InsertProjectTree(projectTreeDTO);

                        //如果成功，新增节点
                        if (intRows > 0)
                        {
                            //新节点copy
                            Node newNode = node.Copy();
                            //给新节点的key值付为表主键值，为绑定时供使用
                            newNode.DataKey = projectTreeDTO.F_ProjectTree_ID;

                            //把新节点挂到最上层父节点
                            newParentNode.Nodes.Add(newNode);

                            //如果不是最子层的folder（橱柜、产品）的父节点，并有字节点，迭代
                            for (int i = 0; i < node.Nodes.Count; i++)
                            {
                                if (node.Nodes[i].Text != "")
                                    InsertNodeData(node.Nodes[i], newNode);
                            }
                        }
                        #endregion
                        break;
                    }
                // The BOM row hangs on the target node's record with an empty parent BOM Guid. Its
                // quantity and unit are split from cell 2, and the cell 4 price is passed as both
                // marked price and price.
                case "product":
                    {
                        #region 插入物料

                        //参照产品手动添加：产品 --》物料
                        //F_ProjectTree_ID 插入的值   parentNode.DataKey 选中的值
                        BomDTO bomDTO = new BomDTO
                            (
                              Guid.NewGuid(),                           //主键GUID,
                              new Guid(newParentNode.DataKey.ToString()),//所在节点GUID,
                              Guid.Empty,                               //父节GUID,
                              1,                                        //利用数量
                              node.Text,                                //F_Title 物料名称
                              GetNodeModel(node),                       //F_Material 物料材质
                              GetNodeUnit(node),                        //F_Unit 物料单位
                              GetNodeNumber(node),                      //F_Numbers 物料数量
                              GetNodeFactory(node),                     //价格等级
                              "",                                       //F_TotalPartsCount 总计件数
                              GetNodePrice(node),                       //F_MarkedPrice 标牌价
                              1,    //单位数量
                              GetNodePrice(node),                       //价格
                              0,                                        //F_ActTotalSurface 面积合计
                              0,                                        //F_ActTotalLong 长度合计
                              0,                                        //F_SpreadLong 开料长度
                              "", //F_SingBoardLength 双板长度

      BomDTO.GetBOMDataTypeFromString(GetNodeModel(node)),                             //保存String类型数据

      DataSourcesType.Superworks,                               //数据来源

      "",                                                       //F_CommandInfor
      "",//F_Version_ID
      Guid.Empty,//F_CommandInfor_ID
       IsSecondary.NO,//是否是二次添加的元件
      GetNodeOrderNO(node),
                              Guid.Empty, //关联File表中材料文件ID
                              Guid.Empty, //配套件对应的标准件GUID
            ""); //F_BackUpField

                        // Unlike the project-tree branches, the insert result is not checked here.
                        // The copy is added in any case, and the product's children are not
                        // visited.
                        InsertBom(bomDTO);
                        Node newNode = node.Copy();
                        newNode.DataKey = bomDTO.F_BOM_ID;
                        newParentNode.Nodes.Add(newNode);
                        #endregion    
                        break;
                    }                   
            }
        }
    

        /// <summary>
        /// 初始化增加、删除、更新按钮
        /// </summary>
        private void InitAddButton()
        {
            // Builds four buttons and four drop-down menus. The Add and Update menus hold Copy()
            // clones of their buttons, while the Delete and Copy menus hold the original items.
            this.buttonItemAdd = new DevComponents.DotNetBar.ButtonItem();
            // buttonItemAdd
            this.buttonItemAdd.Name = "btnItemAdd";
            this.buttonItemAdd.Text = "添加";
            this.buttonItemAdd.Image = Resource.copy_16;
            this.buttonItemAdd.ImagePaddingHorizontal = 0;
            this.buttonItemAdd.ImagePaddingVertical = 0;
            this.buttonItemAdd.Click += new System.EventHandler(this.buttonItemAdd_Click);

            this.buttonItemDelete = new DevComponents.DotNetBar.ButtonItem();
            buttonItemDelete.Image = global::CompareSuperCenter.Resource.delete_16;
            this.buttonItemDelete.Name = "btnItemDelete";
            this.buttonItemDelete.Text = "删除";
            this.buttonItemDelete.ImagePaddingHorizontal = 0;
            this.buttonItemDelete.ImagePaddingVertical = 0;
            this.buttonItemDelete.Click += new System.EventHandler(this.btnItemDelete_Click);

            this.buttonItemUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemUpdate.Image = global::CompareSuperCenter.Resource.edit_16;
            this.buttonItemUpdate.Name = "btnItemUpdate";
            this.buttonItemUpdate.Text = "更新";
            this.buttonItemUpdate.ImagePaddingHorizontal = 0;
            this.buttonItemUpdate.ImagePaddingVertical = 0;
            this.buttonItemUpdate.Click += new System.EventHandler(this.btnItemUpdate_Click);

            this.buttonItemCopy = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCopy.Image = global::CompareSuperCenter.Resource.copy_16;
            this.buttonItemCopy.Name = "buttonItemCopy";
            this.buttonItemCopy.Text = "复制";
            this.buttonItemCopy.ImagePaddingHorizontal = 0;
            this.buttonItemCopy.ImagePaddingVertical = 0;
            this.buttonItemCopy.Tooltip = "复制该元件";
            this.buttonItemCopy.Click += new System.EventHandler(buttonItemCopy_Click);

            // The Add menu always has the Add item.
            this.menuAdd = new DevComponents.DotNetBar.ButtonItem();
            this.menuAdd.AutoExpandOnClick = true;
            this.menuAdd.Text = "menu1";
            this.menuAdd.Name = "menu1";
            // When this flag is set, the Add and Update menus also carry a clone of the Copy item.
            if (_isSuperWorks)
            {
                this.menuAdd.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItemAdd.Copy(),
                this.buttonItemCopy.Copy()});
            }
            else
            {
                this.menuAdd.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItemAdd.Copy()});
            }

            // The Delete menu has only the Delete item, which is the original button rather than a
            // clone.
            this.menuDelete = new DevComponents.DotNetBar.ButtonItem();
            this.menuDelete.AutoExpandOnClick = true;
            this.menuDelete.Text = "menu2";
            this.menuDelete.Name = "menu2";
            this.menuDelete.SubItems.Add(this.buttonItemDelete);

            this.menuUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.menuUpdate.AutoExpandOnClick = true;
            this.menuUpdate.Text = "menu3";
            this.menuUpdate.Name = "menu3";
            if (_isSuperWorks)
            {
                this.menuUpdate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItemUpdate.Copy(),
                this.buttonItemCopy.Copy()});
            }
            else 
            {
                this.menuUpdate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItemUpdate.Copy()});
            }

            // buttonItemCopy itself goes into this menu, so the Add and Update menus above can
            // only hold clones of it.
            this.menuCopy = new DevComponents.DotNetBar.ButtonItem();
            this.menuCopy.AutoExpandOnClick = true;
            this.menuCopy.Text = "menu4";
            this.menuCopy.Name = "menu4";
            this.menuCopy.SubItems.Add(this.buttonItemCopy);
        }

        /// <summary>
        /// Cells 3 and 7 are skipped, so the table columns shift: cell 4 (price) goes to
        /// F_Marked_Price, cells 5 and 6 follow, then 8 and 9 (operator and time). The column order
        /// must match InitDataTable.
        /// </summary>
        private void buttonItemCopy_Click(object sender, EventArgs e)
        {
            NodeCollection ns = advTreeSCenter.SelectedNodes;
            // With no selection nothing is built. Every selected node must have at least ten
            // cells, or the index into Cells throws.
            if (ns.Count > 0)
            {
                DataTable dt = InitDataTable();
                foreach (Node node in ns)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = node.Cells[0].Text.Trim();
                    dr[1] = node.Cells[1].Text.Trim();
                    dr[2] = node.Cells[2].Text.Trim();
                    dr[3] = node.Cells[4].Text.Trim();
                    dr[4] = node.Cells[5].Text.Trim();
                    dr[5] = node.Cells[6].Text.Trim();
                    dr[6] = node.Cells[8].Text.Trim();
                    dr[7] = node.Cells[9].Text.Trim();
                    dt.Rows.Add(dr);
                }                
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                // All selected rows travel together as one table inside a single DataSet.
                CopyCenterTreeNodes(ds);

            }
        }
        /// <summary>
        /// 初始化datatable
        /// </summary>
        private DataTable InitDataTable()
        {
            // Every column is a string, so prices and quantities carry their displayed text rather
            // than parsed numbers.
            DataTable dt = new DataTable();            
            dt.Columns.Add("F_Name", typeof(string));
            dt.Columns.Add("F_Model", typeof(string));
            dt.Columns.Add("F_Numbers", typeof(string));
            dt.Columns.Add("F_Marked_Price", typeof(string));
            dt.Columns.Add("F_Manufacturer", typeof(string));
            dt.Columns.Add("F_OrderNO", typeof(string));
            dt.Columns.Add("F_Last_Modify_User_Account", typeof(string));
            dt.Columns.Add("F_Last_Modify_Time", typeof(string));
            return dt;
        }

        /// <summary>
        /// For each selected product row in the comparison tree whose DataKeyString is "diff", a
        /// new BOM row is inserted under the matching project node and the old BOM found through
        /// GetSymNode2 is deleted. Totals are then recomputed up to the top node, and the last pair
        /// of parents is reloaded and compared again.
        /// </summary>
        private void btnItemUpdate_Click(object sender, EventArgs e)
        {
            NodeCollection ns = advTreeSCenter.SelectedNodes;
            // These placeholders have a null DataKey, so if no selected node qualifies, the reload
            // at the end is skipped.
            Node checkNode = new Node();
            Node centreParentNode = new Node();
            foreach (Node node in ns)
            {
                // The Tag is lowercased, but Tag itself must not be null, since ToString is called
                // on it.
                if (node != null && node.Tag.ToString().ToLower() == "product" && node.DataKeyString == "diff")
                {
                    Node refNode = GetSymNode2(node);
                    centreParentNode = node.Parent;
                    // The project-side parent is found by the DataKey of the comparison-side
                    // parent, so both trees must use the same key for the same container.
                    checkNode = advTreeProject.FindNodeByDataKey(node.Parent.DataKey);
                    if (checkNode == null)
                    {
                        // Returning here ends the whole handler. Nodes already processed in this
                        // loop keep their inserts, but the final reload is not run.
                        return;
                    }
                   
                    Guid insGuid = Guid.NewGuid();
                    Guid pGuid = new Guid(checkNode.DataKey.ToString());
                    Guid subPGuid = Guid.Empty;
                    int orderID = 1;
                    string name = "";
                    double numbers = 0;
                    double price = 0;

                    //如果包含附件，用附件
                    if (node.Nodes.Count > 0 && node.Text.EndsWith("+附件"))
                    {
                        name = node.Nodes[0].Text;
                        numbers = GetNodeNumber(node.Nodes[0]);
                        price = GetNodePrice(node.Nodes[0]);
                    }
                    else
                    {
                        name = node.Text;
                        numbers = GetNodeNumber(node);
                        price = GetNodePrice(node);
                    }
                    string model = GetNodeModel(node);
                    string unit = GetNodeUnit(node);
                    string manufacturer = GetNodeFactory(node);
                    string series = "";
                    double discount = 1;
                    // This passes the node's own price as the market price, as the add path does.
                    double marketPrice = GetNodePrice(node);
                    double quotationFactor = 0;
                    string supplier = "";

                    // price fills two slots and discount is 1. The category text in cell 3 sets
                    // the BOM data type, and IsSecondary is YES when that text contains "二次".
                    BomDTO dto = new BomDTO
                         (
                             insGuid, pGuid, subPGuid, orderID, name, model, unit, numbers, manufacturer, series, price, discount, price, quotationFactor, marketPrice, 0, supplier, BomDTO.GetBOMDataTypeFromString(GetNodeIsSecondary(node)),
                             DataSourcesType.Superworks, "",
   
                             "",
                             Guid.Empty,//结构代码GUID
                             GetNodeIsSecondary(node).IndexOf("二次") > -1 ? IsSecondary.YES : IsSecondary.NO,//是否是二次添加的元件
      GetNodeOrderNO(node),
                             Guid.Empty, //关联File表中材料文件ID
                             Guid.Empty, //配套件对应的标准件GUID
      ""); //F_BackUpField

                    InsertBom(dto);
                    Node newNode = node.Copy();
                    newNode.DataKey = dto.F_BOM_ID;
                    checkNode.Nodes.Add(newNode);

                    //插入remark             
                    foreach (Node remarkNode in node.Nodes)
                    {
                        // Rows with a tag and blank text are stored as child BOM rows of the new
                        // row, through its F_BOM_ID as parent Guid, and their copies are added
                        // under newNode.
                        if (remarkNode.Tag != null && remarkNode.Text.Trim() == "")
                        {
                            BomDTO remarkDto = new BomDTO
                                 (
                                    Guid.NewGuid(),                           //主键GUID,
                                     new Guid(checkNode.DataKey.ToString()),       // pGuid
                                     new Guid(dto.F_BOM_ID),                   //父节GUID,
                                     1,                                    //F_NNumber 利用数量 
                                     remarkNode.Text,                          //F_Title 物料名称
                                     GetNodeModel(remarkNode),                 //F_Material 物料材质
                                     GetNodeUnit(remarkNode),                  //F_Unit 物料单位
                                     GetNodeNumber(remarkNode),                //F_N_Number 单位数量 
                                     GetNodeFactory(remarkNode),               //价格等级
                                     "",                                       //F_TotalPartsCount 总计件数
                                     GetNodePrice(remarkNode),                 //F_Numbers 物料数量
                                     1,                                        //F_Counts 合计件数
                                     0,                                        //F_MarkedPrice 标牌价
                                     0,                                        //F_PartsCount 件数
                                     0,                                        //F_DelCount 面积合计
                                     0,                                        //F_ActTotalLong 长度合计
                                     "",                                       //F_CommandInfo 长度合计
                                      BomDTO.GetBOMDataTypeFromString(GetNodeIsSecondary(remarkNode)),  //保存数据类型   
                                      DataSourcesType.Superworks, //数据来源                                      
                                      "",
                                      "", //F_Version_ID
                                      Guid.Empty,//F_CommandInfor_ID
                                      IsSecondary.NO,
                                       GetNodeOrderNO(remarkNode),
                                      Guid.Empty, //关联File表中材料文件ID
                                      Guid.Empty, //配套件对应的标准件GUID
                                      ""); //F_BackUpField

                            InsertBom(remarkDto);
                            Node newRemarkNode = remarkNode.Copy();
                            newRemarkNode.DataKey = remarkDto.F_BOM_ID;
                            newNode.Nodes.Add(newRemarkNode);
                        }
                    }
                    // The old row is deleted only after the new one is inserted. refNode must not
                    // be null here, or its DataKey access throws.
                    DeleteBom(refNode.DataKey.ToString());
                    // Only the blank-text child rows of the old node are deleted by key; other
                    // children of refNode are left.
                    foreach (Node remarkNode in refNode.Nodes)
                    {
                        if (remarkNode.Tag != null && remarkNode.Text.Trim() == "")
                        {
                            DeleteBom(remarkNode.DataKey.ToString());
                        }
                    }
                    // Recomputes checkNode and then each ancestor from the stored totals, after
                    // both the insert and the deletes.
                    UpdateParentPrice(checkNode);
                }
            }

            // checkNode and centreParentNode are overwritten on each loop pass, so only the last
            // matched pair is reloaded.
            if (checkNode.DataKey != null)
            {
                // Clearing and reloading from the store replaces the in-memory copies added above.
                // CompareNode then marks differences against the reloaded comparison side.
                checkNode.Nodes.Clear();
                LoadBomTree(checkNode.DataKey.ToString(), checkNode);
                centreParentNode.Nodes.Clear();
                LoadSCenterBomTree(centreParentNode.DataKey.ToString(), centreParentNode);
                CompareNode(checkNode, centreParentNode);
                // RemoveCabinetSubNode is applied to the comparison side only when the hide-same
                // flag is set.
                if (this._isHiddenSame)
                {
                    RemoveCabinetSubNode(centreParentNode);
                }
            }
        }

        /// <summary>
        /// 添加方法
        /// </summary>
        private void buttonItemAdd_Click(object sender, EventArgs e)
        {
            // Works like btnItemUpdate_Click but without any delete: selected rows whose
            // DataKeyString is "add" are inserted under the matching project node. After the
            // reload, the last inserted row is selected and its counterpart highlighted.
            NodeCollection ns = advTreeSCenter.SelectedNodes;
            Node checkNode = new Node();
            Node centreParentNode = new Node();
            Node lastInsertedNode = new Node();
            foreach (Node node in ns)
            {
                // No tag test is made here, unlike Update. Any node with non-blank text and the
                // "add" key qualifies, including folders or cabinets.
                if (node.Text.Trim() != "" && node.DataKeyString == "add")
                {
                    centreParentNode = node.Parent;

                    checkNode = advTreeProject.FindNodeByDataKey(node.Parent.DataKey);
                    if (checkNode == null)
                    {
                        return;
                    }
                    Guid insGuid = Guid.NewGuid();
                    Guid pGuid = new Guid(checkNode.DataKey.ToString());
                    Guid subPGuid = Guid.Empty;
                    int orderID = 1;
                    string name = "";
                    double numbers = 0;
                    double price = 0;

                    //如果包含附件，用附件
                    if (node.Nodes.Count > 0 && node.Text.EndsWith("+附件"))
                    {
                        name = node.Nodes[0].Text;
                        numbers = GetNodeNumber(node.Nodes[0]);
                        price = GetNodePrice(node.Nodes[0]);
                    }
                    else
                    {
                        name = node.Text;
                        numbers = GetNodeNumber(node);
                        price = GetNodePrice(node);
                    }
                    string model = GetNodeModel(node);
                    string unit = GetNodeUnit(node);
                    string manufacturer = GetNodeFactory(node);
                    string series = "";
                    double discount = 1;
                    double marketPrice = GetNodePrice(node);
                    double quotationFactor = 0;
                    string supplier = "";


                    BomDTO dto = new BomDTO
                         (
                             insGuid, pGuid, subPGuid, orderID, name, model, unit, numbers, manufacturer, series, price, discount, price, quotationFactor, marketPrice, 0, supplier, BomDTO.GetBOMDataTypeFromString(GetNodeIsSecondary(node)),
                             DataSourcesType.Superworks, "",

                                "",
                             Guid.Empty,//结构代码GUID
                             GetNodeIsSecondary(node).IndexOf("二次") > -1 ? IsSecondary.YES : IsSecondary.NO,//是否是二次添加的元件
                             GetNodeOrderNO(node),
                             Guid.Empty, //关联File表中材料文件ID
                             Guid.Empty, //配套件对应的标准件GUID
                                "");//F_BackUpField


                    InsertBom(dto);
                    Node newNode = node.Copy();
                    newNode.DataKey = dto.F_BOM_ID;
                    checkNode.Nodes.Add(newNode);
                    // Only the last inserted node is kept, so with several selected rows the
                    // selection afterwards goes to the last one.
                    lastInsertedNode = newNode;

                    //插入remark             
                    foreach (Node remarkNode in node.Nodes)
                    {
                        if (remarkNode.Tag != null && remarkNode.Text.Trim() == "")
                        {
                            BomDTO remarkDto = new BomDTO
                                 (
                                    Guid.NewGuid(),                           //主键GUID,
                                     new Guid(checkNode.DataKey.ToString()),       // pGuid
                                     new Guid(dto.F_BOM_ID),                   //父节GUID,
                                     1,                                    //F_NNumber 利用数量 
                                     remarkNode.Text,                          //F_Title 物料名称
                                     GetNodeModel(remarkNode),                 //F_Material 物料材质
                                     GetNodeUnit(remarkNode),                  //F_Unit 物料单位
                                     GetNodeNumber(remarkNode),                //F_N_Number 物料数量
                                     GetNodeFactory(remarkNode),               //价格等级
                                     "",                                       //F_TotalPartsCount 总计件数
                                     GetNodePrice(remarkNode),                 //F_Numbers 物料单价
                                     1,                                        //F_Counts 合计件数
                                     0,                                        //F_MarkedPrice 标牌价
                                     0,                                        //F_PartsCount 件数
                                     0,                                        //F_DelCount 面积合计
                                     0,                                        //F_ActTotalLong 长度合计
                                     "",                                       //F_CommandInfo 长度合计
                                      BomDTO.GetBOMDataTypeFromString(GetNodeIsSecondary(remarkNode)),  //保存数据类型   
                                      DataSourcesType.Superworks, //数据来源    
                                      "",                   
                                      "", //F_Version_ID
                                      Guid.Empty,//F_CommandInfor_ID
                                      IsSecondary.NO,//是否是二次添加的元件
                                       GetNodeOrderNO(remarkNode),
                                      Guid.Empty, //关联File表中材料文件ID
                                      Guid.Empty, //配套件对应的标准件GUID
                                      ""); //F_BackUpField
                        
                            InsertBom(remarkDto);
                            Node newRemarkNode = remarkNode.Copy();
                            newRemarkNode.DataKey = remarkDto.F_BOM_ID;
                            newNode.Nodes.Add(newRemarkNode);
                        }
                    }
                    UpdateParentPrice(checkNode);
                }
            }
            // As in Update, a DataKey that is still null means nothing was inserted, so nothing is
            // reloaded.
            if (checkNode.DataKey != null)
            {
                // This clear discards lastInsertedNode from the tree, which is why the reloaded
                // node is searched for again by its DataKey.
                checkNode.Nodes.Clear();
                LoadBomTree(checkNode.DataKey.ToString(), checkNode);
                centreParentNode.Nodes.Clear();
                LoadSCenterBomTree(centreParentNode.DataKey.ToString(), centreParentNode);
                CompareNode(checkNode, centreParentNode);
                if (lastInsertedNode.DataKey != null)
                {
                    // A reloaded row whose key is not found leaves the selection unchanged.
                    Node searchNode = advTreeProject.FindNodeByDataKey(lastInsertedNode.DataKey);
                    if (searchNode != null)
                    {
                        advTreeProject.SelectedNode = searchNode;
                    }
                    // HighlightSymNode is called even when searchNode is null.
                    HighlightSymNode(searchNode, this.advTreeSCenter);
                }
            }
        }

        /// <summary>
        /// Runs DragNode on the UI thread through Invoke, as it reads and adds tree nodes. On an
        /// exception the error is logged, the price to add is cleared and progress 0 is reported
        /// with the message, which the ProgressChanged handler shows.
        /// </summary>
        private void backgroundWorkerCopyNode_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (e.Argument != null)
                {
                    // Invoke blocks the worker thread until DragNode finishes on the UI thread. An
                    // exception thrown inside the delegate comes back through Invoke to the catch
                    // below.
                    this.Invoke((MethodInvoker)delegate { DragNode((DevComponents.AdvTree.TreeDragDropEventArgs)e.Argument); });
                }
            }
            catch (Exception ee)
            {
                log.Error(null, ee);
                InitializeDragNode();
                this.backgroundWorkerCopyNode.ReportProgress(0, ee.Message);
            }
        }

        private void backgroundWorkerCopyNode_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the message string passed by DoWork's catch, which is the only caller
            // of ReportProgress shown here.
            MyMessageBox1.MessageBoxShowError(e.UserState.ToString());
        }

        private void backgroundWorkerCopyNode_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After a failed copy DoWork has cleared the scm fields, so nothing is added. The
            // form is enabled again here in every case.
            UpdateNodePrice(scmNewParentNode, scmAddedPrice);
            this.Enabled = true;
        }

        private double GetNodePrice(DevComponents.AdvTree.Node node)
        {
            double price = 0;
            if (node.Cells.Count >= 5)
            {
                string nodePrice = node.Cells[4].Text;
                if (nodePrice != "")
                {
                    price = Convert.ToDouble(nodePrice);
                }
            }
            return price;
        }
        /// <summary>
        /// Keeps only the digits and the decimal point of cell 2 and parses them, so "12件" gives 12
        /// and "1.5m" gives 1.5. With no digits the parse fails and the result stays 0.
        /// </summary>
        private double GetNodeNumber(DevComponents.AdvTree.Node node)
        {
            double numbers = 0;
            if (node.Cells.Count >= 3)
            {
                string nodeNumbers = node.Cells[2].Text;
                string strTemp = "";
                foreach (char c in nodeNumbers)
                {
                    // Char.IsNumber also accepts other Unicode numerals, such as full-width
                    // digits. Separators are dropped, so "1-2" becomes 12.
                    if (Char.IsNumber(c) || c == '.')
                        strTemp += c.ToString();
                }
                // The TryParse result is ignored; on failure numbers is 0. Text with two points,
                // such as "1.2.3", gives 0.
                double.TryParse(strTemp, out numbers);
            }
            return numbers;
        }
        /// <summary>
        /// The counterpart of GetNodeNumber: every character of cell 2 but the digits and the
        /// decimal point is kept as the unit, so "12件" and "1.5件" give "件".
        /// </summary>
        private string GetNodeUnit(DevComponents.AdvTree.Node node)
        {
            string unit = string.Empty;
            if (node.Cells.Count >= 3)
            {
                string nodeNumbers = node.Cells[2].Text;
                foreach (char c in nodeNumbers)
                {
                    // Spaces and signs are kept in the unit, so "12 件" gives " 件".
                    if (Char.IsNumber(c) || c == '.')
                        continue;
                    else
                        unit += c.ToString();
                }
            }
            return unit;
        }
        /// <summary>
        /// Cell 1 is read as the model text, or "" when the node has fewer than two cells.
        /// </summary>
        private string GetNodeModel(DevComponents.AdvTree.Node node)
        {
            string model = "";
            if (node.Cells.Count >= 2)
            {
                model = node.Cells[1].Text;
            }
            return model;
        }
        /// <summary>
        /// Cell 3 holds the category text that sets the BOM data type and the IsSecondary test. It
        /// is "" when the node has fewer than four cells.
        /// </summary>
        private string GetNodeIsSecondary(DevComponents.AdvTree.Node node)
        {
            string category = "";
            if (node.Cells.Count >= 4)
            {
                category = node.Cells[3].Text;
            }
            return category;
        }
        /// <summary>
        /// Cell 5 is passed as the price-level field of the BOM, or "" when the node has fewer than
        /// six cells.
        /// </summary>
        private string GetNodeFactory(DevComponents.AdvTree.Node node)
        {
            string factory = "";
            if (node.Cells.Count >= 6)
            {
                factory = node.Cells[5].Text;
            }
            return factory;
        }
        /// <summary>
        /// Cell 6 is the order number, or "" when the node has fewer than seven cells.
        /// </summary>
        private string GetNodeOrderNO(DevComponents.AdvTree.Node node)
        {
            string OrderNO = "";
            if (node.Cells.Count >= 7)
            {
                OrderNO = node.Cells[6].Text;
            }
            return OrderNO;
        }
       
    }
}
