#pragma warning disable 1591

namespace Velnera.Common.SCDataWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using Newtonsoft.Json;
    using System.Web.Services.Description;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class ProjectsDTO
    {

        private System.Guid f_Project_IDField;

        private System.Guid f_Tenant_IDField;

        private string f_NameField;

        private string f_DescriptionField;

        private string f_HomepageField;

        private int f_Is_PublicField;

        private int f_RestrictionField;

        private string f_IdentifierField;

        private string f_Identifier4WinnerField;

        private int f_StatusField;

        private string f_Create_User_AccountField;

        private System.DateTime f_Create_TimeField;

        private string f_Last_Modify_User_AccountField;

        private System.DateTime f_Last_Modify_TimeField;

        private int f_PriorityField;

        private string f_QuotationNumberField;

        private System.DateTime f_QuotationTimeField;

        private string f_Custom_NameField;

        private string f_Custom_ContactField;

        private string f_Custom_SellAreaField;

        private string f_Custom_FaxField;

        private string f_Custom_AddressField;

        private string f_Custom_ZipCodeField;

        private string f_Custom_URLField;

        private string f_Custom_EmailField;

        private string f_Factory_BidderField;

        private string f_Quotation_AuditorField;

        private string f_Factory_ContactField;

        private string f_Factory_TelField;

        private string f_SupervisorField;

        private string f_Project_TypeField;

        private string f_Other_XMLField;

        private double f_PriceField;

        private double f_Price2Field;

        private double f_Price4CostField;

        private int f_Submit_FromField;

        /// <remarks/>
        public System.Guid F_Project_ID
        {
            get
            {
                return this.f_Project_IDField;
            }
            set
            {
                this.f_Project_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_Tenant_ID
        {
            get
            {
                return this.f_Tenant_IDField;
            }
            set
            {
                this.f_Tenant_IDField = value;
            }
        }

        /// <remarks/>
        public string F_Name
        {
            get
            {
                return this.f_NameField;
            }
            set
            {
                this.f_NameField = value;
            }
        }

        /// <remarks/>
        public string F_Description
        {
            get
            {
                return this.f_DescriptionField;
            }
            set
            {
                this.f_DescriptionField = value;
            }
        }

        /// <remarks/>
        public string F_Homepage
        {
            get
            {
                return this.f_HomepageField;
            }
            set
            {
                this.f_HomepageField = value;
            }
        }

        /// <remarks/>
        public int F_Is_Public
        {
            get
            {
                return this.f_Is_PublicField;
            }
            set
            {
                this.f_Is_PublicField = value;
            }
        }

        /// <remarks/>
        public int F_Restriction
        {
            get
            {
                return this.f_RestrictionField;
            }
            set
            {
                this.f_RestrictionField = value;
            }
        }

        /// <remarks/>
        public string F_Identifier
        {
            get
            {
                return this.f_IdentifierField;
            }
            set
            {
                this.f_IdentifierField = value;
            }
        }

        /// <remarks/>
        public string F_Identifier4Winner
        {
            get
            {
                return this.f_Identifier4WinnerField;
            }
            set
            {
                this.f_Identifier4WinnerField = value;
            }
        }

        /// <remarks/>
        public int F_Status
        {
            get
            {
                return this.f_StatusField;
            }
            set
            {
                this.f_StatusField = value;
            }
        }

        /// <remarks/>
        public string F_Create_User_Account
        {
            get
            {
                return this.f_Create_User_AccountField;
            }
            set
            {
                this.f_Create_User_AccountField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_Create_Time
        {
            get
            {
                return this.f_Create_TimeField;
            }
            set
            {
                this.f_Create_TimeField = value;
            }
        }

        /// <remarks/>
        public string F_Last_Modify_User_Account
        {
            get
            {
                return this.f_Last_Modify_User_AccountField;
            }
            set
            {
                this.f_Last_Modify_User_AccountField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_Last_Modify_Time
        {
            get
            {
                return this.f_Last_Modify_TimeField;
            }
            set
            {
                this.f_Last_Modify_TimeField = value;
            }
        }

        /// <remarks/>
        public int F_Priority
        {
            get
            {
                return this.f_PriorityField;
            }
            set
            {
                this.f_PriorityField = value;
            }
        }

        /// <remarks/>
        public string F_QuotationNumber
        {
            get
            {
                return this.f_QuotationNumberField;
            }
            set
            {
                this.f_QuotationNumberField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_QuotationTime
        {
            get
            {
                return this.f_QuotationTimeField;
            }
            set
            {
                this.f_QuotationTimeField = value;
            }
        }

        /// <remarks/>
        public string F_Custom_Name
        {
            get
            {
                return this.f_Custom_NameField;
            }
            set
            {
                this.f_Custom_NameField = value;
            }
        }

        /// <remarks/>
        public string F_Custom_Contact
        {
            get
            {
                return this.f_Custom_ContactField;
            }
            set
            {
                this.f_Custom_ContactField = value;
            }
        }

        /// <remarks/>
        public string F_Custom_SellArea
        {
            get
            {
                return this.f_Custom_SellAreaField;
            }
            set
            {
                this.f_Custom_SellAreaField = value;
            }
        }

        /// <remarks/>
        public string F_Custom_Fax
        {
            get
            {
                return this.f_Custom_FaxField;
            }
            set
            {
                this.f_Custom_FaxField = value;
            }
        }

        /// <remarks/>
        public string F_Custom_Address
        {
            get
            {
                return this.f_Custom_AddressField;
            }
            set
            {
                this.f_Custom_AddressField = value;
            }
        }

        /// <remarks/>
        public string F_Custom_ZipCode
        {
            get
            {
                return this.f_Custom_ZipCodeField;
            }
            set
            {
                this.f_Custom_ZipCodeField = value;
            }
        }

        /// <remarks/>
        public string F_Custom_URL
        {
            get
            {
                return this.f_Custom_URLField;
            }
            set
            {
                this.f_Custom_URLField = value;
            }
        }

        /// <remarks/>
        public string F_Custom_Email
        {
            get
            {
                return this.f_Custom_EmailField;
            }
            set
            {
                this.f_Custom_EmailField = value;
            }
        }

        /// <remarks/>
        public string F_Factory_Bidder
        {
            get
            {
                return this.f_Factory_BidderField;
            }
            set
            {
                this.f_Factory_BidderField = value;
            }
        }

        /// <remarks/>
        public string F_Quotation_Auditor
        {
            get
            {
                return this.f_Quotation_AuditorField;
            }
            set
            {
                this.f_Quotation_AuditorField = value;
            }
        }

        /// <remarks/>
        public string F_Factory_Contact
        {
            get
            {
                return this.f_Factory_ContactField;
            }
            set
            {
                this.f_Factory_ContactField = value;
            }
        }

        /// <remarks/>
        public string F_Factory_Tel
        {
            get
            {
                return this.f_Factory_TelField;
            }
            set
            {
                this.f_Factory_TelField = value;
            }
        }

        /// <remarks/>
        public string F_Supervisor
        {
            get
            {
                return this.f_SupervisorField;
            }
            set
            {
                this.f_SupervisorField = value;
            }
        }

        /// <remarks/>
        public string F_Project_Type
        {
            get
            {
                return this.f_Project_TypeField;
            }
            set
            {
                this.f_Project_TypeField = value;
            }
        }

        /// <remarks/>
        public string F_Other_XML
        {
            get
            {
                return this.f_Other_XMLField;
            }
            set
            {
                this.f_Other_XMLField = value;
            }
        }

        /// <remarks/>
        public double F_Price
        {
            get
            {
                return this.f_PriceField;
            }
            set
            {
                this.f_PriceField = value;
            }
        }

        /// <remarks/>
        public double F_Price2
        {
            get
            {
                return this.f_Price2Field;
            }
            set
            {
                this.f_Price2Field = value;
            }
        }

        /// <remarks/>
        public double F_Price4Cost
        {
            get
            {
                return this.f_Price4CostField;
            }
            set
            {
                this.f_Price4CostField = value;
            }
        }

        /// <remarks/>
        public int F_Submit_From
        {
            get
            {
                return this.f_Submit_FromField;
            }
            set
            {
                this.f_Submit_FromField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class QueryProjectsDTO
    {

        private string orderNameField;

        private bool sortTypeField;

        private string nameField;

        private string supervisorField;

        private string f_Tenant_IDField;

        private System.Nullable<int> f_StatusField;

        private string f_TrackStatusField;

        private System.Nullable<System.DateTime> startTimeField;

        private System.Nullable<System.DateTime> endTimeField;

        private string f_Member_IDField;

        private int f_RoleField;

        private string safetyFactorValueField;

        private string f_Create_User_AccountField;

        /// <remarks/>
        public string OrderName
        {
            get
            {
                return this.orderNameField;
            }
            set
            {
                this.orderNameField = value;
            }
        }

        /// <remarks/>
        public bool SortType
        {
            get
            {
                return this.sortTypeField;
            }
            set
            {
                this.sortTypeField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string Supervisor
        {
            get
            {
                return this.supervisorField;
            }
            set
            {
                this.supervisorField = value;
            }
        }

        /// <remarks/>
        public string F_Tenant_ID
        {
            get
            {
                return this.f_Tenant_IDField;
            }
            set
            {
                this.f_Tenant_IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> F_Status
        {
            get
            {
                return this.f_StatusField;
            }
            set
            {
                this.f_StatusField = value;
            }
        }

        /// <remarks/>
        public string F_TrackStatus
        {
            get
            {
                return this.f_TrackStatusField;
            }
            set
            {
                this.f_TrackStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> EndTime
        {
            get
            {
                return this.endTimeField;
            }
            set
            {
                this.endTimeField = value;
            }
        }

        /// <remarks/>
        public string F_Member_ID
        {
            get
            {
                return this.f_Member_IDField;
            }
            set
            {
                this.f_Member_IDField = value;
            }
        }

        /// <remarks/>
        public int F_Role
        {
            get
            {
                return this.f_RoleField;
            }
            set
            {
                this.f_RoleField = value;
            }
        }

        /// <remarks/>
        public string SafetyFactorValue
        {
            get
            {
                return this.safetyFactorValueField;
            }
            set
            {
                this.safetyFactorValueField = value;
            }
        }

        /// <remarks/>
        public string F_Create_User_Account
        {
            get
            {
                return this.f_Create_User_AccountField;
            }
            set
            {
                this.f_Create_User_AccountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class ProjectTreeAssignDTO
    {

        private System.Guid f_Project_Tree_Assign_IDField;

        private System.Guid f_ProjectTree_IDField;

        private System.Guid f_Project_IDField;

        private System.Guid f_AssignField;

        private System.DateTime f_Assign_TimeField;

        private string f_ExecutorField;

        private string f_Execute_GroupField;

        private System.DateTime f_Plan_Finish_TimeField;

        private string f_Execute_DescField;

        private string f_RemarkField;

        /// <remarks/>
        public System.Guid F_Project_Tree_Assign_ID
        {
            get
            {
                return this.f_Project_Tree_Assign_IDField;
            }
            set
            {
                this.f_Project_Tree_Assign_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_ProjectTree_ID
        {
            get
            {
                return this.f_ProjectTree_IDField;
            }
            set
            {
                this.f_ProjectTree_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_Project_ID
        {
            get
            {
                return this.f_Project_IDField;
            }
            set
            {
                this.f_Project_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_Assign
        {
            get
            {
                return this.f_AssignField;
            }
            set
            {
                this.f_AssignField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_Assign_Time
        {
            get
            {
                return this.f_Assign_TimeField;
            }
            set
            {
                this.f_Assign_TimeField = value;
            }
        }

        /// <remarks/>
        public string F_Executor
        {
            get
            {
                return this.f_ExecutorField;
            }
            set
            {
                this.f_ExecutorField = value;
            }
        }

        /// <remarks/>
        public string F_Execute_Group
        {
            get
            {
                return this.f_Execute_GroupField;
            }
            set
            {
                this.f_Execute_GroupField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_Plan_Finish_Time
        {
            get
            {
                return this.f_Plan_Finish_TimeField;
            }
            set
            {
                this.f_Plan_Finish_TimeField = value;
            }
        }

        /// <remarks/>
        public string F_Execute_Desc
        {
            get
            {
                return this.f_Execute_DescField;
            }
            set
            {
                this.f_Execute_DescField = value;
            }
        }

        /// <remarks/>
        public string F_Remark
        {
            get
            {
                return this.f_RemarkField;
            }
            set
            {
                this.f_RemarkField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class ProjectTreeDTO
    {

        private System.Guid f_ProjectTree_IDField;

        private System.Guid f_Tenant_IDField;

        private string f_NameField;

        private System.Guid f_ParentIDField;

        private bool f_isShowField;

        private string f_Name_PinYinField;

        private int f_OrderIDField;

        private double f_PriceField;

        private int f_StyleField;

        private string f_ModelField;

        private int f_NumberField;

        private string f_RemarkField;

        private string f_BOM_XMLField;

        private System.Guid f_Project_IDField;

        private bool f_Is_ApprovedField;

        private string f_UnitField;

        private string f_Name2Field;

        private string f_SizeField;

        private string f_CAD_No_1Field;

        private string f_CAD_No_2Field;

        private string f_Style2Field;

        private double f_Price2Field;

        private double f_Price4CostField;

        private string winnerSubmitField;

        private string bOMSubmitField;

        private string purchuseSubmitField;

        private int f_Submit_FromField;

        private string f_Other_XMLField;

        /// <remarks/>
        public System.Guid F_ProjectTree_ID
        {
            get
            {
                return this.f_ProjectTree_IDField;
            }
            set
            {
                this.f_ProjectTree_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_Tenant_ID
        {
            get
            {
                return this.f_Tenant_IDField;
            }
            set
            {
                this.f_Tenant_IDField = value;
            }
        }

        /// <remarks/>
        public string F_Name
        {
            get
            {
                return this.f_NameField;
            }
            set
            {
                this.f_NameField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_ParentID
        {
            get
            {
                return this.f_ParentIDField;
            }
            set
            {
                this.f_ParentIDField = value;
            }
        }

        /// <remarks/>
        public bool F_isShow
        {
            get
            {
                return this.f_isShowField;
            }
            set
            {
                this.f_isShowField = value;
            }
        }

        /// <remarks/>
        public string F_Name_PinYin
        {
            get
            {
                return this.f_Name_PinYinField;
            }
            set
            {
                this.f_Name_PinYinField = value;
            }
        }

        /// <remarks/>
        public int F_OrderID
        {
            get
            {
                return this.f_OrderIDField;
            }
            set
            {
                this.f_OrderIDField = value;
            }
        }

        /// <remarks/>
        public double F_Price
        {
            get
            {
                return this.f_PriceField;
            }
            set
            {
                this.f_PriceField = value;
            }
        }

        /// <remarks/>
        public int F_Style
        {
            get
            {
                return this.f_StyleField;
            }
            set
            {
                this.f_StyleField = value;
            }
        }

        /// <remarks/>
        public string F_Model
        {
            get
            {
                return this.f_ModelField;
            }
            set
            {
                this.f_ModelField = value;
            }
        }

        /// <remarks/>
        public int F_Number
        {
            get
            {
                return this.f_NumberField;
            }
            set
            {
                this.f_NumberField = value;
            }
        }

        /// <remarks/>
        public string F_Remark
        {
            get
            {
                return this.f_RemarkField;
            }
            set
            {
                this.f_RemarkField = value;
            }
        }

        /// <remarks/>
        public string F_BOM_XML
        {
            get
            {
                return this.f_BOM_XMLField;
            }
            set
            {
                this.f_BOM_XMLField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_Project_ID
        {
            get
            {
                return this.f_Project_IDField;
            }
            set
            {
                this.f_Project_IDField = value;
            }
        }

        /// <remarks/>
        public bool F_Is_Approved
        {
            get
            {
                return this.f_Is_ApprovedField;
            }
            set
            {
                this.f_Is_ApprovedField = value;
            }
        }

        /// <remarks/>
        public string F_Unit
        {
            get
            {
                return this.f_UnitField;
            }
            set
            {
                this.f_UnitField = value;
            }
        }

        /// <remarks/>
        public string F_Name2
        {
            get
            {
                return this.f_Name2Field;
            }
            set
            {
                this.f_Name2Field = value;
            }
        }

        /// <remarks/>
        public string F_Size
        {
            get
            {
                return this.f_SizeField;
            }
            set
            {
                this.f_SizeField = value;
            }
        }

        /// <remarks/>
        public string F_CAD_No_1
        {
            get
            {
                return this.f_CAD_No_1Field;
            }
            set
            {
                this.f_CAD_No_1Field = value;
            }
        }

        /// <remarks/>
        public string F_CAD_No_2
        {
            get
            {
                return this.f_CAD_No_2Field;
            }
            set
            {
                this.f_CAD_No_2Field = value;
            }
        }

        /// <remarks/>
        public string F_Style2
        {
            get
            {
                return this.f_Style2Field;
            }
            set
            {
                this.f_Style2Field = value;
            }
        }

        /// <remarks/>
        public double F_Price2
        {
            get
            {
                return this.f_Price2Field;
            }
            set
            {
                this.f_Price2Field = value;
            }
        }

        /// <remarks/>
        public double F_Price4Cost
        {
            get
            {
                return this.f_Price4CostField;
            }
            set
            {
                this.f_Price4CostField = value;
            }
        }

        /// <remarks/>
        public string WinnerSubmit
        {
            get
            {
                return this.winnerSubmitField;
            }
            set
            {
                this.winnerSubmitField = value;
            }
        }

        /// <remarks/>
        public string BOMSubmit
        {
            get
            {
                return this.bOMSubmitField;
            }
            set
            {
                this.bOMSubmitField = value;
            }
        }

        /// <remarks/>
        public string PurchuseSubmit
        {
            get
            {
                return this.purchuseSubmitField;
            }
            set
            {
                this.purchuseSubmitField = value;
            }
        }

        /// <remarks/>
        public int F_Submit_From
        {
            get
            {
                return this.f_Submit_FromField;
            }
            set
            {
                this.f_Submit_FromField = value;
            }
        }

        /// <remarks/>
        public string F_Other_XML
        {
            get
            {
                return this.f_Other_XMLField;
            }
            set
            {
                this.f_Other_XMLField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DepartmentDTO
    {

        private System.Guid f_Department_IDField;

        private System.Guid f_ParentIDField;

        private string f_NameField;

        private string f_Name_PinYinField;

        private bool f_isShowField;

        private int f_OrderIDField;

        private System.DateTime f_CreateTimeField;

        /// <remarks/>
        public System.Guid F_Department_ID
        {
            get
            {
                return this.f_Department_IDField;
            }
            set
            {
                this.f_Department_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_ParentID
        {
            get
            {
                return this.f_ParentIDField;
            }
            set
            {
                this.f_ParentIDField = value;
            }
        }

        /// <remarks/>
        public string F_Name
        {
            get
            {
                return this.f_NameField;
            }
            set
            {
                this.f_NameField = value;
            }
        }

        /// <remarks/>
        public string F_Name_PinYin
        {
            get
            {
                return this.f_Name_PinYinField;
            }
            set
            {
                this.f_Name_PinYinField = value;
            }
        }

        /// <remarks/>
        public bool F_isShow
        {
            get
            {
                return this.f_isShowField;
            }
            set
            {
                this.f_isShowField = value;
            }
        }

        /// <remarks/>
        public int F_OrderID
        {
            get
            {
                return this.f_OrderIDField;
            }
            set
            {
                this.f_OrderIDField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_CreateTime
        {
            get
            {
                return this.f_CreateTimeField;
            }
            set
            {
                this.f_CreateTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class BugInfoCollectDTO
    {

        private System.Guid f_IDField;

        private string f_Info_TypeField;

        private string f_Info_ContentField;

        private int f_SoftNameField;

        private System.DateTime f_Submit_DateField;

        /// <remarks/>
        public System.Guid F_ID
        {
            get
            {
                return this.f_IDField;
            }
            set
            {
                this.f_IDField = value;
            }
        }

        /// <remarks/>
        public string F_Info_Type
        {
            get
            {
                return this.f_Info_TypeField;
            }
            set
            {
                this.f_Info_TypeField = value;
            }
        }

        /// <remarks/>
        public string F_Info_Content
        {
            get
            {
                return this.f_Info_ContentField;
            }
            set
            {
                this.f_Info_ContentField = value;
            }
        }

        /// <remarks/>
        public int F_SoftName
        {
            get
            {
                return this.f_SoftNameField;
            }
            set
            {
                this.f_SoftNameField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_Submit_Date
        {
            get
            {
                return this.f_Submit_DateField;
            }
            set
            {
                this.f_Submit_DateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class UserInfoCollectDTO
    {

        private System.Guid f_IDField;

        private System.Guid f_Tenant_IDField;

        private System.Guid f_Member_IDField;

        private string f_Dog_IDField;

        private string f_Info_TypeField;

        private string f_Info_ContentField;

        private System.DateTime f_Submit_DateField;

        private string f_RemarkField;

        /// <remarks/>
        public System.Guid F_ID
        {
            get
            {
                return this.f_IDField;
            }
            set
            {
                this.f_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_Tenant_ID
        {
            get
            {
                return this.f_Tenant_IDField;
            }
            set
            {
                this.f_Tenant_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_Member_ID
        {
            get
            {
                return this.f_Member_IDField;
            }
            set
            {
                this.f_Member_IDField = value;
            }
        }

        /// <remarks/>
        public string F_Dog_ID
        {
            get
            {
                return this.f_Dog_IDField;
            }
            set
            {
                this.f_Dog_IDField = value;
            }
        }

        /// <remarks/>
        public string F_Info_Type
        {
            get
            {
                return this.f_Info_TypeField;
            }
            set
            {
                this.f_Info_TypeField = value;
            }
        }

        /// <remarks/>
        public string F_Info_Content
        {
            get
            {
                return this.f_Info_ContentField;
            }
            set
            {
                this.f_Info_ContentField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_Submit_Date
        {
            get
            {
                return this.f_Submit_DateField;
            }
            set
            {
                this.f_Submit_DateField = value;
            }
        }

        /// <remarks/>
        public string F_Remark
        {
            get
            {
                return this.f_RemarkField;
            }
            set
            {
                this.f_RemarkField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Province
    {

        private string nameField;

        private int countField;

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public int Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SysLogDTO
    {

        private int f_SysLog_IDField;

        private System.Guid f_UserCodeField;

        private string f_UserNameField;

        private string f_LoginIPField;

        private string f_LoginIPStrField;

        private int f_TypeField;

        private int f_OperationField;

        private int f_UserRoleField;

        private System.DateTime f_CreateDateField;

        private string f_OperationSysField;

        private string f_RemarkField;

        private System.Nullable<int> f_ClientNameField;

        /// <remarks/>
        public int F_SysLog_ID
        {
            get
            {
                return this.f_SysLog_IDField;
            }
            set
            {
                this.f_SysLog_IDField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_UserCode
        {
            get
            {
                return this.f_UserCodeField;
            }
            set
            {
                this.f_UserCodeField = value;
            }
        }

        /// <remarks/>
        public string F_UserName
        {
            get
            {
                return this.f_UserNameField;
            }
            set
            {
                this.f_UserNameField = value;
            }
        }

        /// <remarks/>
        public string F_LoginIP
        {
            get
            {
                return this.f_LoginIPField;
            }
            set
            {
                this.f_LoginIPField = value;
            }
        }

        /// <remarks/>
        public string F_LoginIPStr
        {
            get
            {
                return this.f_LoginIPStrField;
            }
            set
            {
                this.f_LoginIPStrField = value;
            }
        }

        /// <remarks/>
        public int F_Type
        {
            get
            {
                return this.f_TypeField;
            }
            set
            {
                this.f_TypeField = value;
            }
        }

        /// <remarks/>
        public int F_Operation
        {
            get
            {
                return this.f_OperationField;
            }
            set
            {
                this.f_OperationField = value;
            }
        }

        /// <remarks/>
        public int F_UserRole
        {
            get
            {
                return this.f_UserRoleField;
            }
            set
            {
                this.f_UserRoleField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_CreateDate
        {
            get
            {
                return this.f_CreateDateField;
            }
            set
            {
                this.f_CreateDateField = value;
            }
        }

        /// <remarks/>
        public string F_OperationSys
        {
            get
            {
                return this.f_OperationSysField;
            }
            set
            {
                this.f_OperationSysField = value;
            }
        }

        /// <remarks/>
        public string F_Remark
        {
            get
            {
                return this.f_RemarkField;
            }
            set
            {
                this.f_RemarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> F_ClientName
        {
            get
            {
                return this.f_ClientNameField;
            }
            set
            {
                this.f_ClientNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class QueryLogsDTO
    {

        private string orderNameField;

        private bool sortTypeField;

        private string queryStrField;

        private string nameField;

        private string operationField;

        private System.Nullable<System.DateTime> startTimeField;

        private System.Nullable<System.DateTime> endTimeField;

        private string tenantIDField;

        private System.Nullable<int> f_ClientNameField;

        private int showOnlyOneField;

        private bool showGuestField;

        /// <remarks/>
        public string OrderName
        {
            get
            {
                return this.orderNameField;
            }
            set
            {
                this.orderNameField = value;
            }
        }

        /// <remarks/>
        public bool SortType
        {
            get
            {
                return this.sortTypeField;
            }
            set
            {
                this.sortTypeField = value;
            }
        }

        /// <remarks/>
        public string QueryStr
        {
            get
            {
                return this.queryStrField;
            }
            set
            {
                this.queryStrField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string Operation
        {
            get
            {
                return this.operationField;
            }
            set
            {
                this.operationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> EndTime
        {
            get
            {
                return this.endTimeField;
            }
            set
            {
                this.endTimeField = value;
            }
        }

        /// <remarks/>
        public string TenantID
        {
            get
            {
                return this.tenantIDField;
            }
            set
            {
                this.tenantIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> F_ClientName
        {
            get
            {
                return this.f_ClientNameField;
            }
            set
            {
                this.f_ClientNameField = value;
            }
        }

        /// <remarks/>
        public int ShowOnlyOne
        {
            get
            {
                return this.showOnlyOneField;
            }
            set
            {
                this.showOnlyOneField = value;
            }
        }

        /// <remarks/>
        public bool ShowGuest
        {
            get
            {
                return this.showGuestField;
            }
            set
            {
                this.showGuestField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class QueryMessageDTO
    {

        private string orderNameField;

        private bool sortTypeField;

        private string titleField;

        private string contentField;

        private System.Nullable<System.DateTime> startTimeField;

        private System.Nullable<System.DateTime> endTimeField;

        private System.Nullable<int> haveReadField;

        private string contentSourceField;

        /// <remarks/>
        public string OrderName
        {
            get
            {
                return this.orderNameField;
            }
            set
            {
                this.orderNameField = value;
            }
        }

        /// <remarks/>
        public bool SortType
        {
            get
            {
                return this.sortTypeField;
            }
            set
            {
                this.sortTypeField = value;
            }
        }

        /// <remarks/>
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public string Content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> EndTime
        {
            get
            {
                return this.endTimeField;
            }
            set
            {
                this.endTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> HaveRead
        {
            get
            {
                return this.haveReadField;
            }
            set
            {
                this.haveReadField = value;
            }
        }

        /// <remarks/>
        public string ContentSource
        {
            get
            {
                return this.contentSourceField;
            }
            set
            {
                this.contentSourceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class MessageDTO
    {

        private System.Guid f_Msg_IDField;

        private System.DateTime f_CreatedDateField;

        private string f_ContentField;

        private string f_TitleField;

        private System.Guid f_Msg_Origin_IDField;

        /// <remarks/>
        public System.Guid F_Msg_ID
        {
            get
            {
                return this.f_Msg_IDField;
            }
            set
            {
                this.f_Msg_IDField = value;
            }
        }

        /// <remarks/>
        public System.DateTime F_CreatedDate
        {
            get
            {
                return this.f_CreatedDateField;
            }
            set
            {
                this.f_CreatedDateField = value;
            }
        }

        /// <remarks/>
        public string F_Content
        {
            get
            {
                return this.f_ContentField;
            }
            set
            {
                this.f_ContentField = value;
            }
        }

        /// <remarks/>
        public string F_Title
        {
            get
            {
                return this.f_TitleField;
            }
            set
            {
                this.f_TitleField = value;
            }
        }

        /// <remarks/>
        public System.Guid F_Msg_Origin_ID
        {
            get
            {
                return this.f_Msg_Origin_IDField;
            }
            set
            {
                this.f_Msg_Origin_IDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class QueryJournalsDTO
    {

        private string f_Project_IDField;

        private string nameField;

        private string f_Create_User_AccountField;

        private System.Nullable<System.DateTime> startTimeField;

        private System.Nullable<System.DateTime> endTimeField;



        /// <remarks/>
        public string F_Project_ID
        {
            get
            {
                return this.f_Project_IDField;
            }
            set
            {
                this.f_Project_IDField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string F_Create_User_Account
        {
            get
            {
                return this.f_Create_User_AccountField;
            }
            set
            {
                this.f_Create_User_AccountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> EndTime
        {
            get
            {
                return this.endTimeField;
            }
            set
            {
                this.endTimeField = value;
            }
        }
    }
}

#pragma warning restore 1591
