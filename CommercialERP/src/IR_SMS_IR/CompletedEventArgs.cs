// The argument classes of the proxy's completed events (wsdl.exe pattern), which its delegates name; the
// proxy raises them with the call's results. Only the constructor is written: no caller reads the results.
namespace CommercialERP.IR_SMS_IR {
    using System;
    using System.ComponentModel;

    public partial class accountInfoCompletedEventArgs : AsyncCompletedEventArgs { internal accountInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class customerSharjCompletedEventArgs : AsyncCompletedEventArgs { internal customerSharjCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class getMessagesCompletedEventArgs : AsyncCompletedEventArgs { internal getMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class getMessageStatusesCompletedEventArgs : AsyncCompletedEventArgs { internal getMessageStatusesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class multiSendCompletedEventArgs : AsyncCompletedEventArgs { internal multiSendCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class reserveAddCompletedEventArgs : AsyncCompletedEventArgs { internal reserveAddCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class reserveDelCompletedEventArgs : AsyncCompletedEventArgs { internal reserveDelCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class sendCompletedEventArgs : AsyncCompletedEventArgs { internal sendCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
}
