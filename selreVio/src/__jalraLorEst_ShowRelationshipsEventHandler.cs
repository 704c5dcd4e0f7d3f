/*
 * Delegate type for handlers of ShowRelationships events, receiving form type and form IDs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace selreVio
{
    [ComVisible(false)]
    public delegate void __jalraLorEst_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);
}
