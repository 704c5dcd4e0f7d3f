namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM; the handler's title argument is marshaled as a BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_TitleChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string Title);
}
