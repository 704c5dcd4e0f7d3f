/*
 * Declares the parameterless callback type that __comButton1_SinkHelper.Click invokes. It is
 * hidden from COM.
 */
using System.Runtime.InteropServices;

namespace comButton
{
    [ComVisible(false)]
    public delegate void __comButton1_ClickEventHandler();
}
