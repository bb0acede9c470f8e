using System;
using System.Data;

namespace Velnera.Common.DTO
{
    /// <summary>
    /// One row of the project tree (T_Project_Tree): a folder or a cabinet. Ids are held as text,
    /// as the tree's DataKeys are.
    /// </summary>
    public class ProjectTreeDTO
    {
        public string F_ProjectTree_ID = "";//主键
        public string F_Name = "";//名称
        public string F_ParentID = "";//上级ID
        public bool F_IsFolder;//文件夹
        public string F_Remark = "";//备注
        public int F_IsValid = 1;//是否有效
        public double F_Price;//价格
        public string F_LastModifierGuid = "";//最后修改人
        public int F_Number = 1;//数量
        public string F_Designer = "";//设计师
        public string F_LastModifyTime = "";//最后修改时间
        public CabinetStyle F_Style = CabinetStyle.None;//样式
        public string F_CPContractNO = "";//合同号
        public string F_StorageArea = "";//存区域
        public string F_Staff = "";//工作人员
        public double F_LimitPrice;//限价

        public ProjectTreeDTO(Guid projectTree_ID)
        {
            F_ProjectTree_ID = projectTree_ID.ToString();
        }

        public ProjectTreeDTO(Guid projectTree_ID, string name, Guid parentID, bool isFolder, string remark, int isValid, double price, string lastModifierGuid, int number, string designer, string lastModifyTime, CabinetStyle style, string CPContractNO, string storageArea, string staff, double limitPrice)
            : this(projectTree_ID)
        {
            F_Name = name;
            F_ParentID = parentID.ToString();
            F_IsFolder = isFolder;
            F_Remark = remark;
            F_IsValid = isValid;
            F_Price = price;
            F_LastModifierGuid = lastModifierGuid;
            F_Number = number;
            F_Designer = designer;
            F_LastModifyTime = lastModifyTime;
            F_Style = style;
            F_CPContractNO = CPContractNO;
            F_StorageArea = storageArea;
            F_Staff = staff;
            F_LimitPrice = limitPrice;
        }

        /// <summary>
        /// Writes the columns the project tree is built from. The ids go in as text, so a top-level
        /// row keeps an empty F_ParentID.
        /// </summary>
        public static void DTO2DataRow(ProjectTreeDTO dto, DataRow dr)
        {
            dr["F_ProjectTree_ID"] = dto.F_ProjectTree_ID;
            dr["F_ParentID"] = dto.F_ParentID;
            dr["F_Name"] = dto.F_Name;
            dr["F_Style"] = (Int32)dto.F_Style;
            dr["F_Number"] = dto.F_Number;
            dr["F_Price"] = dto.F_Price;
        }
    }
}
