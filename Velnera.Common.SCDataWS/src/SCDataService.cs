namespace Velnera.Common.SCDataWS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SCDataServiceSoap", Namespace="http://tempuri.org/")]
    public partial class SCDataService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NewLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NewLogin(string F_Tenant_Login_ID, string F_Login_ID, string F_Password) {
            object[] results = this.Invoke("NewLogin", new object[] {
                        F_Tenant_Login_ID,
                        F_Login_ID,
                        F_Password});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTicket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTicket(string F_Tenant_Login_ID, string F_Login_ID, string F_Password, string F_DogID, int F_Submit_From, string EncryptString, bool IsNotify, bool IsRecordLog, out System.Guid F_Member_ID) {
            object[] results = this.Invoke("GetTicket", new object[] {
                        F_Tenant_Login_ID,
                        F_Login_ID,
                        F_Password,
                        F_DogID,
                        F_Submit_From,
                        EncryptString,
                        IsNotify,
                        IsRecordLog});
            F_Member_ID = ((System.Guid)(results[1]));
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMemberList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMemberList() {
            object[] results = this.Invoke("GetMemberList", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOneProject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetOneProject(string F_Project_ID) {
            object[] results = this.Invoke("GetOneProject", new object[] {
                        F_Project_ID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTreeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProjectTreeList(string F_Project_ID) {
            object[] results = this.Invoke("GetProjectTreeList", new object[] {
                        F_Project_ID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTreeAssignList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProjectTreeAssignList(string F_Project_ID) {
            object[] results = this.Invoke("GetProjectTreeAssignList", new object[] {
                        F_Project_ID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTreeBomListLatestVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProjectTreeBomListLatestVersion(string F_Project_ID, string[] F_ProjectTree_IDs) {
            object[] results = this.Invoke("GetProjectTreeBomListLatestVersion", new object[] {
                        F_Project_ID,
                        F_ProjectTree_IDs});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTreeBomListAllVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProjectTreeBomListAllVersion(string F_Project_ID, string[] F_ProjectTree_IDs) {
            object[] results = this.Invoke("GetProjectTreeBomListAllVersion", new object[] {
                        F_Project_ID,
                        F_ProjectTree_IDs});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTreeBomListLastVersionBySource", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProjectTreeBomListLastVersionBySource(string F_Project_ID, int F_Submit_From, string[] F_ProjectTree_IDs) {
            object[] results = this.Invoke("GetProjectTreeBomListLastVersionBySource", new object[] {
                        F_Project_ID,
                        F_Submit_From,
                        F_ProjectTree_IDs});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertBomsDataSet2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertBomsDataSet2(System.Data.DataSet ds, string sendTo, string F_Submit) {
            object[] results = this.Invoke("InsertBomsDataSet2", new object[] {
                        ds,
                        sendTo,
                        F_Submit});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaskList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetTaskList(QueryTaskDTO query, int pageSize, int pageIndex, out int count) {
            object[] results = this.Invoke("GetTaskList", new object[] {
                        query,
                        pageSize,
                        pageIndex});
            count = ((int)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }

    }
}
