namespace Velnera.Common.DataWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CategoryDTO {
        
        private System.Guid f_Category_IDField;
        
        private string f_NameField;
        
        private string f_ShortNameField;
        
        private System.Guid f_ParentIDField;
        
        private bool f_isShowField;
        
        private string f_Name_PinYinField;
        
        private int f_OrderIDField;
        
        public System.Guid F_Category_ID {
            get {
                return this.f_Category_IDField;
            }
            set {
                this.f_Category_IDField = value;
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
        
        public string F_ShortName {
            get {
                return this.f_ShortNameField;
            }
            set {
                this.f_ShortNameField = value;
            }
        }
        
        public System.Guid F_ParentID {
            get {
                return this.f_ParentIDField;
            }
            set {
                this.f_ParentIDField = value;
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
        
        public string F_Name_PinYin {
            get {
                return this.f_Name_PinYinField;
            }
            set {
                this.f_Name_PinYinField = value;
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
}
