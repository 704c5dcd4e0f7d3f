// Web-service proxy of the smsg.ir SMS gateway (SOAP-RPC), with the one operation the program calls: send.
namespace MainERP.ir.smsg {
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="samWSDLBinding", Namespace="http://smsg.ir/webservice/")]
    public class samWSDL : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public samWSDL() {
            this.Url = global::MainERP.Properties.Settings.Default.MainERP_ir_smsg_samWSDL;
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#send", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int send(string username, string password, string to, string from, string message, out long identifier, out string status_message) {
            object[] results = this.Invoke("send", new object[] {
                        username,
                        password,
                        to,
                        from,
                        message});
            identifier = ((long)(results[1]));
            status_message = ((string)(results[2]));
            return ((int)(results[0]));
        }
    }
}
