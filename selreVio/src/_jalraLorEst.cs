/*
 * Declares the dual COM interface with ClearShow and View, each returning a bool. The methods are
 * InternalCall members, so every call is carried out by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace selreVio
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), Guid("D3ED62EF-1B95-49AB-B5BE-D348089BBD93")]
    public partial interface _jalraLorEst
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
        bool ClearShow();

        /// <summary>
        /// Because inID is passed by reference in and out, the COM side may replace the caller's
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
        bool View([In][Out] ref int inID);
    }
}
