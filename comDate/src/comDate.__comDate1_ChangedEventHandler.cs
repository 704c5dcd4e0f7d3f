/*
 * Handler type for the parameterless Changed event, kept hidden from COM.
 */
namespace comDate
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comDate1_ChangedEventHandler();
}
