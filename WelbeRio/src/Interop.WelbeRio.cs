/*
 * Declares .NET bindings for a COM control: a hidden dual dispatch interface with two methods, a
 * coclass imported by GUID that implements it and names an event source interface, and a hidden
 * sink helper class. Calls made through the class go to the underlying COM object, not to managed
 * code.
 */
namespace WelbeRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the interfaces this helper implements, not a
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __PELRORIXWelbeRio_SinkHelper : __PELRORIXWelbeRio
    {
        /// <summary>
        /// Starts at zero; the constructor sets it explicitly.
        /// </summary>
        public int m_dwCookie;

        internal __PELRORIXWelbeRio_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    [ComImport, Guid("F9744D6D-8D44-4C6D-A8B3-92BBCBDFAC1A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public partial interface _PELRORIXWelbeRio
    {
        /// <summary>
        /// Late-bound IDispatch callers find each method by its DispId, so these values identify
        /// the members across the boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        void SetUserInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000E)]
        bool ClearShow();
    }

    [Guid("0C776A3D-A50E-4062-B315-FEB8F7862C88"), ComSourceInterfaces("WelbeRio.__PELRORIXWelbeRio\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), ComImport]
    public partial class PELRORIXWelbeRioClass : _PELRORIXWelbeRio, PELRORIXWelbeRio, __PELRORIXWelbeRio_Event
    {
        /// <summary>
        /// These DispIds must stay equal to those on _PELRORIXWelbeRio, since the runtime forwards
        /// each extern call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        public virtual extern void SetUserInfo();
        /// <summary>
        /// As a member of a dual COM interface, this bool is marshalled as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000E)]
        public virtual extern bool ClearShow();
    }
}
