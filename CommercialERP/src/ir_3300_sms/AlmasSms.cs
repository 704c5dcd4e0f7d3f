// Web-service proxy of the 3300 SMS gateway (document/literal), with the one operation the program calls:
// SendSms. A negative result means the call went through and ids holds, per message, its ID (above 1000) or
// an error code; any other result is the call's own error code.
namespace CommercialERP.ir_3300_sms {
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AlmasSmsSoap", Namespace="http://tempuri.org/")]
    public class AlmasSms : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public AlmasSms() {
            this.Url = global::CommercialERP.Properties.Settings.Default.CommercialERP_ir_3300_sms_AlmasSms;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendSms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long SendSms(string username, string password, string[] messages, string[] mobiles, out long[] ids) {
            object[] results = this.Invoke("SendSms", new object[] {
                        username,
                        password,
                        messages,
                        mobiles});
            ids = ((long[])(results[1]));
            return ((long)(results[0]));
        }
    }
}
