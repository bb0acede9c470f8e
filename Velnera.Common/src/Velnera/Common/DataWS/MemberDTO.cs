namespace Velnera.Common.DataWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MemberDTO {
        
        private System.Guid f_Member_IDField;
        
        public System.Guid F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
    }
}
