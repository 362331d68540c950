#pragma warning disable 1591

namespace Codice.Extensions.DevTrack.DevTrackSCM {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// SOAP client of DevTrack's version-link web service, which records the changes linked to
    /// issues. Each call answers with a BoolSet reply string.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="VersionLinkServiceSoap", Namespace="http://www.techexcel.com/webservices/")]
    public partial class VersionLinkService : SoapHttpClientProtocol {

        public VersionLinkService() {
            // Only the default endpoint; callers set Url from the configuration.
            this.Url = "http://devtrack-server.example/VersionLinkService/VersionLinkService.asmx";
        }

        /// <summary>
        /// This attribute supplies the SOAPAction header and the namespaces of the wrapping request
        /// and response elements. Invoke finds this metadata by the method name it is given, so
        /// that name must match the C# method name exactly.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/AddChange", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string AddChange(string changeSetXml) {
            object[] results = this.Invoke("AddChange", new object[] {
                        changeSetXml});
            // The reply has one value, the string result, at index 0. Parsing that reply string is
            // left to the caller.
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/UpdateChange", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UpdateChange(string changeSetXml) {
            object[] results = this.Invoke("UpdateChange", new object[] {
                        changeSetXml});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://www.techexcel.com/webservices/DeleteChange", RequestNamespace="http://www.techexcel.com/webservices/", ResponseNamespace="http://www.techexcel.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteChange(int changeID) {
            object[] results = this.Invoke("DeleteChange", new object[] {
                        changeID});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
