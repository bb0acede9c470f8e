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
    public partial class ErrorCorrectDTO {
        
        private int errorCorrect_IDField;
        
        private System.Guid product_IDField;
        
        private System.Guid userCodeField;
        
        private string userNameField;
        
        private string loginIPField;
        
        private System.DateTime createDateField;
        
        private float newPriceField;
        
        private string replaceProductField;
        
        private string otherField;
        
        private System.Guid f_Manufacturer_IDField;
        
        private System.Guid f_Member_IDField;
        
        public int ErrorCorrect_ID {
            get {
                return this.errorCorrect_IDField;
            }
            set {
                this.errorCorrect_IDField = value;
            }
        }
        
        public System.Guid Product_ID {
            get {
                return this.product_IDField;
            }
            set {
                this.product_IDField = value;
            }
        }
        
        public System.Guid UserCode {
            get {
                return this.userCodeField;
            }
            set {
                this.userCodeField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string LoginIP {
            get {
                return this.loginIPField;
            }
            set {
                this.loginIPField = value;
            }
        }
        
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        public float NewPrice {
            get {
                return this.newPriceField;
            }
            set {
                this.newPriceField = value;
            }
        }
        
        public string ReplaceProduct {
            get {
                return this.replaceProductField;
            }
            set {
                this.replaceProductField = value;
            }
        }
        
        public string Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        public System.Guid F_Manufacturer_ID {
            get {
                return this.f_Manufacturer_IDField;
            }
            set {
                this.f_Manufacturer_IDField = value;
            }
        }
        
        public System.Guid F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
    }
    #pragma warning restore 1591
}
