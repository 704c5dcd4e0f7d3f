/*
 * Delegate type for handlers of CreateNewRelationship events, receiving form type and form IDs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace selreVio
{
    [ComVisible(false)]
    public delegate void __jalraLorEst_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);
}
