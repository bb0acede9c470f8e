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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class ClassDTO
    {

        private System.Guid f_Class_IDField;

        private System.Guid f_ParentIDField;

        private System.Guid f_Manufacturer_IDField;

        private System.Guid f_Category_IDField;

        private string f_NameField;

        private string f_Name_PinYinField;

        private string f_ShortNameField;

        private bool f_isShowField;

        private int f_OrderIDField;

        private string f_SpecificationsField;

        private string f_InnerSpecificationsField;

        private int f_IsProductField;

        private string f_SampleField;

        private string f_ProductAppendix_TypeNameField;
        
        public System.Guid F_Class_ID
        {
            get
            {
                return this.f_Class_IDField;
            }
            set
            {
                this.f_Class_IDField = value;
            }
        }

        public System.Guid F_ParentID
        {
            get
            {
                return this.f_ParentIDField;
            }
            set
            {
                this.f_ParentIDField = value;
            }
        }

        public System.Guid F_Manufacturer_ID
        {
            get
            {
                return this.f_Manufacturer_IDField;
            }
            set
            {
                this.f_Manufacturer_IDField = value;
            }
        }

        public System.Guid F_Category_ID
        {
            get
            {
                return this.f_Category_IDField;
            }
            set
            {
                this.f_Category_IDField = value;
            }
        }

        public string F_Name
        {
            get
            {
                return this.f_NameField;
            }
            set
            {
                this.f_NameField = value;
            }
        }

        public string F_Name_PinYin
        {
            get
            {
                return this.f_Name_PinYinField;
            }
            set
            {
                this.f_Name_PinYinField = value;
            }
        }

        public string F_ShortName
        {
            get
            {
                return this.f_ShortNameField;
            }
            set
            {
                this.f_ShortNameField = value;
            }
        }

        public bool F_isShow
        {
            get
            {
                return this.f_isShowField;
            }
            set
            {
                this.f_isShowField = value;
            }
        }

        public int F_OrderID
        {
            get
            {
                return this.f_OrderIDField;
            }
            set
            {
                this.f_OrderIDField = value;
            }
        }

        public string F_Specifications
        {
            get
            {
                return this.f_SpecificationsField;
            }
            set
            {
                this.f_SpecificationsField = value;
            }
        }

        public string F_InnerSpecifications
        {
            get
            {
                return this.f_InnerSpecificationsField;
            }
            set
            {
                this.f_InnerSpecificationsField = value;
            }
        }

        public int F_IsProduct
        {
            get
            {
                return this.f_IsProductField;
            }
            set
            {
                this.f_IsProductField = value;
            }
        }

        public string F_Sample
        {
            get
            {
                return this.f_SampleField;
            }
            set
            {
                this.f_SampleField = value;
            }
        }

        public string F_ProductAppendix_TypeName
        {
            get
            {
                return this.f_ProductAppendix_TypeNameField;
            }
            set
            {
                this.f_ProductAppendix_TypeNameField = value;
            }
        }
    }
#pragma warning restore 1591
}
