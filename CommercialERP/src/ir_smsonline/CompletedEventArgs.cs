// The argument classes of the proxy's completed events (wsdl.exe pattern), which its delegates name; the
// proxy raises them with the call's results. Only the constructor is written: no caller reads the results.
namespace CommercialERP.ir_smsonline {
    using System;
    using System.ComponentModel;

    public partial class GetCreditCompletedEventArgs : AsyncCompletedEventArgs { internal GetCreditCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetDeliveryCompletedEventArgs : AsyncCompletedEventArgs { internal GetDeliveryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetExpireDateCompletedEventArgs : AsyncCompletedEventArgs { internal GetExpireDateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetInboxCountCompletedEventArgs : AsyncCompletedEventArgs { internal GetInboxCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class getMessagesCompletedEventArgs : AsyncCompletedEventArgs { internal getMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class SendSimpleSMSCompletedEventArgs : AsyncCompletedEventArgs { internal SendSimpleSMSCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class SendSmsCompletedEventArgs : AsyncCompletedEventArgs { internal SendSmsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
}
