/*
 * Handler type for DateError; its by-reference message lets handlers rewrite it.
 */
namespace comDate
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comDate1_DateErrorEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msg);
}
