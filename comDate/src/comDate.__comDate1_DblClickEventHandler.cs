/*
 * Handler type for the parameterless DblClick event, kept hidden from COM.
 */
namespace comDate
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comDate1_DblClickEventHandler();
}
