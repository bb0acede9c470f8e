namespace Velnera.Common.DataWS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectTemplateBomDTO {
        
        private string f_BOM_IDField;
        
        private string f_ProjectTemplateTree_IDField;
        
        private string f_Parent_BOM_IDField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        private string f_UnitField;
        
        private double f_NumbersField;
        
        private double f_TotalPriceField;
        
        private double f_TotalPrice_FormulaField;
        
        private string f_ManufacturerField;
        
        private string f_SeriesField;
        
        private double f_Marked_PriceField;
        
        private double f_Marked_Price_FormulaField;
        
        private double f_DiscountField;
        
        private double f_Cost_PriceField;
        
        private string f_Quotation_FactorField;
        
        private double f_Market_PriceField;
        
        private double t_Supplier_DiscountField;
        
        private string t_SupplierField;
        
        private int f_OrderIdField;
        
        private int t_DataTypeField;
        
        private int t_DataSourcesTypeField;
        
        private int t_DqShopping_GoodsIdField;
        
        private string f_SupplierField;
        
        private string f_OrderNOField;
        
        private System.Guid f_Product_IDField;
        
        /// <remarks/>
        public string F_BOM_ID {
            get {
                return this.f_BOM_IDField;
            }
            set {
                this.f_BOM_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_ProjectTemplateTree_ID {
            get {
                return this.f_ProjectTemplateTree_IDField;
            }
            set {
                this.f_ProjectTemplateTree_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Parent_BOM_ID {
            get {
                return this.f_Parent_BOM_IDField;
            }
            set {
                this.f_Parent_BOM_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        /// <remarks/>
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
        
        /// <remarks/>
        public string F_Unit {
            get {
                return this.f_UnitField;
            }
            set {
                this.f_UnitField = value;
            }
        }
        
        /// <remarks/>
        public double F_Numbers {
            get {
                return this.f_NumbersField;
            }
            set {
                this.f_NumbersField = value;
            }
        }
        
        /// <remarks/>
        public double F_TotalPrice {
            get {
                return this.f_TotalPriceField;
            }
            set {
                this.f_TotalPriceField = value;
            }
        }
        
        /// <remarks/>
        public double F_TotalPrice_Formula {
            get {
                return this.f_TotalPrice_FormulaField;
            }
            set {
                this.f_TotalPrice_FormulaField = value;
            }
        }
        
        /// <remarks/>
        public string F_Manufacturer {
            get {
                return this.f_ManufacturerField;
            }
            set {
                this.f_ManufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string F_Series {
            get {
                return this.f_SeriesField;
            }
            set {
                this.f_SeriesField = value;
            }
        }
        
        /// <remarks/>
        public double F_Marked_Price {
            get {
                return this.f_Marked_PriceField;
            }
            set {
                this.f_Marked_PriceField = value;
            }
        }
        
        /// <remarks/>
        public double F_Marked_Price_Formula {
            get {
                return this.f_Marked_Price_FormulaField;
            }
            set {
                this.f_Marked_Price_FormulaField = value;
            }
        }
        
        /// <remarks/>
        public double F_Discount {
            get {
                return this.f_DiscountField;
            }
            set {
                this.f_DiscountField = value;
            }
        }
        
        /// <remarks/>
        public double F_Cost_Price {
            get {
                return this.f_Cost_PriceField;
            }
            set {
                this.f_Cost_PriceField = value;
            }
        }
        
        /// <remarks/>
        public string F_Quotation_Factor {
            get {
                return this.f_Quotation_FactorField;
            }
            set {
                this.f_Quotation_FactorField = value;
            }
        }
        
        /// <remarks/>
        public double F_Market_Price {
            get {
                return this.f_Market_PriceField;
            }
            set {
                this.f_Market_PriceField = value;
            }
        }
        
        /// <remarks/>
        public double T_Supplier_Discount {
            get {
                return this.t_Supplier_DiscountField;
            }
            set {
                this.t_Supplier_DiscountField = value;
            }
        }
        
        /// <remarks/>
        public string T_Supplier {
            get {
                return this.t_SupplierField;
            }
            set {
                this.t_SupplierField = value;
            }
        }
        
        /// <remarks/>
        public int F_OrderId {
            get {
                return this.f_OrderIdField;
            }
            set {
                this.f_OrderIdField = value;
            }
        }
        
        /// <remarks/>
        public int T_DataType {
            get {
                return this.t_DataTypeField;
            }
            set {
                this.t_DataTypeField = value;
            }
        }
        
        /// <remarks/>
        public int T_DataSourcesType {
            get {
                return this.t_DataSourcesTypeField;
            }
            set {
                this.t_DataSourcesTypeField = value;
            }
        }
        
        /// <remarks/>
        public int T_DqShopping_GoodsId {
            get {
                return this.t_DqShopping_GoodsIdField;
            }
            set {
                this.t_DqShopping_GoodsIdField = value;
            }
        }
        
        /// <remarks/>
        public string F_Supplier {
            get {
                return this.f_SupplierField;
            }
            set {
                this.f_SupplierField = value;
            }
        }
        
        /// <remarks/>
        public string F_OrderNO {
            get {
                return this.f_OrderNOField;
            }
            set {
                this.f_OrderNOField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid F_Product_ID {
            get {
                return this.f_Product_IDField;
            }
            set {
                this.f_Product_IDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SysUserDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryDTO))]
    public partial class BaseUserDTO {
        private System.Guid guidField;
        
        private string userNameField;
        
        private string emailField;
        
        private string remarkField;
        
        private int orderIdField;
        
        private short operateTypeField;
        
        private string operateRemarkField;
        
        private string createUserAccountField;
        
        private System.DateTime createTimeField;
        
        private string lastModifyUserAccountField;
        
        private System.DateTime lastModifyTimeField;
        
        private string auditUserAccountField;
        
        private System.Nullable<System.DateTime> auditTimeField;
        
        private short auditStatusField;
        
        private string auditRemarkField;
        
        private string loginIdField;
        
        private string passwordsField;
        
        private string passwords4ManageField;
        
        private bool isAccountLockedField;
        
        private string registerIPField;
        
        private int userTypeField;
        
        private string faxField;
        
        private string telField;
        
        private string addressField;
        
        private string urlField;
        
        private string contactField;
        
        private string zipCodeField;
        
        private string englishShortNameField;
        
        private int maxLgoinNumberField;
        
        private System.Nullable<System.DateTime> expiry_DateField;
        
        private bool isAdminLoginField;
        
        private string nickNameField;
        
        private string subLoginIdField;
        
        private string subMemberIdField;
        
        private string subRoleField;
        
        /// <remarks/>
        public System.Guid guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        public short OperateType {
            get {
                return this.operateTypeField;
            }
            set {
                this.operateTypeField = value;
            }
        }
        
        /// <remarks/>
        public string OperateRemark {
            get {
                return this.operateRemarkField;
            }
            set {
                this.operateRemarkField = value;
            }
        }
        
        /// <remarks/>
        public string CreateUserAccount {
            get {
                return this.createUserAccountField;
            }
            set {
                this.createUserAccountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        /// <remarks/>
        public string LastModifyUserAccount {
            get {
                return this.lastModifyUserAccountField;
            }
            set {
                this.lastModifyUserAccountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastModifyTime {
            get {
                return this.lastModifyTimeField;
            }
            set {
                this.lastModifyTimeField = value;
            }
        }
        
        /// <remarks/>
        public string AuditUserAccount {
            get {
                return this.auditUserAccountField;
            }
            set {
                this.auditUserAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AuditTime {
            get {
                return this.auditTimeField;
            }
            set {
                this.auditTimeField = value;
            }
        }
        
        /// <remarks/>
        public short AuditStatus {
            get {
                return this.auditStatusField;
            }
            set {
                this.auditStatusField = value;
            }
        }
        
        /// <remarks/>
        public string AuditRemark {
            get {
                return this.auditRemarkField;
            }
            set {
                this.auditRemarkField = value;
            }
        }
        
        /// <remarks/>
        public string LoginId {
            get {
                return this.loginIdField;
            }
            set {
                this.loginIdField = value;
            }
        }
        
        /// <remarks/>
        public string Passwords {
            get {
                return this.passwordsField;
            }
            set {
                this.passwordsField = value;
            }
        }
        
        /// <remarks/>
        public string Passwords4Manage {
            get {
                return this.passwords4ManageField;
            }
            set {
                this.passwords4ManageField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAccountLocked {
            get {
                return this.isAccountLockedField;
            }
            set {
                this.isAccountLockedField = value;
            }
        }
        
        /// <remarks/>
        public string RegisterIP {
            get {
                return this.registerIPField;
            }
            set {
                this.registerIPField = value;
            }
        }
        
        /// <remarks/>
        public int UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string EnglishShortName {
            get {
                return this.englishShortNameField;
            }
            set {
                this.englishShortNameField = value;
            }
        }
        
        /// <remarks/>
        public int MaxLgoinNumber {
            get {
                return this.maxLgoinNumberField;
            }
            set {
                this.maxLgoinNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Expiry_Date {
            get {
                return this.expiry_DateField;
            }
            set {
                this.expiry_DateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAdminLogin {
            get {
                return this.isAdminLoginField;
            }
            set {
                this.isAdminLoginField = value;
            }
        }
        
        /// <remarks/>
        public string NickName {
            get {
                return this.nickNameField;
            }
            set {
                this.nickNameField = value;
            }
        }
        
        /// <remarks/>
        public string SubLoginId {
            get {
                return this.subLoginIdField;
            }
            set {
                this.subLoginIdField = value;
            }
        }
        
        /// <remarks/>
        public string SubMemberId {
            get {
                return this.subMemberIdField;
            }
            set {
                this.subMemberIdField = value;
            }
        }
        
        /// <remarks/>
        public string SubRole {
            get {
                return this.subRoleField;
            }
            set {
                this.subRoleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryDTO : BaseUserDTO {
        
        private string namePinYinField;
        
        private string originField;
        
        private bool isForeignField;
        
        private string logoField;
        
        private string taxAccountField;
        
        private string bankAccountField;
        
        private bool isShowField;
        
        private string shortNameField;
        
        private string brandField;
        
        private bool isAdministratorField;
        
        /// <remarks/>
        public string NamePinYin {
            get {
                return this.namePinYinField;
            }
            set {
                this.namePinYinField = value;
            }
        }
        
        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public bool IsForeign {
            get {
                return this.isForeignField;
            }
            set {
                this.isForeignField = value;
            }
        }
        
        /// <remarks/>
        public string Logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
            }
        }
        
        /// <remarks/>
        public string TaxAccount {
            get {
                return this.taxAccountField;
            }
            set {
                this.taxAccountField = value;
            }
        }
        
        /// <remarks/>
        public string BankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
            }
        }
        
        /// <remarks/>
        public bool IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        /// <remarks/>
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
        
        /// <remarks/>
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAdministrator {
            get {
                return this.isAdministratorField;
            }
            set {
                this.isAdministratorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SysUserDTO : BaseUserDTO {
        
        private int userRoleField;
        
        /// <remarks/>
        public int UserRole {
            get {
                return this.userRoleField;
            }
            set {
                this.userRoleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QuerySysUserDTO {
        
        private System.Nullable<bool> isShowField;
        
        private System.Nullable<bool> isAccountLockedField;
        
        private string nameField;
        
        private string emailField;
        
        private string addressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsAccountLocked {
            get {
                return this.isAccountLockedField;
            }
            set {
                this.isAccountLockedField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryFactoryBusDTO {
        
        private bool isShowField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        /// <remarks/>
        public bool IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        /// <remarks/>
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        /// <remarks/>
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryFactoryDrawerDTO {
        
        private bool isShowField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        /// <remarks/>
        public bool IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        /// <remarks/>
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        /// <remarks/>
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryBusDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryDrawerDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryCabinetDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryProductDTO))]
    public partial class BaseFactoryPrivateDTO {
        
        private System.Guid f_Factory_IDField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        private double f_PriceField;
        
        private int f_Order_IDField;
        
        private string f_Other_IDField;
        
        private string f_RemarkField;
        
        private System.DateTime f_Issue_DateField;
        
        private bool f_isShowField;
        
        private string f_NamePinYinField;
        
        private int f_UseCountField;
        
        private int f_IsDeletedField;
        
        private string f_Last_Modify_User_AccountField;
        
        private System.DateTime f_Last_Modify_TimeField;
        
        /// <remarks/>
        public System.Guid F_Factory_ID {
            get {
                return this.f_Factory_IDField;
            }
            set {
                this.f_Factory_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        /// <remarks/>
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
        
        /// <remarks/>
        public double F_Price {
            get {
                return this.f_PriceField;
            }
            set {
                this.f_PriceField = value;
            }
        }
        
        /// <remarks/>
        public int F_Order_ID {
            get {
                return this.f_Order_IDField;
            }
            set {
                this.f_Order_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Other_ID {
            get {
                return this.f_Other_IDField;
            }
            set {
                this.f_Other_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Remark {
            get {
                return this.f_RemarkField;
            }
            set {
                this.f_RemarkField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime F_Issue_Date {
            get {
                return this.f_Issue_DateField;
            }
            set {
                this.f_Issue_DateField = value;
            }
        }
        
        /// <remarks/>
        public bool F_isShow {
            get {
                return this.f_isShowField;
            }
            set {
                this.f_isShowField = value;
            }
        }
        
        /// <remarks/>
        public string F_NamePinYin {
            get {
                return this.f_NamePinYinField;
            }
            set {
                this.f_NamePinYinField = value;
            }
        }
        
        /// <remarks/>
        public int F_UseCount {
            get {
                return this.f_UseCountField;
            }
            set {
                this.f_UseCountField = value;
            }
        }
        
        /// <remarks/>
        public int F_IsDeleted {
            get {
                return this.f_IsDeletedField;
            }
            set {
                this.f_IsDeletedField = value;
            }
        }
        
        /// <remarks/>
        public string F_Last_Modify_User_Account {
            get {
                return this.f_Last_Modify_User_AccountField;
            }
            set {
                this.f_Last_Modify_User_AccountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime F_Last_Modify_Time {
            get {
                return this.f_Last_Modify_TimeField;
            }
            set {
                this.f_Last_Modify_TimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryProductDTO : BaseFactoryPrivateDTO {
        
        private System.Guid f_Product_IDField;
        
        private string f_ProductAppendixField;
        
        private string f_UnitField;
        
        private string f_Dq123_IDField;
        
        private string f_Manufacturer_NameField;
        
        private string f_Manufacturer_ShortNameField;
        
        private string f_ProductAppendix_CustomIDField;
        
        private string f_DataSourcesTypeField;
        
        private double f_Purchase_PriceField;
        
        private double f_Purchase_DiscountField;
        
        private double f_Quoting_DiscountField;
        
        private string f_PriceDetailField;
        
        private System.Guid f_Member_ID4FactoryField;
        
        /// <remarks/>
        public System.Guid F_Product_ID {
            get {
                return this.f_Product_IDField;
            }
            set {
                this.f_Product_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_ProductAppendix {
            get {
                return this.f_ProductAppendixField;
            }
            set {
                this.f_ProductAppendixField = value;
            }
        }
        
        /// <remarks/>
        public string F_Unit {
            get {
                return this.f_UnitField;
            }
            set {
                this.f_UnitField = value;
            }
        }
        
        /// <remarks/>
        public string F_Dq123_ID {
            get {
                return this.f_Dq123_IDField;
            }
            set {
                this.f_Dq123_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Manufacturer_Name {
            get {
                return this.f_Manufacturer_NameField;
            }
            set {
                this.f_Manufacturer_NameField = value;
            }
        }
        
        /// <remarks/>
        public string F_Manufacturer_ShortName {
            get {
                return this.f_Manufacturer_ShortNameField;
            }
            set {
                this.f_Manufacturer_ShortNameField = value;
            }
        }
        
        /// <remarks/>
        public string F_ProductAppendix_CustomID {
            get {
                return this.f_ProductAppendix_CustomIDField;
            }
            set {
                this.f_ProductAppendix_CustomIDField = value;
            }
        }
        
        /// <remarks/>
        public string F_DataSourcesType {
            get {
                return this.f_DataSourcesTypeField;
            }
            set {
                this.f_DataSourcesTypeField = value;
            }
        }
        
        /// <remarks/>
        public double F_Purchase_Price {
            get {
                return this.f_Purchase_PriceField;
            }
            set {
                this.f_Purchase_PriceField = value;
            }
        }
        
        /// <remarks/>
        public double F_Purchase_Discount {
            get {
                return this.f_Purchase_DiscountField;
            }
            set {
                this.f_Purchase_DiscountField = value;
            }
        }
        
        /// <remarks/>
        public double F_Quoting_Discount {
            get {
                return this.f_Quoting_DiscountField;
            }
            set {
                this.f_Quoting_DiscountField = value;
            }
        }
        
        /// <remarks/>
        public string F_PriceDetail {
            get {
                return this.f_PriceDetailField;
            }
            set {
                this.f_PriceDetailField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid F_Member_ID4Factory {
            get {
                return this.f_Member_ID4FactoryField;
            }
            set {
                this.f_Member_ID4FactoryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryBusDTO : BaseFactoryPrivateDTO {
        
        private System.Guid f_Bus_IDField;
        
        private int f_TypeField;
        
        /// <remarks/>
        public System.Guid F_Bus_ID {
            get {
                return this.f_Bus_IDField;
            }
            set {
                this.f_Bus_IDField = value;
            }
        }
        
        /// <remarks/>
        public int F_Type {
            get {
                return this.f_TypeField;
            }
            set {
                this.f_TypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryDrawerDTO : BaseFactoryPrivateDTO {
        
        private System.Guid f_Drawer_IDField;
        
        /// <remarks/>
        public System.Guid F_Drawer_ID {
            get {
                return this.f_Drawer_IDField;
            }
            set {
                this.f_Drawer_IDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryCabinetDTO : BaseFactoryPrivateDTO {
        
        private System.Guid f_Cabinet_IDField;
        
        /// <remarks/>
        public System.Guid F_Cabinet_ID {
            get {
                return this.f_Cabinet_IDField;
            }
            set {
                this.f_Cabinet_IDField = value;
            }
        }
    }
}
