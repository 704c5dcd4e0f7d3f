/*
 * Wraps a COM control class for managed callers; its extern methods have no managed body, so the
 * runtime forwards each call to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GreenTRPDrivers
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GreenTRPDrivers.__GrnTRPDrivers\0\0")]
    [Guid("1C56375D-734F-4EE9-9D55-6DE5735950F3")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    public class GrnTRPDriversClass : _GrnTRPDrivers, GrnTRPDrivers, __GrnTRPDrivers_Event
    {
        /// <summary>
        /// This dispatch ID matches the one on _GrnTRPDrivers for the same method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public virtual extern void SetUserInfo();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        public virtual extern bool ClearShow();
    }
}
