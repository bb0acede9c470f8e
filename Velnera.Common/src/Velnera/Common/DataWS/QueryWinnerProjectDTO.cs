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
    public partial class QueryWinnerProjectDTO {
        
        private string f_NameField;
        
        private System.Nullable<System.DateTime> f_QuotationTimeField;
        
        private string f_Custom_NameField;
        
        private string f_Custom_SellAreaField;
        
        private string f_Project_TypeField;
        
        private System.Nullable<double> f_PriceFromField;
        
        private System.Nullable<double> f_PriceToField;
        
        private System.Nullable<System.DateTime> createTimeFromField;
        
        private System.Nullable<System.DateTime> createTimeToField;
        
        private System.Nullable<System.DateTime> modifyTimeFromField;
        
        private System.Nullable<System.DateTime> modifyTimeToField;
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> F_QuotationTime {
            get {
                return this.f_QuotationTimeField;
            }
            set {
                this.f_QuotationTimeField = value;
            }
        }
        
        public string F_Custom_Name {
            get {
                return this.f_Custom_NameField;
            }
            set {
                this.f_Custom_NameField = value;
            }
        }
        
        public string F_Custom_SellArea {
            get {
                return this.f_Custom_SellAreaField;
            }
            set {
                this.f_Custom_SellAreaField = value;
            }
        }
        
        public string F_Project_Type {
            get {
                return this.f_Project_TypeField;
            }
            set {
                this.f_Project_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> F_PriceFrom {
            get {
                return this.f_PriceFromField;
            }
            set {
                this.f_PriceFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> F_PriceTo {
            get {
                return this.f_PriceToField;
            }
            set {
                this.f_PriceToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateTimeFrom {
            get {
                return this.createTimeFromField;
            }
            set {
                this.createTimeFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateTimeTo {
            get {
                return this.createTimeToField;
            }
            set {
                this.createTimeToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifyTimeFrom {
            get {
                return this.modifyTimeFromField;
            }
            set {
                this.modifyTimeFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifyTimeTo {
            get {
                return this.modifyTimeToField;
            }
            set {
                this.modifyTimeToField = value;
            }
        }
    }
    #pragma warning restore 1591
}
