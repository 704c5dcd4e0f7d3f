/*
 * Managed handler type for CreateNewRelationship events; not exposed to COM.
 */
namespace comAccountDocClass
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comAccountDocClass1_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);
}
