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
    public partial class CategoryAppendValueDTO {
        
        private System.Guid f_IDField;
        
        private System.Guid f_Product_IDField;
        
        private string f_ValueField;
        
        private string f_DisplayValueField;
        
        private float f_OrderIDField;
        
        public System.Guid F_ID {
            get {
                return this.f_IDField;
            }
            set {
                this.f_IDField = value;
            }
        }
        
        public System.Guid F_Product_ID {
            get {
                return this.f_Product_IDField;
            }
            set {
                this.f_Product_IDField = value;
            }
        }

        public string F_Value {
            get {
                return this.f_ValueField;
            }
            set {
                this.f_ValueField = value;
            }
        }

        public string F_DisplayValue {
            get {
                return this.f_DisplayValueField;
            }
            set {
                this.f_DisplayValueField = value;
            }
        }

        public float F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
    }
    #pragma warning restore 1591
}
