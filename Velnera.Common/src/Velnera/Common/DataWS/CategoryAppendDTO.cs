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
    public partial class CategoryAppendDTO {
        
        private System.Guid f_CategoryAppend_IDField;
        
        private System.Guid f_Category_IDField;
        
        private string f_DisplayNameField;
        
        private string f_FieldNameField;
        
        private string f_ValueTypeField;
        
        private string f_ValueLengthField;
        
        private string f_InputTypeField;
        
        private string f_DefaultValueField;
        
        private bool f_IsRequiredField;
        
        private bool f_isShowField;
        
        private int f_OrderIDField;
        
        public System.Guid F_CategoryAppend_ID {
            get {
                return this.f_CategoryAppend_IDField;
            }
            set {
                this.f_CategoryAppend_IDField = value;
            }
        }
        
        public System.Guid F_Category_ID {
            get {
                return this.f_Category_IDField;
            }
            set {
                this.f_Category_IDField = value;
            }
        }

        public string F_DisplayName {
            get {
                return this.f_DisplayNameField;
            }
            set {
                this.f_DisplayNameField = value;
            }
        }

        public string F_FieldName {
            get {
                return this.f_FieldNameField;
            }
            set {
                this.f_FieldNameField = value;
            }
        }

        public string F_ValueType {
            get {
                return this.f_ValueTypeField;
            }
            set {
                this.f_ValueTypeField = value;
            }
        }

        public string F_ValueLength {
            get {
                return this.f_ValueLengthField;
            }
            set {
                this.f_ValueLengthField = value;
            }
        }

        public string F_InputType {
            get {
                return this.f_InputTypeField;
            }
            set {
                this.f_InputTypeField = value;
            }
        }

        public string F_DefaultValue {
            get {
                return this.f_DefaultValueField;
            }
            set {
                this.f_DefaultValueField = value;
            }
        }

        public bool F_IsRequired {
            get {
                return this.f_IsRequiredField;
            }
            set {
                this.f_IsRequiredField = value;
            }
        }
        
        public bool F_isShow {
            get {
                return this.f_isShowField;
            }
            set {
                this.f_isShowField = value;
            }
        }
        
        public int F_OrderID {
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
