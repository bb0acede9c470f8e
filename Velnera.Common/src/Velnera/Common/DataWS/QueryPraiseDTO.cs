namespace Velnera.Common.DataWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class QueryPraiseDTO {
        
        private string orderNameField;
        
        private bool sortTypeField;
        
        private string queryStrField;
        
        private string f_Member_IDField;
        
        private string operationField;
        
        private System.Nullable<System.DateTime> startTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        private string f_Supplier_IDField;
        
        private string f_IPField;
        
        private bool showAllField;
        
        private int f_FromDq123Field;
        
        public string OrderName {
            get {
                return this.orderNameField;
            }
            set {
                this.orderNameField = value;
            }
        }
        
        public bool SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
            }
        }
        
        public string QueryStr {
            get {
                return this.queryStrField;
            }
            set {
                this.queryStrField = value;
            }
        }
        
        public string F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
        
        public string Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        public string F_Supplier_ID {
            get {
                return this.f_Supplier_IDField;
            }
            set {
                this.f_Supplier_IDField = value;
            }
        }
        
        public string F_IP {
            get {
                return this.f_IPField;
            }
            set {
                this.f_IPField = value;
            }
        }
        
        public bool ShowAll {
            get {
                return this.showAllField;
            }
            set {
                this.showAllField = value;
            }
        }
        
        public int F_FromDq123 {
            get {
                return this.f_FromDq123Field;
            }
            set {
                this.f_FromDq123Field = value;
            }
        }
    }
}
