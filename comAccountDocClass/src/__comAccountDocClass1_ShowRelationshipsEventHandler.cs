/*
 * Managed handler type for ShowRelationships events; not exposed to COM.
 */
namespace comAccountDocClass
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comAccountDocClass1_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);
}
