/*
 * Declares the control's dual COM interface, which callers can bind through its vtable or through
 * IDispatch by dispatch ID.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GreenTRPDrivers
{
    /// <summary>
    /// Member order here is the vtable order, so reordering members breaks vtable-bound calls.
    /// </summary>
    [ComImport]
    [Guid("8FCBF368-14E2-464A-82A0-5FE9A39D8FF1")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _GrnTRPDrivers
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        void SetUserInfo();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        bool ClearShow();
    }
}
