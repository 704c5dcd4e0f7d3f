/*
 * Declares a managed wrapper for a creatable COM class that has no managed method bodies. Its
 * ComSourceInterfaces attribute names __jalraLorEst as the event source, which is the interface
 * the sink helper implements to receive those events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace selreVio
{
    [ComImport, ComSourceInterfaces("selreVio.__jalraLorEst\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B2514A17-DAE8-4E7E-B430-6FDC67F1C62D"), ClassInterface(ClassInterfaceType.None)]
    public partial class jalraLorEstClass : _jalraLorEst, jalraLorEst, __jalraLorEst_Event
    {
        /// <summary>
        /// The dispatch identifiers must match those on _jalraLorEst.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
        public virtual extern bool ClearShow();

        /// <summary>
        /// Being extern and InternalCall, View runs inside the COM object, which may write back to
        /// inID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
        public virtual extern bool View([In][Out] ref int inID);
    }
}
