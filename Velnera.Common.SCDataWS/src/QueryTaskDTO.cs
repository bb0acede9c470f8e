#pragma warning disable 1591

namespace Velnera.Common.SCDataWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class QueryTaskDTO : QueryProjectsDTO
    {

        private string queryStrField;

        /// <remarks/>
        public string QueryStr
        {
            get
            {
                return this.queryStrField;
            }
            set
            {
                this.queryStrField = value;
            }
        }
    }
}
