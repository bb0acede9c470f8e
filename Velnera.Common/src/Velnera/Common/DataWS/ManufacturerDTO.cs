using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services; 
using System.Xml.Serialization; 

namespace Velnera.Common.DataWS
{ 
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ManufacturerDTO {
        
        private System.Guid manufacturerIdField;
        
        private string nameField;
        
        private string shortNameField;
        
        private string englishShortNameField;
        
        private string namePinyInField;
        
        private string brandField;
        
        private string originField;
        
        private bool isForeignField;
        
        private string logoField;
        
        private string emailField;
        
        private string urlField;
        
        private string addressField;
        
        private string zipCodeField;
        
        private string contactField;
        
        private string telField;
        
        private string faxField;
        
        private string taxAccountField;
        
        private string bankAccountField;
        
        private string remarkField;
        
        private System.DateTime createTimeField;
        
        private bool isDisabledField;
        
        private int orderIdField;
        
        private string f_InitialsField;
        
        private System.DateTime f_DataUpdateTimeField;
        
        private int f_HaveImportedField;
        
        private int f_HaveIndexedField;
        
        private int f_ProductCountsField;
        
        private string f_Issue_DateField;
        
        private bool f_IsNewField;
        
        public System.Guid ManufacturerId {
            get {
                return this.manufacturerIdField;
            }
            set {
                this.manufacturerIdField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
        
        public string EnglishShortName {
            get {
                return this.englishShortNameField;
            }
            set {
                this.englishShortNameField = value;
            }
        }
        
        public string NamePinyIn {
            get {
                return this.namePinyInField;
            }
            set {
                this.namePinyInField = value;
            }
        }
        
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        public bool IsForeign {
            get {
                return this.isForeignField;
            }
            set {
                this.isForeignField = value;
            }
        }
        
        public string Logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string TaxAccount {
            get {
                return this.taxAccountField;
            }
            set {
                this.taxAccountField = value;
            }
        }
        
        public string BankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public System.DateTime CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        public bool IsDisabled {
            get {
                return this.isDisabledField;
            }
            set {
                this.isDisabledField = value;
            }
        }
        
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        public string F_Initials {
            get {
                return this.f_InitialsField;
            }
            set {
                this.f_InitialsField = value;
            }
        }
        
        public System.DateTime F_DataUpdateTime {
            get {
                return this.f_DataUpdateTimeField;
            }
            set {
                this.f_DataUpdateTimeField = value;
            }
        }
        
        public int F_HaveImported {
            get {
                return this.f_HaveImportedField;
            }
            set {
                this.f_HaveImportedField = value;
            }
        }
        
        public int F_HaveIndexed {
            get {
                return this.f_HaveIndexedField;
            }
            set {
                this.f_HaveIndexedField = value;
            }
        }
        
        public int F_ProductCounts {
            get {
                return this.f_ProductCountsField;
            }
            set {
                this.f_ProductCountsField = value;
            }
        }
        
        public string F_Issue_Date {
            get {
                return this.f_Issue_DateField;
            }
            set {
                this.f_Issue_DateField = value;
            }
        }
        
        public bool F_IsNew {
            get {
                return this.f_IsNewField;
            }
            set {
                this.f_IsNewField = value;
            }
        }
    }
    #pragma warning restore 1591
}
