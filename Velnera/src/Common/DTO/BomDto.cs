/*
 * Holds one bill-of-materials line (quantity, prices, discounts, supplier, classification and ids)
 * and converts it among three forms: a BomDTO object, a DataRow in the 31-column layout that
 * IntDataTableColumns creates, and an XML text with a cabinet root and one product element per
 * line. The DataRow constructor, Xml2DataTable and SetDataRow read values in, turning empty text
 * into defaults. DTO2DataRow and DataTable2Xml write values out. Xml2DataTable, DTO2DataRow and
 * SetDataRow write into tables whose columns must already exist. GetMD5 and IsBOMEqual compare
 * lines by content. The remaining static helpers map IsSecondary and DataType values to display
 * labels and back, and GetBOMDataTypeFromString guesses a DataType from free text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Velnera.Common.DTO
{
    /// <summary>
    /// One BOM line. It can also act as a node that carries other lines in BomList, SubBomList and
    /// SubBomList2. Every identifier is kept as a string, with "" standing for an absent id or
    /// Guid.Empty.
    /// </summary>
    public class BomDTO
    {
        public  int F_OrderID;
        /// <summary>
        /// Planned quantity. The full constructor multiplies it by F_Marked_Price to get
        /// F_TotalPrice.
        /// </summary>
        public  double F_Numbers;
        /// <summary>
        /// Set once by the full constructor as F_Numbers × F_Marked_Price, e.g. 3 × 120 = 360. It
        /// is not recomputed when either of those fields changes later.
        /// </summary>
        public  double F_TotalPrice;
        public  double F_Marked_Price; //成本加成方式馈线柜折扣率
        public  double F_Cost_Price;//成本
        public  double F_Market_Price;
        public IsSecondary  F_IsSecondary;
        public  int F_Status;//"料表状态:正常(0),待审核(1),Fail(2),Success(3),价格异常(4),申请变更(5),重新审核(6),待批量审核(7);1,2,7"
        public  double F_Purchase_Price;//中标价
        public  double F_Reported_Price;//报价
        /// <summary>
        /// Static, so a single value is shared by every instance. The DataRow constructor uses it
        /// as the out target of its DateTime.TryParse on F_Last_Modify_Time, so each such
        /// construction overwrites it.
        /// </summary>
        public static DateTime dataTime;
        public  string feeRatio;//折扣方式
        public  string F_Submit_Status   ;  //报价方案提交请求状态"成本价(1)、报价(2)"
        public  BomDTO ParentBOM;//可视化用 
        public  ProjectTreeDTO ParentProjectTree;
        public  string OrderNO;
        public  double TotalNumbers;
        public  double TotalNumbers2;//不含柜体抽屉
        public double TotalRemarkNumbers;
        public double TotalRemarkNumbers2;
        public  bool compareTag;//可视化BOM与料表对比
        public  string BomIds;//类型为铜排辅助材料共用铜牌的Bom编码集合
        public   string locationPath ;
        public  string SubmitStatus;
        public  double MarkedPrice;
        public  double DifferencePrice = 0;
        public  double CostPrice;
        public  double Price;//竞价时显示的报价
        public  string F_DQ123_Model;//低压123型号（热提示）
        /// <summary>
        /// Stays "" when the constructor receives Guid.Empty. DTO2DataRow needs it to hold valid
        /// GUID text, otherwise new Guid throws.
        /// </summary>
        public  string F_BOM_ID            = "";//BOM_ID
        /// <summary>
        /// Same rule as F_BOM_ID. DTO2DataRow parses it unconditionally, so an empty value makes
        /// that call throw.
        /// </summary>
        public  string F_ProjectTree_ID    = "";//产品方案型号ID
        /// <summary>
        /// Either "" or GUID text. DTO2DataRow writes it to the row only when it is neither empty
        /// nor the string form of Guid.Empty.
        /// </summary>
        public  string F_Parent_BOM_ID     = "";//上级BOM_ID
        public  string F_Name              = "";//产品编码
        public  string F_Model             = "";//产品型号
        public  string F_Unit              = "";//单位
        public  string F_Manufacturer      = "";//生产厂家
        public  string F_Series            = "";//系列
        /// <summary>
        /// The initial value 1 only survives the parameterless constructor. The DataRow constructor
        /// turns an empty F_Discount column into 0.
        /// </summary>
        public  double F_Discount          = 1;//市场折扣
        /// <summary>
        /// Kept as text. The constructor stores quotation_Factor.ToString(), and DTO2DataRow parses
        /// it back to a double, reading "" as 0.
        /// </summary>
        public  string F_Quotation_Factor  = "0";//报价系数
        public  double T_Supplier_Discount = 1;//供应商折扣
        public  string T_Supplier          = "";//供应商
        /// <summary>
        /// The initializer is DataType.Product. The DataRow constructor instead casts 1 when
        /// T_DataType is empty, and Xml2DataTable and SetDataRow also default that column to 1.
        /// </summary>
        public  DataType T_DataType  = DataType.Product;//元件类型(元件,母排,铜排,铝排,辅料)
        /// <summary>
        /// The initializer is Unknown. Every row-based path in this class defaults an empty
        /// T_DataSourcesType to 1 instead.
        /// </summary>
        public  DataSourcesType T_DataSourcesType = DataSourcesType.Unknown;//数据来源
        public  string T_DqShopping_GoodsId = "";//DQ商城编码
        public  string F_Other_ID          = "";//DQ编码
        public  string F_Product_ID    = "";//元件编码
        public  string F_OrderNO           = "";//厂家编码
        public  string F_Manufacturer_ID   = "";//厂家ID
        public  string F_Category_ID       = "";//产品类目ID
        public  string F_Remark            = "";//备注
        /// <summary>
        /// Copied through from rows and XML unchanged. GetMD5 does not include this field in its
        /// own input, so storing a hash here does not alter the next hash computed for the same
        /// line.
        /// </summary>
        public  string F_MD5               = "";
        public  string F_Last_Modify_User_Account = "";
        /// <summary>
        /// The constructor writes it as "yyyy-MM-dd HH:mm:ss" on a 24-hour clock. It stays "" when
        /// the source time is DateTime.MinValue.
        /// </summary>
        public  string F_Last_Modify_Time  = "";//最后一次修改时间
        /// <summary>
        /// Set only by the constructors and defaults to 1. It has no column in IntDataTableColumns
        /// and is not written by DataTable2Xml, DTO2DataRow or GetMD5.
        /// </summary>
        public  double F_QuoteDiscount = 1;//报价折扣
        /// <summary>
        /// Initialized to empty lists, so code can add child lines without first checking for null.
        /// </summary>
        public List<BomDTO> BomList = new List<BomDTO>();
        public List<BomDTO> SubBomList = new List<BomDTO>();
        public List<BomDTO> SubBomList2 = new List<BomDTO>();
        /// <summary>
        /// Leaves every field at its initializer value, e.g. F_Discount 1 and T_DataType Product.
        /// </summary>
        public BomDTO()
        {

        }
        /// <summary>
        /// Chains to the full constructor with "" for MD5, Guid.Empty for the modifying account,
        /// DateTime.MinValue for the modify time and 1 for the quote discount. Those four fields
        /// therefore end up as "", "", "" and 1.
        /// </summary>
        public BomDTO(Guid BOM_ID, Guid projectTree_ID, Guid parent_BOM_ID, int orderID, string name, string model, string unit, double numbers, string manufacturer, string series, double marked_Price, double discount, double cost_Price, double quotation_Factor , double market_Price, double supplier_Discount, string supplier, DataType dataType, DataSourcesType dataSourcesType, string dqShopping_GoodsId, string other_ID, Guid product_ID, IsSecondary isSecondary, string orderNO, Guid manufacturer_ID, Guid category_ID, string remark)
            :this(BOM_ID, projectTree_ID, parent_BOM_ID, orderID, name, model, unit, numbers, manufacturer, series, marked_Price, discount, cost_Price, quotation_Factor, market_Price, supplier_Discount, supplier, dataType, dataSourcesType, dqShopping_GoodsId, other_ID, product_ID, isSecondary, orderNO, manufacturer_ID, category_ID, remark,"",Guid.Empty,DateTime.MinValue, 1)
        {

        }
            /// <summary>
            /// Copies the arguments into fields. Each GUID argument is turned into text only when
            /// it is not Guid.Empty, so an empty id leaves its field at "". It also derives
            /// F_TotalPrice and keeps the quotation factor as text. It does not set F_Status,
            /// F_Purchase_Price, F_Reported_Price or the totals and display fields.
            /// </summary>
            public BomDTO(Guid BOM_ID, Guid projectTree_ID, Guid parent_BOM_ID, int orderID, string name, string model, string unit, double numbers, string manufacturer, string series, double marked_Price, double discount, double cost_Price, double quotation_Factor, double market_Price, double supplier_Discount, string supplier, DataType dataType, DataSourcesType dataSourcesType, string dqShopping_GoodsId, string other_ID, Guid product_ID, IsSecondary isSecondary, string orderNO, Guid manufacturer_ID, Guid category_ID, string remark,string MD5, Guid last_Modify_User_Account, DateTime last_Modify_Time, double quoteDiscount)
        {
            if (BOM_ID != Guid.Empty)
            {
                F_BOM_ID = BOM_ID.ToString(); //BOM_ID
            }
            if (projectTree_ID != Guid.Empty)
            {
                F_ProjectTree_ID = projectTree_ID.ToString();//产品方案型号ID
            }
            if (parent_BOM_ID != Guid.Empty)
            {
                F_Parent_BOM_ID = parent_BOM_ID.ToString();//上级BOM_ID
            }
            F_OrderID = orderID;

            F_Name = name;//产品名称
            F_Model = model;//产品型号
            F_Unit = unit;//单位
            F_Numbers = numbers;//计划数量
            // Derived here from the raw arguments, e.g. numbers 2.5 and marked_Price 40 give 100.
            // A later change to either field leaves this value stale.
            F_TotalPrice = (numbers * marked_Price);//小计
            F_Manufacturer = manufacturer; //生产厂家
            F_Series = series;//系列
            F_Marked_Price = marked_Price;//牌价
            F_Discount = discount;//折扣%
            F_Cost_Price = cost_Price;//成本价
            // Stored as the double's text, e.g. 1.15 becomes "1.15" and 0 becomes "0". DTO2DataRow
            // turns it back into a number.
            F_Quotation_Factor  = quotation_Factor.ToString();//报价系数
            F_Market_Price = market_Price;//市场价
            T_Supplier_Discount = supplier_Discount;//供应商折扣
            T_Supplier = supplier;//供应商
            T_DataType = dataType;//元件类型
            T_DataSourcesType = dataSourcesType;//数据来源
            T_DqShopping_GoodsId = dqShopping_GoodsId;//DQ编目
            F_Other_ID = other_ID;//DQ编码
            if (product_ID != Guid.Empty)
            {
                F_Product_ID = product_ID.ToString();//产品编码
            }
            F_IsSecondary = isSecondary;//元件性质
            F_OrderNO = orderNO;//厂家编码
            if (manufacturer_ID != Guid.Empty)
            {
                F_Manufacturer_ID = manufacturer_ID.ToString();//厂家
            }
            if (category_ID != Guid.Empty)
            {
                F_Category_ID = category_ID.ToString();//表格
            }
            F_Remark = remark;  //备注
            F_MD5 = MD5;

            if (last_Modify_User_Account != Guid.Empty)
            {
                F_Last_Modify_User_Account = last_Modify_User_Account.ToString();
            }
             // DateTime.MinValue is the value both chaining constructors pass when there is no
             // time, so only a real time produces text.
             if (last_Modify_Time != DateTime.MinValue)
            {
                F_Last_Modify_Time = last_Modify_Time.ToString("yyyy-MM-dd HH:mm:ss");
            }
            F_QuoteDiscount = quoteDiscount;//报价折扣
        }


        /// <summary>
        /// Builds a line from a row in the IntDataTableColumns layout. F_BOM_ID and
        /// F_ProjectTree_ID must hold GUIDs. Other GUID columns may be empty (DBNull reads as ""),
        /// giving Guid.Empty and a "" field. Empty numeric columns become 0, including both
        /// discounts; empty T_DataType and T_DataSourcesType become 1 and empty F_IsSecondary 0.
        /// Non-numeric text throws from Parse. An unparsable modify time becomes MinValue and so
        /// "". A missing or empty F_QuoteDiscount column gives 1.
        /// </summary>
        public BomDTO(DataRow dr)
            : this(new Guid(dr["F_BOM_ID"].ToString()),//BOM_ID
                    new Guid(dr["F_ProjectTree_ID"].ToString()),//项目方案型号ID
                   dr["F_Parent_BOM_ID"].ToString() == "" ? Guid.Empty : new Guid(dr["F_Parent_BOM_ID"].ToString()),//上级BOM_ID
                    dr["F_OrderID"].ToString().Trim() == "" ? 0 : Int32.Parse(dr["F_OrderID"].ToString()),
                    dr["F_Name"].ToString(),//产品名称
                    dr["F_Model"].ToString(),//产品型号
                    dr["F_Unit"].ToString(),//单位
                    dr["F_Numbers"].ToString().Trim() == "" ? 0 : double.Parse(dr["F_Numbers"].ToString()),//计划数量
                    dr["F_Manufacturer"].ToString().Trim(),//生产厂家
                    dr["F_Series"].ToString(),//系列
                    dr["F_Marked_Price"].ToString().Trim() == "" ? 0 : double.Parse(dr["F_Marked_Price"].ToString()),//牌价
                    dr["F_Discount"].ToString().Trim() == "" ? 0 : double.Parse(dr["F_Discount"].ToString()),//折扣
                    dr["F_Cost_Price"].ToString().Trim() == "" ? 0 : double.Parse(dr["F_Cost_Price"].ToString()),//成本价
                    dr["F_Quotation_Factor"].ToString().Trim() == "" ? 0 : double.Parse(dr["F_Quotation_Factor"].ToString()),//报价系数
                    dr["F_Market_Price"].ToString().Trim() == "" ? 0 : double.Parse(dr["F_Market_Price"].ToString()),//市场价
                    dr["T_Supplier_Discount"].ToString().Trim() == "" ? 0 : double.Parse(dr["T_Supplier_Discount"].ToString()),//供应商折扣
                    dr["T_Supplier"].ToString(),//供应商
                    (DataType)(dr["T_DataType"].ToString().Trim() == "" ? 1 : Int32.Parse(dr["T_DataType"].ToString())),//元件类型
                    (DataSourcesType)(dr["T_DataSourcesType"].ToString().Trim() == "" ? 1 : Int32.Parse(dr["T_DataSourcesType"].ToString())),//数据来源
                    dr["T_DqShopping_GoodsId"].ToString(),//DQ编目
                    dr["F_Other_ID"].ToString(),//DQ编码
                    dr["F_Product_ID"].ToString() == "" ? Guid.Empty : new Guid(dr["F_Product_ID"].ToString()),//产品编码
                    (IsSecondary)(dr["F_IsSecondary"].ToString().Trim() == "" ? 0 :Int32.Parse(dr["F_IsSecondary"].ToString())),//元件性质
                    dr["F_OrderNO"].ToString(),//厂家编码
                    dr["F_Manufacturer_ID"].ToString() == "" ? Guid.Empty : new Guid(dr["F_Manufacturer_ID"].ToString()),//厂家
                    dr["F_Category_ID"].ToString() == "" ? Guid.Empty : new Guid(dr["F_Category_ID"].ToString()),//表格
                    dr["F_Remark"].ToString(),//备注
                    dr["F_MD5"].ToString(),
                    dr["F_Last_Modify_User_Account"].ToString() == "" ? Guid.Empty : new Guid(dr["F_Last_Modify_User_Account"].ToString()),
                    DateTime.TryParse(dr["F_Last_Modify_Time"].ToString(), out BomDTO.dataTime) ? DateTime.Parse(dr["F_Last_Modify_Time"].ToString()) : DateTime.MinValue,
                    (!dr.Table.Columns.Contains("F_QuoteDiscount"))|| dr["F_QuoteDiscount"].ToString() == "" ? 1 : double.Parse(dr["F_QuoteDiscount"].ToString())
                   )
        {  
        }

        /// <summary>
        /// Adds the 31 columns that every other row method here reads or writes: GUID ids, Int32
        /// order and type codes, doubles for quantities and prices, and strings for text. Call it
        /// once on an empty table before the fill methods. Calling it twice on the same table
        /// throws DuplicateNameException. F_QuoteDiscount gets no column, so the DataRow
        /// constructor falls back to 1 for these tables.
        /// </summary>
        public static void IntDataTableColumns(DataTable dtBOM)
        {
            dtBOM.Columns.Add("F_BOM_ID", typeof(Guid));//BOM_ID
            dtBOM.Columns.Add("F_ProjectTree_ID", typeof(Guid));//产品方案型号ID
            dtBOM.Columns.Add("F_Parent_BOM_ID", typeof(Guid));//上级BOM_ID
            dtBOM.Columns.Add("F_OrderID", typeof(Int32));
            dtBOM.Columns.Add("F_Name", typeof(String));//产品名称
            dtBOM.Columns.Add("F_Model", typeof(String));//产品型号
            dtBOM.Columns.Add("F_Unit", typeof(String));//单位
            dtBOM.Columns.Add("F_Numbers", typeof(double));//计划数量
            dtBOM.Columns.Add("F_TotalPrice", typeof(double));//小计
            dtBOM.Columns.Add("F_Manufacturer", typeof(String));//生产厂家
            dtBOM.Columns.Add("F_Series", typeof(String));//系列
            dtBOM.Columns.Add("F_Marked_Price", typeof(double));//牌价
            dtBOM.Columns.Add("F_Discount", typeof(double));//折扣
            dtBOM.Columns.Add("F_Cost_Price", typeof(double));//成本价
            dtBOM.Columns.Add("F_Quotation_Factor", typeof(double));//报价系数
            dtBOM.Columns.Add("F_Market_Price", typeof(double));//市场价
            dtBOM.Columns.Add("T_Supplier_Discount", typeof(double));//供应商折扣
            dtBOM.Columns.Add("T_Supplier", typeof(String));//供应商
            dtBOM.Columns.Add("T_DataType", typeof(Int32));//元件类型
            dtBOM.Columns.Add("T_DataSourcesType", typeof(Int32));//数据来源
            dtBOM.Columns.Add("T_DqShopping_GoodsId", typeof(String));//DQ编目
            dtBOM.Columns.Add("F_Other_ID", typeof(String));//DQ编码
            dtBOM.Columns.Add("F_Product_ID", typeof(Guid));//产品编码
            dtBOM.Columns.Add("F_IsSecondary", typeof(Int32));//元件性质
            dtBOM.Columns.Add("F_OrderNO", typeof(String));//厂家编码
            dtBOM.Columns.Add("F_Manufacturer_ID",typeof(Guid));//厂家
            dtBOM.Columns.Add("F_Category_ID",typeof(Guid));//表格
            dtBOM.Columns.Add("F_Remark", typeof(String));//备注
            dtBOM.Columns.Add("F_MD5", typeof(String));
            // Unlike the other ids this is a string column, so DTO2DataRow, Xml2DataTable and
            // SetDataRow copy it as text with no GUID parsing.
            dtBOM.Columns.Add("F_Last_Modify_User_Account",typeof(string));
            dtBOM.Columns.Add("F_Last_Modify_Time", typeof(string));//最后一次修改时间
        }

        /// <summary>
        /// Reads XML shaped like DataTable2Xml output and appends one row to dtBOM per product
        /// element. The project id comes from the parameter rather than the XML. Every product
        /// element must carry each attribute read below: the Attributes indexer returns null for a
        /// missing one, and reading InnerText then throws.
        /// </summary>
        public static void Xml2DataTable(string F_BOM_XML, string F_ProjectTree_ID, DataTable dtBOM)
        {
            XmlDocument XmlDoc = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities named
            // in the text.
            XmlDoc.XmlResolver = null;
            XmlDoc.LoadXml(F_BOM_XML);

            // The root element must be named cabinet. Otherwise cabinetNode is null and the loop
            // below throws.
            XmlNode cabinetNode = XmlDoc.SelectSingleNode("cabinet");

            // Counter for top-level lines only. It advances just when a product has no parent.
            int rowIndex = 1;
            foreach (XmlNode node in cabinetNode.SelectNodes("product"))
            {
                DataRow row = dtBOM.NewRow();
                row["F_BOM_ID"] = new Guid(node.Attributes["F_BOM_ID"].InnerText);
                row["F_ProjectTree_ID"] = new Guid(F_ProjectTree_ID);
                // Order numbers come from document position, not from the XML. Example: products A
                // (no parent), B (parent A), C (no parent) get F_OrderID 1, 0 and 2. The string
                // "0" is converted by the Int32 column.
                if (node.Attributes["F_Parent_BOM_ID"].InnerText.Trim() != "")
                {
                    row["F_Parent_BOM_ID"] = new Guid(node.Attributes["F_Parent_BOM_ID"].InnerText);
                    row["F_OrderID"] = "0";
                }
                else
                {
                    row["F_OrderID"] = rowIndex;
                    rowIndex++;
                }
                row["F_Name"] = node.Attributes["F_Name"].InnerText;
                row["F_Model"] = node.Attributes["F_Model"].InnerText;
                row["F_Unit"] = node.Attributes["F_Unit"].InnerText;
                // Each numeric cell is first given its default and then overwritten only by a
                // successful parse. Empty text or a parse failure caught by the empty catch keeps
                // the default.
                row["F_Numbers"] = 0;
                if (node.Attributes["F_Numbers"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_Numbers"] = Convert.ToDouble(node.Attributes["F_Numbers"].InnerText);//计划数量
                    }
                    catch { }
                }
                row["F_Marked_Price"] = 0;
                if (node.Attributes["F_Marked_Price"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_Marked_Price"] = double.Parse(node.Attributes["F_Marked_Price"].InnerText);//牌价
                    }
                    catch { }
                }
                double val = 0;
                // Taken as stored rather than recomputed from quantity and price, as SetDataRow
                // does. Unparsable text gives 0.
                row["F_TotalPrice"] = double.TryParse(node.Attributes["F_TotalPrice"].InnerText, out val) ? val : 0; 
                row["F_Manufacturer"] = node.Attributes["F_Manufacturer"].InnerText;//生产厂家
                row["F_Series"] = node.Attributes["F_Series"].InnerText;//系列
                row["F_Discount"] = 1;
                if (node.Attributes["F_Discount"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_Discount"] = double.Parse(node.Attributes["F_Discount"].InnerText);//折扣
                    }
                    catch { }
                }
                row["F_Cost_Price"] = 0;
                if (node.Attributes["F_Cost_Price"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_Cost_Price"] = double.Parse(node.Attributes["F_Cost_Price"].InnerText);//成本价
                    }
                    catch { }
                }
                // Unlike the cells above, this cell and the next two get no default. Empty or
                // unparsable text leaves the column's default value, which is DBNull unless the
                // table sets DefaultValue.
                if (node.Attributes["F_Quotation_Factor"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_Quotation_Factor"] = double.Parse(node.Attributes["F_Quotation_Factor"].InnerText);//报价系数
                    }
                    catch { }
                }
                if (node.Attributes["F_Market_Price"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_Market_Price"] = double.Parse(node.Attributes["F_Market_Price"].InnerText);//市场价
                    }
                    catch { }
                }
                if (node.Attributes["T_Supplier_Discount"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["T_Supplier_Discount"] = double.Parse(node.Attributes["T_Supplier_Discount"].InnerText);//供应商折扣
                    }
                    catch { }
                }
                row["T_Supplier"] = node.Attributes["T_Supplier"].InnerText;//供应商
                // The fallback of 1 matches what the DataRow constructor uses for an empty
                // T_DataType.
                row["T_DataType"] = 1;
                if (node.Attributes["T_DataType"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["T_DataType"] = Int32.Parse(node.Attributes["T_DataType"].InnerText);//元件类型
                    }
                    catch { }
                }
                row["T_DataSourcesType"] = 1;
                if (node.Attributes["T_DataSourcesType"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["T_DataSourcesType"] = Int32.Parse(node.Attributes["T_DataSourcesType"].InnerText);//数据来源
                    }
                    catch { }
                }
                row["T_DqShopping_GoodsId"] = node.Attributes["T_DqShopping_GoodsId"].InnerText;//DQ编目
                row["F_Other_ID"] = node.Attributes["F_Other_ID"].InnerText;//DQ编码
                // An empty or malformed GUID leaves the cell DBNull. DataTable2Xml writes such a
                // cell back as "", which this method again skips.
                if (node.Attributes["F_Product_ID"].InnerText.Trim() != "")
                {
                    try { row["F_Product_ID"] = new Guid(node.Attributes["F_Product_ID"].InnerText); }//产品编码
                    catch { }
                }
                row["F_IsSecondary"] = 0;
                if (node.Attributes["F_IsSecondary"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_IsSecondary"] = Int32.Parse(node.Attributes["F_IsSecondary"].InnerText);//元件性质
                    }
                    catch { }
                }
                row["F_OrderNO"] = node.Attributes["F_OrderNO"].InnerText;//厂家编码
                if (node.Attributes["F_Manufacturer_ID"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_Manufacturer_ID"] = new Guid(node.Attributes["F_Manufacturer_ID"].InnerText);//厂家
                    }
                    catch { }
                }
                if (node.Attributes["F_Category_ID"].InnerText.Trim() != "")
                {
                    try
                    {
                        row["F_Category_ID"] = new Guid(node.Attributes["F_Category_ID"].InnerText);//表格
                    }
                    catch { }
                }
                row["F_Remark"] = node.Attributes["F_Remark"].InnerText;//备注
                row["F_MD5"] = node.Attributes["F_MD5"].InnerText;
                // The modifier and time are copied as raw text with no GUID or date parsing,
                // matching their string columns.
                row["F_Last_Modify_User_Account"] = node.Attributes["F_Last_Modify_User_Account"].InnerText;
                row["F_Last_Modify_Time"] = node.Attributes["F_Last_Modify_Time"].InnerText;
                // A row is added only after all its cells are set. An exception on one product
                // therefore leaves the rows of earlier products in the table and adds none for it
                // or the products after it.
                dtBOM.Rows.Add(row);
            }
        }

        public static string DataTable2Xml(DataTable dtBOM)
        {
            XmlDocument XmlDoc = new XmlDocument();
            XmlNode cabinetNode = XmlDoc.CreateNode(XmlNodeType.Element, "cabinet", "");
            XmlDoc.AppendChild(cabinetNode);


            XmlNode node = null;
            XmlAttribute Attribute = null;

            DataRow[] drs;
            // The empty filter selects every row, sorted ascending by F_OrderID. Child lines
            // numbered 0 by Xml2DataTable come before top-level lines numbered from 1. Without the
            // column the table's own row order is used.
            if (dtBOM.Columns.Contains("F_OrderID"))
                drs = dtBOM.Select("", "F_OrderID");
            else
                drs = dtBOM.Select();
            foreach(DataRow dr in drs)
            {
                node = XmlDoc.CreateNode(XmlNodeType.Element, "product", "");

                Attribute = XmlDoc.CreateAttribute("F_BOM_ID");//BOM_ID
                // Values are written through ToString, so a DBNull cell becomes "" and doubles use
                // their default text form.
                Attribute.Value = dr["F_BOM_ID"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Parent_BOM_ID");//上级BOM_ID
                Attribute.Value = dr["F_Parent_BOM_ID"].ToString();
                node.Attributes.Append(Attribute);



                Attribute = XmlDoc.CreateAttribute("F_Name");//产品名称
                Attribute.Value = dr["F_Name"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Model");//产品型号
                Attribute.Value = dr["F_Model"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Unit");//单位
                Attribute.Value = dr["F_Unit"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Numbers");
                Attribute.Value = dr["F_Numbers"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_TotalPrice");
                Attribute.Value = dr["F_TotalPrice"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Manufacturer");//生产厂家
                Attribute.Value = dr["F_Manufacturer"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Series");//系列
                Attribute.Value = dr["F_Series"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Marked_Price");//牌价
                Attribute.Value = dr["F_Marked_Price"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Discount");//折扣
                Attribute.Value = dr["F_Discount"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Cost_Price");//成本价
                Attribute.Value = dr["F_Cost_Price"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Quotation_Factor");//报价系数
                Attribute.Value = dr["F_Quotation_Factor"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Market_Price");//市场价
                Attribute.Value = dr["F_Market_Price"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("T_Supplier_Discount");//供应商折扣
                Attribute.Value = dr["T_Supplier_Discount"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("T_Supplier");//供应商
                Attribute.Value = dr["T_Supplier"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("T_DataType");//元件类型
                Attribute.Value = dr["T_DataType"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("T_DataSourcesType");//数据来源
                Attribute.Value = dr["T_DataSourcesType"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("T_DqShopping_GoodsId");//DQ编目
                Attribute.Value = dr["T_DqShopping_GoodsId"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Other_ID");//DQ编码
                Attribute.Value = dr["F_Other_ID"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Product_ID");//产品编码
                Attribute.Value = dr["F_Product_ID"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_IsSecondary");//元件性质
                Attribute.Value = dr["F_IsSecondary"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_OrderNO");//厂家编码
                Attribute.Value = dr["F_OrderNO"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Manufacturer_ID");//厂家
                Attribute.Value = dr["F_Manufacturer_ID"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Category_ID");//表格
                Attribute.Value = dr["F_Category_ID"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Remark");//备注
                Attribute.Value = dr["F_Remark"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_MD5");
                Attribute.Value = dr["F_MD5"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Last_Modify_User_Account");
                Attribute.Value = dr["F_Last_Modify_User_Account"].ToString();
                node.Attributes.Append(Attribute);
                Attribute = XmlDoc.CreateAttribute("F_Last_Modify_Time");
                Attribute.Value = dr["F_Last_Modify_Time"].ToString();
                node.Attributes.Append(Attribute);

                cabinetNode.AppendChild(node);
            }

            // InnerXml holds only the cabinet element and its products. No XML declaration is
            // added.
            return XmlDoc.InnerXml;
        }

        /// <summary>
        /// Writes a BomDTO into a row of the IntDataTableColumns layout, converting id text back to
        /// Guid. F_BOM_ID and F_ProjectTree_ID must be valid GUID text, or new Guid throws before
        /// later cells are set. Optional ids that are empty or equal Guid.Empty's text are skipped,
        /// leaving whatever the row held (DBNull for a new row). F_QuoteDiscount has no column and
        /// is not written.
        /// </summary>
        public static void DTO2DataRow(BomDTO dto, DataRow dr)
        {
            dr["F_BOM_ID"] = new Guid(dto.F_BOM_ID);//BOM_ID
            dr["F_ProjectTree_ID"] = new Guid(dto.F_ProjectTree_ID);//产品方案型号ID
            // Checks against both "" and Guid.Empty's text, because a parent id may arrive in
            // either form.
            if (!string.IsNullOrEmpty( dto.F_Parent_BOM_ID)&&
                dto.F_Parent_BOM_ID != Guid.Empty.ToString())
            {
                dr["F_Parent_BOM_ID"] = new Guid(dto.F_Parent_BOM_ID);//上级BOM_ID
            }
            dr["F_OrderID"] = dto.F_OrderID;
            dr["F_Name"] = dto.F_Name;//产品名称
            dr["F_Model"] = dto.F_Model;//产品型号
            dr["F_Unit"] = dto.F_Unit;//单位
            dr["F_Numbers"] = dto.F_Numbers;//计划数量
            // Copied as held in the DTO, not recomputed from F_Numbers and F_Marked_Price.
            dr["F_TotalPrice"] = dto.F_TotalPrice;//小计
            dr["F_Manufacturer"] = dto.F_Manufacturer;//生产厂家
            dr["F_Series"] = dto.F_Series;//系列
            dr["F_Marked_Price"] = dto.F_Marked_Price;//牌价
            dr["F_Discount"] = dto.F_Discount;//折扣
            dr["F_Cost_Price"] = dto.F_Cost_Price;//成本价
            // "" becomes 0. Any other text that is not a number makes double.Parse throw.
            dr["F_Quotation_Factor"] = dto.F_Quotation_Factor == "" ? 0 : double.Parse(dto.F_Quotation_Factor);//报价系数
            dr["F_Market_Price"] = dto.F_Market_Price;//市场价
            dr["T_Supplier_Discount"] = dto.T_Supplier_Discount;//供应商折扣
            dr["T_Supplier"] = dto.T_Supplier;//供应商
            // Enums are stored as their Int32 values, matching the Int32 columns and the casts in
            // the DataRow constructor.
            dr["T_DataType"] = (Int32)dto.T_DataType;//元件类型
            dr["T_DataSourcesType"] = (Int32)dto.T_DataSourcesType;//数据来源
            dr["T_DqShopping_GoodsId"] = dto.T_DqShopping_GoodsId;//DQ编目
            dr["F_Other_ID"] = dto.F_Other_ID;//DQ编码
            if (!string.IsNullOrEmpty( dto.F_Product_ID)&& 
                dto.F_Product_ID != Guid.Empty.ToString())
            {
                dr["F_Product_ID"] = new Guid(dto.F_Product_ID);//产品编码
            }
            dr["F_IsSecondary"] = (Int32)dto.F_IsSecondary;//元件性质
            dr["F_OrderNO"] = dto.F_OrderNO;//厂家编码
            if (!string.IsNullOrEmpty(dto.F_Manufacturer_ID)
                && dto.F_Manufacturer_ID != Guid.Empty.ToString())
            {
                dr["F_Manufacturer_ID"] = new Guid(dto.F_Manufacturer_ID);//厂家
            }
            if (!string.IsNullOrEmpty(dto.F_Category_ID)
                && dto.F_Category_ID != Guid.Empty.ToString())
            {
                dr["F_Category_ID"] = new Guid(dto.F_Category_ID);//表格
            }
            dr["F_Remark"] = dto.F_Remark;//备注
            dr["F_MD5"] = dto.F_MD5;

            // Both last-modify values go in as text. An empty string is stored as "", not as
            // DBNull.
            dr["F_Last_Modify_User_Account"] = dto.F_Last_Modify_User_Account;
            dr["F_Last_Modify_Time"] = dto.F_Last_Modify_Time;
        }
        /// <summary>
        /// Copies one BOM row into another of the IntDataTableColumns layout. Every value is read
        /// through ToString, so drIn may come from a table with string columns, e.g. one loaded
        /// from a sheet. F_BOM_ID and F_ProjectTree_ID must hold GUID text. Other fields get
        /// defaults when empty or unparsable, and F_TotalPrice is recomputed.
        /// </summary>
        public static void SetDataRow(DataRow drIn,DataRow  drOut)
        {
            drOut["F_BOM_ID"] = new Guid(drIn["F_BOM_ID"].ToString());//BOM_ID
            drOut["F_ProjectTree_ID"] = new Guid(drIn["F_ProjectTree_ID"].ToString());//产品方案型号ID
            if (drIn["F_Parent_BOM_ID"].ToString() != "")
            {
                drOut["F_Parent_BOM_ID"] = new Guid(drIn["F_Parent_BOM_ID"].ToString());//上级BOM_ID
            }
            // Defaults to 0 first, so a non-numeric order value such as "a" silently leaves 0.
            drOut["F_OrderID"] = 0;
            if (drIn["F_OrderID"].ToString() != "")
            {
                try
                {
                    drOut["F_OrderID"] = Int32.Parse(drIn["F_OrderID"].ToString());
                }
                catch { }
            }


            drOut["F_Name"] = drIn["F_Name"].ToString();//产品名称
            drOut["F_Model"] = drIn["F_Model"].ToString();//产品型号
            drOut["F_Unit"] = drIn["F_Unit"].ToString();//单位
            drOut["F_Numbers"] = 0;
            if (drIn["F_Numbers"].ToString() != "")
            {
                try
                {
                    drOut["F_Numbers"] = Convert.ToDouble(drIn["F_Numbers"].ToString());//计划数量
                }
                catch { }
            }

            drOut["F_Marked_Price"] = 0;

            if (drIn["F_Marked_Price"].ToString() != "")
            {
                try
                {
                    drOut["F_Marked_Price"] = double.Parse(drIn["F_Marked_Price"].ToString());//牌价
                }
                catch { }
            }
            // Recomputed from the two cells just written, which always hold numbers because of
            // their defaults. Example: quantity "4" and marked price "25.5" give 102. Empty inputs
            // give 0 × 0 = 0.
            drOut["F_TotalPrice"] = double.Parse(drOut["F_Numbers"].ToString())
                                    * double.Parse(drOut["F_Marked_Price"].ToString());//小计

            drOut["F_Manufacturer"] = drIn["F_Manufacturer"].ToString();//生产厂家
            drOut["F_Series"] = drIn["F_Series"].ToString();//系列
            drOut["F_Discount"] = 1;
            if (drIn["F_Discount"].ToString() != "")
            {
                try
                {
                    drOut["F_Discount"] = double.Parse(drIn["F_Discount"].ToString());//折扣
                }
                catch { }
            }
            drOut["F_Cost_Price"] = 0;
            if (drIn["F_Cost_Price"].ToString() != "")
            {
                try
                {
                    drOut["F_Cost_Price"] = double.Parse(drIn["F_Cost_Price"].ToString());//成本价
                }
                catch { }
            }
            // This cell and the next two get no default. Empty or unparsable input leaves drOut's
            // previous value, which is DBNull for a fresh row.
            if (drIn["F_Quotation_Factor"].ToString() != "")
            {
                try
                {
                    drOut["F_Quotation_Factor"] = double.Parse(drIn["F_Quotation_Factor"].ToString());//报价系数
                }
                catch { }
            }
            if (drIn["F_Market_Price"].ToString() != "")
            {
                try
                {
                    drOut["F_Market_Price"] = double.Parse(drIn["F_Market_Price"].ToString());//市场价
                }
                catch { }
            }
            if (drIn["T_Supplier_Discount"].ToString() != "")
            {
                try
                {
                    drOut["T_Supplier_Discount"] = double.Parse(drIn["T_Supplier_Discount"].ToString());//供应商折扣
                }
                catch { }
            }
            drOut["T_Supplier"] = drIn["T_Supplier"].ToString();//供应商
            // The fallback of 1 matches Xml2DataTable and the DataRow constructor.
            drOut["T_DataType"] = 1;
            if (drIn["T_DataType"].ToString() != "")
            {
                try
                {
                    drOut["T_DataType"] = Int32.Parse(drIn["T_DataType"].ToString());//元件类型
                }
                catch { }
            }
            drOut["T_DataSourcesType"] = 1;
            if (drIn["T_DataSourcesType"].ToString() != "")
            {
                try
                {
                    drOut["T_DataSourcesType"] = Int32.Parse(drIn["T_DataSourcesType"].ToString());//数据来源
                }
                catch { }
            }
            drOut["T_DqShopping_GoodsId"] = drIn["T_DqShopping_GoodsId"].ToString();//DQ编目
            drOut["F_Other_ID"] = drIn["F_Other_ID"].ToString();//DQ编码
            // A malformed GUID is swallowed and leaves the cell unchanged, whereas a malformed
            // F_BOM_ID above throws.
            if (drIn["F_Product_ID"].ToString() != "")
            {
                try
                {
                    drOut["F_Product_ID"] = new Guid(drIn["F_Product_ID"].ToString());//产品编码
                }
                catch { }
            }

            drOut["F_IsSecondary"] = 0;
            if (drIn["F_IsSecondary"].ToString() != "")
            {
                try
                {
                    drOut["F_IsSecondary"] = Int32.Parse(drIn["F_IsSecondary"].ToString());//元件性质
                }
                catch { }
            }
            drOut["F_OrderNO"] = drIn["F_OrderNO"].ToString();//厂家编码
            if (drIn["F_Manufacturer_ID"].ToString() != "")
            {
                try
                {
                    drOut["F_Manufacturer_ID"] = new Guid(drIn["F_Manufacturer_ID"].ToString());//厂家
                }
                catch { }
            }
            if (drIn["F_Category_ID"].ToString() != "")
            {
                try
                {
                    drOut["F_Category_ID"] = new Guid(drIn["F_Category_ID"].ToString());//表格
                }
                catch { }
            }
            drOut["F_Remark"] = drIn["F_Remark"].ToString();//备注
            drOut["F_MD5"] = drIn["F_MD5"].ToString();


            // Copied as plain text, consistent with the string columns that IntDataTableColumns
            // defines for both.
            drOut["F_Last_Modify_User_Account"] = drIn["F_Last_Modify_User_Account"].ToString();
            drOut["F_Last_Modify_Time"] = drIn["F_Last_Modify_Time"].ToString();
        }

        //非审核界面
        public static string GetIsSecondaryName(IsSecondary isSecondary)
        {
            // The label is "一次元件" for Primary and for any value not listed. relSecondary and
            // Secondary share "二次元件", and other gives an empty label.
            switch (isSecondary)
            {
                case IsSecondary.Primary:
                    return "一次元件";
                case IsSecondary.relSecondary:
                case IsSecondary.Secondary:
                    return "二次元件";
                case IsSecondary.other:
                    return "";
                default:
                    return "一次元件";
            }
        }

        /// <summary>
        /// Same mapping as GetIsSecondaryName, except that Primary and unlisted values get "元件"
        /// instead of "一次元件".
        /// </summary>
        public static string _GetIsSecondaryName(IsSecondary isSecondary)
        {
            switch (isSecondary)
            {
                case IsSecondary.Primary:
                    return "元件";
                case IsSecondary.relSecondary:
                case IsSecondary.Secondary:
                    return "二次元件";
                case IsSecondary.other:
                    return "";
                default:
                    return "元件";
            }
        }

        /// <summary>
        /// Maps a DataType to the label that GetDataType matches against. Accessories and
        /// AccessoriesProduct share one label, and unlisted values fall back to the Product label.
        /// Changing a label here changes what GetDataType accepts.
        /// </summary>
        public static string GetDataTypeName(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Product:
                    return "元件";
                case DataType.Bus://普通母排
                    return "母排"; 
                case DataType.BusCu://铜母排
                    return "铜排";
                case DataType.BusAl://铝母排
                    return "铝排";
                case DataType.Accessories:
                case DataType.AccessoriesProduct://辅料
                    return "辅料";
                case DataType.Cabinet:
                    return "柜体";
                case DataType.Drawer:
                    return "抽屉";
                case DataType.Price:
                    return "费用";
                case DataType.accessory:
                    return "配件";
                default:
                    return "元件";
            }
        }

        /// <summary>
        /// Reverses GetDataTypeName by exact string match, comparing against that method's output.
        /// Renaming a label there changes what this accepts. The shared accessory label maps back
        /// to AccessoriesProduct. Any unknown text returns Product.
        /// </summary>
        public static DataType GetDataType(string name)
        {
            if (name == GetDataTypeName(DataType.Product))
            {
                return DataType.Product;
            }
            else if (name == GetDataTypeName(DataType.Bus))
            {
                return DataType.Bus;
            }
            else if (name == GetDataTypeName(DataType.BusCu))
            {
                return DataType.BusCu;
            }
            else if (name == GetDataTypeName(DataType.BusAl))
            {
                return DataType.BusAl;
            }
            else if (name == GetDataTypeName(DataType.AccessoriesProduct))
            {
                return DataType.AccessoriesProduct;
            }
            else if (name == GetDataTypeName(DataType.Cabinet))
            {
                return DataType.Cabinet;
            }
            else if (name == GetDataTypeName(DataType.Drawer))
            {
                return DataType.Drawer;
            }
            else if (name == GetDataTypeName(DataType.Price))
            {
                return DataType.Price;
            }
            else if (name == GetDataTypeName(DataType.accessory))
            {
                return DataType.accessory;
            }
            else return DataType.Product;

        }


        /// <summary>
        /// Guesses a DataType from free text, such as a product name, by substring tests checked in
        /// a fixed order. The first matching group wins. dVal must not be null, because IndexOf is
        /// called on it directly. Text matching no group becomes Product.
        /// </summary>
        public static DataType  GetBOMDataTypeFromString(string dVal)
        {
            DataType dataType = 0;
            // Fee and total words are tested first, so a name that mentions both a fee and a
            // cabinet, such as "柜体费", becomes Price rather than Cabinet. Single characters such as
            // 金 and 费 match anywhere in the text.
            if (dVal.IndexOf("费") > -1 || dVal.IndexOf("合计") > -1 || dVal.IndexOf("小计") > -1|| dVal.IndexOf("金") > -1 || dVal.IndexOf("毛利") > -1)
            {
                dataType = DataType.Price;
            }
            else if (dVal.IndexOf("母排") > -1 || 
                     dVal.IndexOf("铜排") > -1 || 
                     dVal.IndexOf("铝排") > -1 ||
                     dVal.ToUpper().IndexOf("TMY") > -1 ||
                     dVal.ToUpper().IndexOf("LMY") > -1)
            {
                // Only copper or aluminium is returned for bar stock, never Bus. "铜排" or TMY in
                // any letter case (via ToUpper) gives BusCu. Anything else in this group, e.g.
                // "母排" alone or "lmy", gives BusAl.
                if (dVal.IndexOf("铜排") > -1 ||
                    dVal.ToUpper().IndexOf("TMY") > -1)
                {
                    dataType = DataType.BusCu;
                }
                else
                {
                    dataType = DataType.BusAl;
                }
            }
            else if (dVal.IndexOf("抽屉") > -1)
            {
                dataType = DataType.Drawer;
            }
            else if (dVal.IndexOf("柜") > -1)
            {
                dataType = DataType.Cabinet;
            }
            else if (dVal.IndexOf("辅助材料") > -1 || dVal.IndexOf("辅料") > -1
                    || dVal.IndexOf("电缆") > -1 || dVal.IndexOf("线缆") > -1
                    || dVal.IndexOf("接头") > -1 || dVal.IndexOf("鼻") > -1
                    || dVal.IndexOf("锁") > -1 || dVal.IndexOf("灯") > -1
                    || dVal.IndexOf("框") > -1 || dVal.IndexOf("按钮") > -1)
            {
                dataType = DataType.AccessoriesProduct;
            }
            else
            {
                dataType = DataType.Product;
            }

            return dataType;
        }

        /// <summary>
        /// Hashes 27 of the row's columns through the string overload. F_OrderID, F_MD5 and the
        /// last-modify pair are left out, so reordering a line or re-saving it under another
        /// account leaves the hash unchanged. Values are taken through ToString, so the result
        /// depends on column types: a double column gives "2" where a string column may hold "2.0".
        /// </summary>
        public static string GetMD5(DataRow dr)
        {
            return GetMD5(dr["F_BOM_ID"].ToString(),//BOM_ID
                dr["F_ProjectTree_ID"].ToString(),//产品方案型号ID
                dr["F_Parent_BOM_ID"].ToString(),//上级BOM_ID
                dr["F_Name"].ToString(),//产品名称
                dr["F_Model"].ToString(),//产品型号
                dr["F_Unit"].ToString(),//单位
                dr["F_Numbers"].ToString(),//计划数量
                dr["F_TotalPrice"].ToString(),//小计
                dr["F_Manufacturer"].ToString(),//生产厂家
                dr["F_Series"].ToString(),//系列
                dr["F_Marked_Price"].ToString(),//牌价
                dr["F_Discount"].ToString(),//折扣
                dr["F_Cost_Price"].ToString(),//成本价
                dr["F_Quotation_Factor"].ToString(),//报价系数
                dr["F_Market_Price"].ToString(),//市场价
                dr["T_Supplier_Discount"].ToString(),//供应商折扣
                dr["T_Supplier"].ToString(),//供应商
                dr["T_DataType"].ToString(),//元件类型
                dr["T_DataSourcesType"].ToString(),//数据来源
                dr["T_DqShopping_GoodsId"].ToString(),//DQ编目
                dr["F_Other_ID"].ToString(),//DQ编码
                dr["F_Product_ID"].ToString(),//产品编码
                dr["F_IsSecondary"].ToString(),//元件性质
                dr["F_OrderNO"].ToString(),//厂家编码
                dr["F_Manufacturer_ID"].ToString(),//厂家
                dr["F_Category_ID"].ToString(),//表格
                dr["F_Remark"].ToString()//备注
            );
        }

        /// <summary>
        /// The argument order fixes the order of the joined text. Reordering arguments or changing
        /// the separator changes every hash, and values stored earlier in F_MD5 would no longer
        /// match.
        /// </summary>
        public static string GetMD5(string  F_BOM_ID,//BOM_ID
                                    string F_ProjectTree_ID,//产品方案型号ID
                                    string F_Parent_BOM_ID,//上级BOM_ID
                                    string F_Name,//产品名称
                                    string F_Model,//产品型号
                                    string F_Unit,//单位
                                    string F_Numbers,//计划数量
                                    string F_TotalPrice,//小计
                                    string F_Manufacturer,//生产厂家
                                    string F_Series,//系列
                                    string F_Marked_Price,//牌价
                                    string F_Discount,//折扣
                                    string F_Cost_Price,//成本价
                                    string F_Quotation_Factor,//报价系数
                                    string F_Market_Price,//市场价
                                    string T_Supplier_Discount,//供应商折扣
                                    string T_Supplier,//供应商
                                    string T_DataType,//元件类型
                                    string T_DataSourcesType,//数据来源
                                    string T_DqShopping_GoodsId,//DQ编目
                                    string F_Other_ID,//DQ编码
                                    string F_Product_ID,//产品编码
                                    string F_IsSecondary,//元件性质
                                    string F_OrderNO,//厂家编码
                                    string F_Manufacturer_ID,//厂家
                                    string F_Category_ID,//表格
                                    string F_Remark//备注

            )
        {
            try
            {
                // Fields are joined with "∨" between each pair, so an empty field still occupies
                // its position. For example, empty remark and empty category differ from a shifted
                // layout of the same values.
                string all = F_BOM_ID + "∨" +
                        F_ProjectTree_ID + "∨" +//产品方案型号ID
                      F_Parent_BOM_ID + "∨" +//上级BOM_ID
                     F_Name + "∨" +//产品名称
                     F_Model + "∨" +//产品型号
                     F_Unit + "∨" +//单位
                    F_Numbers + "∨" +//计划数量
                     F_TotalPrice + "∨" +//小计
                    F_Manufacturer + "∨" +//生产厂家
                    F_Series + "∨" +//系列
                    F_Marked_Price + "∨" +//牌价
                    F_Discount + "∨" +//折扣
                    F_Cost_Price + "∨" +//成本价
                    F_Quotation_Factor + "∨" +//报价系数
                    F_Market_Price + "∨" +//市场价
                     T_Supplier_Discount + "∨" +//供应商折扣
                     T_Supplier + "∨" +//供应商
                    T_DataType + "∨" +//元件类型
                    T_DataSourcesType + "∨" +//数据来源
                    T_DqShopping_GoodsId + "∨" +//DQ编目
                     F_Other_ID + "∨" +//DQ编码
                     F_Product_ID + "∨" +//产品编码
                     F_IsSecondary + "∨" +//元件性质
                    F_OrderNO + "∨" +//厂家编码
                    F_Manufacturer_ID + "∨" +//厂家
                     F_Category_ID + "∨" +//表格
                     F_Remark;//备注

                // Computes the MD5 digest of the joined text. Clear releases the provider's
                // resources once the hash is taken.
                System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
                // Encoding.Default decides the bytes, so the same text gives the same hash only
                // where the default encoding is the same.
                byte[] buffer = Encoding.Default.GetBytes(all);
                byte[] retVal = md5.ComputeHash(buffer);
                md5.Clear();

                string Rtn = "";
                // Each byte the loop visits becomes two lowercase hex digits. PadLeft supplies the
                // leading zero, e.g. byte 10 formats as "a" and is padded to "0a".
                for (int i = 0; i < retVal.Length - 1; i++)
                {
                    Rtn += retVal[i].ToString("x").PadLeft(2, '0');
                }
                return Rtn;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message.
                // The original exception is not attached as the inner exception.
                throw new Exception("GetMD5HashFromFile() fail,error:" + ex.Message);
            }
        }

        /// <summary>
        /// Compares 20 descriptive and pricing columns as text and returns false at the first
        /// difference. The ids, order, quantity, total, cost price, remark, MD5 and last-modify
        /// columns are ignored, so the same item with a different quantity or a different BOM id
        /// still counts as equal. Because comparison is by ToString, "1" in one row and "1.0" in
        /// another count as different.
        /// </summary>
        public static bool IsBOMEqual(DataRow dr1, DataRow dr2)
        {
            if (dr1["F_Name"].ToString() != dr2["F_Name"].ToString()) return false;
            if (dr1["F_Model"].ToString() != dr2["F_Model"].ToString()) return false;
            if (dr1["F_Unit"].ToString() != dr2["F_Unit"].ToString()) return false;
            if (dr1["F_Manufacturer"].ToString() != dr2["F_Manufacturer"].ToString()) return false;
            if (dr1["F_Series"].ToString() != dr2["F_Series"].ToString()) return false;
            if (dr1["F_Marked_Price"].ToString() != dr2["F_Marked_Price"].ToString()) return false;
            if (dr1["F_Discount"].ToString() != dr2["F_Discount"].ToString()) return false;
            if (dr1["F_Quotation_Factor"].ToString() != dr2["F_Quotation_Factor"].ToString()) return false;
            if (dr1["F_Market_Price"].ToString() != dr2["F_Market_Price"].ToString()) return false;
            if (dr1["T_Supplier_Discount"].ToString() != dr2["T_Supplier_Discount"].ToString()) return false;
            if (dr1["T_Supplier"].ToString() != dr2["T_Supplier"].ToString()) return false;

            // Type codes are compared as text too, so an Int32 column holding 1 matches a string
            // column holding "1" but not " 1".
            if (dr1["T_DataType"].ToString() != dr2["T_DataType"].ToString()) return false;
            if (dr1["T_DataSourcesType"].ToString() != dr2["T_DataSourcesType"].ToString()) return false;
            if (dr1["T_DqShopping_GoodsId"].ToString() != dr2["T_DqShopping_GoodsId"].ToString()) return false;
            if (dr1["F_Other_ID"].ToString() != dr2["F_Other_ID"].ToString()) return false;
            if (dr1["F_Product_ID"].ToString() != dr2["F_Product_ID"].ToString()) return false;
            if (dr1["F_IsSecondary"].ToString() != dr2["F_IsSecondary"].ToString()) return false;
            if (dr1["F_OrderNO"].ToString() != dr2["F_OrderNO"].ToString()) return false;
            if (dr1["F_Manufacturer_ID"].ToString() != dr2["F_Manufacturer_ID"].ToString()) return false;
            if (dr1["F_Category_ID"].ToString() != dr2["F_Category_ID"].ToString()) return false;
            return true;
        }
    }
}
