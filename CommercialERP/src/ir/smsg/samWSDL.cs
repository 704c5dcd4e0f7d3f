namespace CommercialERP.ir.smsg {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="samWSDLBinding", Namespace="http://smsg.ir/webservice/")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(gMessageArray))]
    public class samWSDL : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback sendOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendOTPOperationCompleted;
        
        private System.Threading.SendOrPostCallback reserveAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback reserveDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback multiSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMessageStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback accountInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback customerSharjOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public samWSDL() {
            this.Url = global::CommercialERP.Properties.Settings.Default.CommercialERP_ir_smsg_samWSDL;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event sendCompletedEventHandler sendCompleted;
        
        public event sendOTPCompletedEventHandler sendOTPCompleted;
        
        public event reserveAddCompletedEventHandler reserveAddCompleted;
        
        public event reserveDelCompletedEventHandler reserveDelCompleted;
        
        public event multiSendCompletedEventHandler multiSendCompleted;
        
        public event getMessageStatusesCompletedEventHandler getMessageStatusesCompleted;
        
        public event getMessagesCompletedEventHandler getMessagesCompleted;
        
        public event accountInfoCompletedEventHandler accountInfoCompleted;
        
        public event customerSharjCompletedEventHandler customerSharjCompleted;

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
        
        public void sendAsync(string username, string password, string to, string from, string message) {
            this.sendAsync(username, password, to, from, message, null);
        }
        
        public void sendAsync(string username, string password, string to, string from, string message, object userState) {
            if ((this.sendOperationCompleted == null)) {
                this.sendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendOperationCompleted);
            }
            this.InvokeAsync("send", new object[] {
                        username,
                        password,
                        to,
                        from,
                        message}, this.sendOperationCompleted, userState);
        }
        
        private void OnsendOperationCompleted(object arg) {
            if ((this.sendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendCompleted(this, new sendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#sendotp", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int sendOTP(string username, string password, string to, int token, string message, out long identifier, out string status_message) {
            object[] results = this.Invoke("sendOTP", new object[] {
                        username,
                        password,
                        to,
                        token,
                        message});
            identifier = ((long)(results[1]));
            status_message = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void sendOTPAsync(string username, string password, string to, int token, string message) {
            this.sendOTPAsync(username, password, to, token, message, null);
        }
        
        public void sendOTPAsync(string username, string password, string to, int token, string message, object userState) {
            if ((this.sendOTPOperationCompleted == null)) {
                this.sendOTPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendOTPOperationCompleted);
            }
            this.InvokeAsync("sendOTP", new object[] {
                        username,
                        password,
                        to,
                        token,
                        message}, this.sendOTPOperationCompleted, userState);
        }
        
        private void OnsendOTPOperationCompleted(object arg) {
            if ((this.sendOTPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendOTPCompleted(this, new sendOTPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#reserveAdd", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int reserveAdd(string username, string password, string to, string from, string message, int date, out int reserve_ID, out string status_message) {
            object[] results = this.Invoke("reserveAdd", new object[] {
                        username,
                        password,
                        to,
                        from,
                        message,
                        date});
            reserve_ID = ((int)(results[1]));
            status_message = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void reserveAddAsync(string username, string password, string to, string from, string message, int date) {
            this.reserveAddAsync(username, password, to, from, message, date, null);
        }
        
        public void reserveAddAsync(string username, string password, string to, string from, string message, int date, object userState) {
            if ((this.reserveAddOperationCompleted == null)) {
                this.reserveAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreserveAddOperationCompleted);
            }
            this.InvokeAsync("reserveAdd", new object[] {
                        username,
                        password,
                        to,
                        from,
                        message,
                        date}, this.reserveAddOperationCompleted, userState);
        }
        
        private void OnreserveAddOperationCompleted(object arg) {
            if ((this.reserveAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reserveAddCompleted(this, new reserveAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#reserveDel", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int reserveDel(string username, string password, int reserve_ID, out string status_message) {
            object[] results = this.Invoke("reserveDel", new object[] {
                        username,
                        password,
                        reserve_ID});
            status_message = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void reserveDelAsync(string username, string password, int reserve_ID) {
            this.reserveDelAsync(username, password, reserve_ID, null);
        }
        
        public void reserveDelAsync(string username, string password, int reserve_ID, object userState) {
            if ((this.reserveDelOperationCompleted == null)) {
                this.reserveDelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreserveDelOperationCompleted);
            }
            this.InvokeAsync("reserveDel", new object[] {
                        username,
                        password,
                        reserve_ID}, this.reserveDelOperationCompleted, userState);
        }
        
        private void OnreserveDelOperationCompleted(object arg) {
            if ((this.reserveDelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reserveDelCompleted(this, new reserveDelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#multiSend", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int multiSend(string username, string password, string[] to, string from, string[] message, out long[] send_results, out long[] identifiers) {
            object[] results = this.Invoke("multiSend", new object[] {
                        username,
                        password,
                        to,
                        from,
                        message});
            send_results = ((long[])(results[1]));
            identifiers = ((long[])(results[2]));
            return ((int)(results[0]));
        }
        
        public void multiSendAsync(string username, string password, string[] to, string from, string[] message) {
            this.multiSendAsync(username, password, to, from, message, null);
        }
        
        public void multiSendAsync(string username, string password, string[] to, string from, string[] message, object userState) {
            if ((this.multiSendOperationCompleted == null)) {
                this.multiSendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmultiSendOperationCompleted);
            }
            this.InvokeAsync("multiSend", new object[] {
                        username,
                        password,
                        to,
                        from,
                        message}, this.multiSendOperationCompleted, userState);
        }
        
        private void OnmultiSendOperationCompleted(object arg) {
            if ((this.multiSendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.multiSendCompleted(this, new multiSendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#getMessageStatuses", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int getMessageStatuses(string username, string password, long[] identifiers, out long[] statuses) {
            object[] results = this.Invoke("getMessageStatuses", new object[] {
                        username,
                        password,
                        identifiers});
            statuses = ((long[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void getMessageStatusesAsync(string username, string password, long[] identifiers) {
            this.getMessageStatusesAsync(username, password, identifiers, null);
        }
        
        public void getMessageStatusesAsync(string username, string password, long[] identifiers, object userState) {
            if ((this.getMessageStatusesOperationCompleted == null)) {
                this.getMessageStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessageStatusesOperationCompleted);
            }
            this.InvokeAsync("getMessageStatuses", new object[] {
                        username,
                        password,
                        identifiers}, this.getMessageStatusesOperationCompleted, userState);
        }
        
        private void OngetMessageStatusesOperationCompleted(object arg) {
            if ((this.getMessageStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMessageStatusesCompleted(this, new getMessageStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#getMessages", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int getMessages(string username, string password, int time, bool @new, string from, string to, out int count, out gMessageArray[] messages) {
            object[] results = this.Invoke("getMessages", new object[] {
                        username,
                        password,
                        time,
                        @new,
                        from,
                        to});
            count = ((int)(results[1]));
            messages = ((gMessageArray[])(results[2]));
            return ((int)(results[0]));
        }
        
        public void getMessagesAsync(string username, string password, int time, bool @new, string from, string to) {
            this.getMessagesAsync(username, password, time, @new, from, to, null);
        }
        
        public void getMessagesAsync(string username, string password, int time, bool @new, string from, string to, object userState) {
            if ((this.getMessagesOperationCompleted == null)) {
                this.getMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessagesOperationCompleted);
            }
            this.InvokeAsync("getMessages", new object[] {
                        username,
                        password,
                        time,
                        @new,
                        from,
                        to}, this.getMessagesOperationCompleted, userState);
        }
        
        private void OngetMessagesOperationCompleted(object arg) {
            if ((this.getMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMessagesCompleted(this, new getMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#accountInformation", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int accountInfo(string username, string password, out int balance, out int price_f, out int price_e, out string sms_number, out int sent_sms_f, out int sent_sms_e, out string[] groups, out string[] reseller, out int remain_smsf, out int remain_smse) {
            object[] results = this.Invoke("accountInfo", new object[] {
                        username,
                        password});
            balance = ((int)(results[1]));
            price_f = ((int)(results[2]));
            price_e = ((int)(results[3]));
            sms_number = ((string)(results[4]));
            sent_sms_f = ((int)(results[5]));
            sent_sms_e = ((int)(results[6]));
            groups = ((string[])(results[7]));
            reseller = ((string[])(results[8]));
            remain_smsf = ((int)(results[9]));
            remain_smse = ((int)(results[10]));
            return ((int)(results[0]));
        }
        
        public void accountInfoAsync(string username, string password) {
            this.accountInfoAsync(username, password, null);
        }
        
        public void accountInfoAsync(string username, string password, object userState) {
            if ((this.accountInfoOperationCompleted == null)) {
                this.accountInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaccountInfoOperationCompleted);
            }
            this.InvokeAsync("accountInfo", new object[] {
                        username,
                        password}, this.accountInfoOperationCompleted, userState);
        }
        
        private void OnaccountInfoOperationCompleted(object arg) {
            if ((this.accountInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.accountInfoCompleted(this, new accountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://smsg.ir/webservice/#customerSharj", RequestNamespace="http://smsg.ir/webservice/", ResponseNamespace="http://smsg.ir/webservice/")]
        [return: System.Xml.Serialization.SoapElementAttribute("real_price")]
        public int customerSharj(string username, string password, string customerUsername, int price, stringArraySharj @params, out int status) {
            object[] results = this.Invoke("customerSharj", new object[] {
                        username,
                        password,
                        customerUsername,
                        price,
                        @params});
            status = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void customerSharjAsync(string username, string password, string customerUsername, int price, stringArraySharj @params) {
            this.customerSharjAsync(username, password, customerUsername, price, @params, null);
        }
        
        public void customerSharjAsync(string username, string password, string customerUsername, int price, stringArraySharj @params, object userState) {
            if ((this.customerSharjOperationCompleted == null)) {
                this.customerSharjOperationCompleted = new System.Threading.SendOrPostCallback(this.OncustomerSharjOperationCompleted);
            }
            this.InvokeAsync("customerSharj", new object[] {
                        username,
                        password,
                        customerUsername,
                        price,
                        @params}, this.customerSharjOperationCompleted, userState);
        }
        
        private void OncustomerSharjOperationCompleted(object arg) {
            if ((this.customerSharjCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.customerSharjCompleted(this, new customerSharjCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://smsg.ir/webservice/")]
    public class gMessageArray {
        
        private string messageField;
        
        private string fromField;
        
        private string toField;
        
        private long messageIdField;
        
        private string dateField;
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        public string to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        public long messageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://smsg.ir/webservice/")]
    public class stringArraySharj {
        
        private string typepField;
        
        private string bankField;
        
        private string numberField;
        
        public string typep {
            get {
                return this.typepField;
            }
            set {
                this.typepField = value;
            }
        }
        
        public string bank {
            get {
                return this.bankField;
            }
            set {
                this.bankField = value;
            }
        }
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
}
