/*
 * Declares the dispatch-only COM event interface, with two methods that each carry a form type ID
 * and a form ID. Managed sinks implement it so these event calls reach .NET code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace selreVio
{
    [ComImport, Guid("BB1931AB-C0D3-438C-A4C8-9B2A60C2216D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface __jalraLorEst
    {
        /// <summary>
        /// Late-bound callers locate each method by its DispId rather than by name, so 1 and 2 must
        /// stay as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void CreateNewRelationship([In] int FormTypeID, [In] int FormID);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }
}
