// Stands in for the SuperCenter data centre's library service (see Program.cs): only the web methods
// that Velnera.Common.DataWS.DataService calls, over the tables of SeedLibrary.xml and T_Tenant.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Xml.Serialization;

namespace SuperCenterServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class DataService : WebService
    {
        private static readonly DataSet Data = CenterData.Data;

        /// <summary>
        /// The enterprise (tenant) with this login id, or null.
        /// </summary>
        [WebMethod]
        public FactoryDTO GetOneFactoryByName(string LoginId)
        {
            lock (Data)
            {
                DataRow tenant = CenterData.Rows("T_Tenant", "F_Tenant_Login_ID", LoginId ?? "").FirstOrDefault();
                return tenant == null ? null : new FactoryDTO { guid = (Guid)tenant["F_Tenant_ID"] };
            }
        }

        /// <summary>
        /// The enterprise's BOM library: its template folders and templates, in order.
        /// </summary>
        [WebMethod]
        public ProjectTemplateTreeDTO[] GetProjectTemplateTreeListByFactoryId(string F_Factory_ID)
        {
            lock (Data)
            {
                return ToDTOs<ProjectTemplateTreeDTO>(CenterData.Rows("T_ProjectTemplateTree", "F_Factory_ID", F_Factory_ID)
                    .OrderBy(row => (int)row["F_OrderID"]));
            }
        }

        /// <summary>
        /// One template's BOM lines, in order.
        /// </summary>
        [WebMethod]
        public ProjectTemplateBomDTO[] GetProjectTemplateBomList(string F_ProjectTemplateTree_ID)
        {
            lock (Data)
            {
                return ToDTOs<ProjectTemplateBomDTO>(CenterData.Rows("T_ProjectTemplateBom", "F_ProjectTemplateTree_ID", F_ProjectTemplateTree_ID)
                    .OrderBy(row => (int)row["F_OrderId"]));
            }
        }

        /// <summary>
        /// One page (pageIndex from 1) of the enterprise's products whose name holds dto.F_Name, by F_Order_ID.
        /// </summary>
        [WebMethod]
        public FactoryProductDTO[] GetPageFactoryProduct(QueryFactoryProductDTO dto, int pageSize, int pageIndex)
        {
            lock (Data)
            {
                return ToDTOs<FactoryProductDTO>(CenterData.Rows("T_FactoryProduct", "F_Factory_ID", dto.F_Factory_ID)
                    .Where(row => row["F_Name"].ToString().IndexOf(dto.F_Name ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                    .OrderBy(row => (int)row["F_Order_ID"])
                    .Skip((pageIndex - 1) * pageSize).Take(pageSize));
            }
        }

        /// <summary>
        /// Each row as a T whose fields take the columns of the same name.
        /// </summary>
        private static T[] ToDTOs<T>(IEnumerable<DataRow> rows) where T : new()
        {
            return rows.Select(row =>
            {
                T dto = new T();
                foreach (var field in typeof(T).GetFields())
                {
                    field.SetValue(dto, row[field.Name]);
                }
                return dto;
            }).ToArray();
        }
    }

    // The shapes the centre sends and takes, with the members the library's callers use.

    [XmlType(Namespace = "http://tempuri.org/")]
    public class FactoryDTO
    {
        public Guid guid;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProjectTemplateTreeDTO
    {
        public string F_Factory_ID;
        public string F_ProjectTemplateTree_ID;
        public string F_Name;
        public string F_ParentID;
        public int F_OrderID;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProjectTemplateBomDTO
    {
        public string F_BOM_ID;
        public string F_ProjectTemplateTree_ID;
        public string F_Parent_BOM_ID;
        public string F_Name;
        public string F_Model;
        public string F_Unit;
        public double F_Numbers;
        public string F_Manufacturer;
        public string F_Series;
        public double F_Marked_Price;
        public double F_Discount;
        public double F_Cost_Price;
        public string F_Quotation_Factor;
        public double F_Market_Price;
        public double T_Supplier_Discount;
        public string T_Supplier;
        public int F_OrderId;
        public int T_DataType;
        public int T_DataSourcesType;
        public string F_OrderNO;
        public Guid F_Product_ID;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class QueryFactoryProductDTO
    {
        public string F_Name;
        public string F_Factory_ID;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class FactoryProductDTO
    {
        public Guid F_Factory_ID;
        public string F_Name;
        public string F_Model;
        public double F_Price;
        public int F_Order_ID;
        public string F_Other_ID;
        public Guid F_Product_ID;
        public string F_Unit;
        public string F_Manufacturer_Name;
    }
}
