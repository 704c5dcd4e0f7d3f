// Web-service proxy of the payamak-panel SMS gateway (document/literal), with the one operation the program
// calls: SendSms.
namespace CommercialERP.com_payamak_panel_api {
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SendSoap", Namespace="http://tempuri.org/")]
    public class Send : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Send() {
            this.Url = global::CommercialERP.Properties.Settings.Default.CommercialERP_com_payamak_panel_api_Send;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendSms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendSms(string username, string password, string[] to, string from, string text, bool isflash, string udh, ref long[] recId, ref byte[] status) {
            object[] results = this.Invoke("SendSms", new object[] {
                        username,
                        password,
                        to,
                        from,
                        text,
                        isflash,
                        udh,
                        recId,
                        status});
            recId = ((long[])(results[1]));
            status = ((byte[])(results[2]));
            return ((int)(results[0]));
        }
    }
}
