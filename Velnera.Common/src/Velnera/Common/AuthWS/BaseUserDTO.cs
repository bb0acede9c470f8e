using System;

namespace Velnera.Common.AuthWS
{
    /// <summary>
    /// 基础用户数据传输对象
    /// </summary>
    /// <remarks>添加基础用户数据传输对象类，所有的用户数据传输类需从此类继承。</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SysUserDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryDTO))]
    public class BaseUserDTO
    {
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

        public System.Guid guid
        {
            get
            {
                return this.guidField;
            }
            set
            {
                this.guidField = value;
            }
        }

        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }

        public int OrderId
        {
            get
            {
                return this.orderIdField;
            }
            set
            {
                this.orderIdField = value;
            }
        }

        public short OperateType
        {
            get
            {
                return this.operateTypeField;
            }
            set
            {
                this.operateTypeField = value;
            }
        }

        public string OperateRemark
        {
            get
            {
                return this.operateRemarkField;
            }
            set
            {
                this.operateRemarkField = value;
            }
        }

        public string CreateUserAccount
        {
            get
            {
                return this.createUserAccountField;
            }
            set
            {
                this.createUserAccountField = value;
            }
        }

        public System.DateTime CreateTime
        {
            get
            {
                return this.createTimeField;
            }
            set
            {
                this.createTimeField = value;
            }
        }

        public string LastModifyUserAccount
        {
            get
            {
                return this.lastModifyUserAccountField;
            }
            set
            {
                this.lastModifyUserAccountField = value;
            }
        }

        public System.DateTime LastModifyTime
        {
            get
            {
                return this.lastModifyTimeField;
            }
            set
            {
                this.lastModifyTimeField = value;
            }
        }

        public string AuditUserAccount
        {
            get
            {
                return this.auditUserAccountField;
            }
            set
            {
                this.auditUserAccountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AuditTime
        {
            get
            {
                return this.auditTimeField;
            }
            set
            {
                this.auditTimeField = value;
            }
        }

        public short AuditStatus
        {
            get
            {
                return this.auditStatusField;
            }
            set
            {
                this.auditStatusField = value;
            }
        }

        public string AuditRemark
        {
            get
            {
                return this.auditRemarkField;
            }
            set
            {
                this.auditRemarkField = value;
            }
        }

        public string LoginId
        {
            get
            {
                return this.loginIdField;
            }
            set
            {
                this.loginIdField = value;
            }
        }

        public string Passwords
        {
            get
            {
                return this.passwordsField;
            }
            set
            {
                this.passwordsField = value;
            }
        }

        public string Passwords4Manage
        {
            get
            {
                return this.passwords4ManageField;
            }
            set
            {
                this.passwords4ManageField = value;
            }
        }

        public bool IsAccountLocked
        {
            get
            {
                return this.isAccountLockedField;
            }
            set
            {
                this.isAccountLockedField = value;
            }
        }

        public string RegisterIP
        {
            get
            {
                return this.registerIPField;
            }
            set
            {
                this.registerIPField = value;
            }
        }

        public int UserType
        {
            get
            {
                return this.userTypeField;
            }
            set
            {
                this.userTypeField = value;
            }
        }

        public string Fax
        {
            get
            {
                return this.faxField;
            }
            set
            {
                this.faxField = value;
            }
        }

        public string Tel
        {
            get
            {
                return this.telField;
            }
            set
            {
                this.telField = value;
            }
        }

        public string Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        public string Url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
            }
        }

        public string Contact
        {
            get
            {
                return this.contactField;
            }
            set
            {
                this.contactField = value;
            }
        }

        public string ZipCode
        {
            get
            {
                return this.zipCodeField;
            }
            set
            {
                this.zipCodeField = value;
            }
        }

        public string EnglishShortName
        {
            get
            {
                return this.englishShortNameField;
            }
            set
            {
                this.englishShortNameField = value;
            }
        }

        public int MaxLgoinNumber
        {
            get
            {
                return this.maxLgoinNumberField;
            }
            set
            {
                this.maxLgoinNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Expiry_Date
        {
            get
            {
                return this.expiry_DateField;
            }
            set
            {
                this.expiry_DateField = value;
            }
        }

        public bool IsAdminLogin
        {
            get
            {
                return this.isAdminLoginField;
            }
            set
            {
                this.isAdminLoginField = value;
            }
        }

        public string NickName
        {
            get
            {
                return this.nickNameField;
            }
            set
            {
                this.nickNameField = value;
            }
        }

        public string SubLoginId
        {
            get
            {
                return this.subLoginIdField;
            }
            set
            {
                this.subLoginIdField = value;
            }
        }

        public string SubMemberId
        {
            get
            {
                return this.subMemberIdField;
            }
            set
            {
                this.subMemberIdField = value;
            }
        }

        public string SubRole
        {
            get
            {
                return this.subRoleField;
            }
            set
            {
                this.subRoleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FactoryDTO : BaseUserDTO
    {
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

        public string NamePinYin
        {
            get
            {
                return this.namePinYinField;
            }
            set
            {
                this.namePinYinField = value;
            }
        }

        public string Origin
        {
            get
            {
                return this.originField;
            }
            set
            {
                this.originField = value;
            }
        }

        public bool IsForeign
        {
            get
            {
                return this.isForeignField;
            }
            set
            {
                this.isForeignField = value;
            }
        }

        public string Logo
        {
            get
            {
                return this.logoField;
            }
            set
            {
                this.logoField = value;
            }
        }

        public string TaxAccount
        {
            get
            {
                return this.taxAccountField;
            }
            set
            {
                this.taxAccountField = value;
            }
        }

        public string BankAccount
        {
            get
            {
                return this.bankAccountField;
            }
            set
            {
                this.bankAccountField = value;
            }
        }

        public bool IsShow
        {
            get
            {
                return this.isShowField;
            }
            set
            {
                this.isShowField = value;
            }
        }

        public string ShortName
        {
            get
            {
                return this.shortNameField;
            }
            set
            {
                this.shortNameField = value;
            }
        }

        public string Brand
        {
            get
            {
                return this.brandField;
            }
            set
            {
                this.brandField = value;
            }
        }

        public bool IsAdministrator
        {
            get
            {
                return this.isAdministratorField;
            }
            set
            {
                this.isAdministratorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SysUserDTO : BaseUserDTO
    {
        private int userRoleField;

        public int UserRole
        {
            get
            {
                return this.userRoleField;
            }
            set
            {
                this.userRoleField = value;
            }
        }
    }
}
