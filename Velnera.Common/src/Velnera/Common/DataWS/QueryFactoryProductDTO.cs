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
    public partial class QueryFactoryProductDTO {
        
        private string idField;
        
        private bool isShowField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        private string f_Manufacturer_NameField;
        
        private string orderNameField;
        
        private bool orderTypeField;
        
        private string f_Factory_IDField;
        
        private System.Nullable<System.DateTime> issueDateFromField;
        
        private System.Nullable<System.DateTime> issueDateToField;
        
        private int dq123_MarkField;
        
        private string f_Factory_nameField;
        
        private bool isFactoryField;
        
        private string f_DataSourcesTypeField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
        
        public string F_Manufacturer_Name {
            get {
                return this.f_Manufacturer_NameField;
            }
            set {
                this.f_Manufacturer_NameField = value;
            }
        }
        
        public string OrderName {
            get {
                return this.orderNameField;
            }
            set {
                this.orderNameField = value;
            }
        }
        
        public bool OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        public string F_Factory_ID {
            get {
                return this.f_Factory_IDField;
            }
            set {
                this.f_Factory_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> IssueDateFrom {
            get {
                return this.issueDateFromField;
            }
            set {
                this.issueDateFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> IssueDateTo {
            get {
                return this.issueDateToField;
            }
            set {
                this.issueDateToField = value;
            }
        }
        
        public int Dq123_Mark {
            get {
                return this.dq123_MarkField;
            }
            set {
                this.dq123_MarkField = value;
            }
        }
        
        public string F_Factory_name {
            get {
                return this.f_Factory_nameField;
            }
            set {
                this.f_Factory_nameField = value;
            }
        }
        
        public bool IsFactory {
            get {
                return this.isFactoryField;
            }
            set {
                this.isFactoryField = value;
            }
        }
        
        public string F_DataSourcesType {
            get {
                return this.f_DataSourcesTypeField;
            }
            set {
                this.f_DataSourcesTypeField = value;
            }
        }
    }
    #pragma warning restore 1591
}
