/*
 * Makes blocking SOAP calls to a remote data service. Each public method packs its arguments into
 * an object array in signature order and passes it to the inherited Invoke with the operation
 * name. It then casts the first element of the returned array to the declared result type. The
 * attributes set the SOAP action for each call, wrap the request and response in elements named
 * after the operation, and send the DTOs as literal XML.
 */
namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;

    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOneFactoryByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FactoryDTO GetOneFactoryByName(string LoginId) {
            // The name must match the operation in the attribute's SOAP action, and the array
            // order must match the parameter order.
            object[] results = this.Invoke("GetOneFactoryByName", new object[] {
                        LoginId});
            // results[0] holds the deserialized return value; a result of another type makes this
            // cast throw InvalidCastException.
            return ((FactoryDTO)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTemplateTreeListByFactoryId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectTemplateTreeDTO[] GetProjectTemplateTreeListByFactoryId(string F_Factory_ID) {
            object[] results = this.Invoke("GetProjectTemplateTreeListByFactoryId", new object[] {
                        F_Factory_ID});
            return ((ProjectTemplateTreeDTO[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTemplateBomList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectTemplateBomDTO[] GetProjectTemplateBomList(string F_ProjectTemplateTree_ID) {
            object[] results = this.Invoke("GetProjectTemplateBomList", new object[] {
                        F_ProjectTemplateTree_ID});
            return ((ProjectTemplateBomDTO[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageFactoryProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FactoryProductDTO[] GetPageFactoryProduct(QueryFactoryProductDTO dto, int pageSize, int pageIndex) {
            // The filter DTO and both paging ints travel as three separate wrapped elements in
            // this order; the server alone decides what the page values mean.
            object[] results = this.Invoke("GetPageFactoryProduct", new object[] {
                        dto,
                        pageSize,
                        pageIndex});
            return ((FactoryProductDTO[])(results[0]));
        }
    }
}
