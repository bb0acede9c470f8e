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
    public partial class ProjectTemplateTreeDTO {
        
        private string f_Factory_IDField;
        
        private string f_ProjectTemplateTree_IDField;
        
        private string f_NameField;
        
        private string f_ParentIDField;
        
        private int f_isShowField;
        
        private string f_Name_PinYinField;
        
        private int f_OrderIDField;
        
        private double f_PriceField;
        
        private int f_StyleField;
        
        public string F_Factory_ID {
            get {
                return this.f_Factory_IDField;
            }
            set {
                this.f_Factory_IDField = value;
            }
        }
        
        public string F_ProjectTemplateTree_ID {
            get {
                return this.f_ProjectTemplateTree_IDField;
            }
            set {
                this.f_ProjectTemplateTree_IDField = value;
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
        
        public string F_ParentID {
            get {
                return this.f_ParentIDField;
            }
            set {
                this.f_ParentIDField = value;
            }
        }
        
        public int F_isShow {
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
        
        public double F_Price {
            get {
                return this.f_PriceField;
            }
            set {
                this.f_PriceField = value;
            }
        }
        
        public int F_Style {
            get {
                return this.f_StyleField;
            }
            set {
                this.f_StyleField = value;
            }
        }
    }
    #pragma warning restore 1591
}
