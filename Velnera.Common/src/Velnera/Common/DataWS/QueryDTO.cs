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
    public partial class QueryDTO
    {

        private string keyWordField;

        private string categoryIdField;

        private string manufacturerIdField;

        private string classIdField;

        private System.Nullable<System.DateTime> issueDateFromField;

        private System.Nullable<System.DateTime> issueDateToField;

        private string productIdField;

        private string modelField;

        private string typeField;

        private string f_ManufacturerNameField;

        private string orderStrField;

        private bool orderTypeField;

        public string KeyWord
        {
            get
            {
                return this.keyWordField;
            }
            set
            {
                this.keyWordField = value;
            }
        }

        public string CategoryId
        {
            get
            {
                return this.categoryIdField;
            }
            set
            {
                this.categoryIdField = value;
            }
        }

        public string ManufacturerId
        {
            get
            {
                return this.manufacturerIdField;
            }
            set
            {
                this.manufacturerIdField = value;
            }
        }

        public string ClassId
        {
            get
            {
                return this.classIdField;
            }
            set
            {
                this.classIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> IssueDateFrom
        {
            get
            {
                return this.issueDateFromField;
            }
            set
            {
                this.issueDateFromField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> IssueDateTo
        {
            get
            {
                return this.issueDateToField;
            }
            set
            {
                this.issueDateToField = value;
            }
        }

        public string ProductId
        {
            get
            {
                return this.productIdField;
            }
            set
            {
                this.productIdField = value;
            }
        }

        public string Model
        {
            get
            {
                return this.modelField;
            }
            set
            {
                this.modelField = value;
            }
        }

        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public string F_ManufacturerName
        {
            get
            {
                return this.f_ManufacturerNameField;
            }
            set
            {
                this.f_ManufacturerNameField = value;
            }
        }

        public string OrderStr
        {
            get
            {
                return this.orderStrField;
            }
            set
            {
                this.orderStrField = value;
            }
        }
        
        public bool OrderType
        {
            get
            {
                return this.orderTypeField;
            }
            set
            {
                this.orderTypeField = value;
            }
        }
    }
#pragma warning restore 1591
}
