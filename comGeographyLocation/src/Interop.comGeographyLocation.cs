/*
 * Declares managed interop types for a COM component so .NET code can call View, SetUserInfo and
 * ClearShow through COM and receive its events; the class implements the dispatch interface, and
 * the sink helper keeps the connection cookie for event subscription.
 */
namespace comGeographyLocation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface value 0 means no class interface is generated, so callers reach members
    /// through the implemented interfaces.
    /// </summary>
    [ClassInterface((short) 0)]
    [ComSourceInterfaces("comGeographyLocation.__comGeoLocation1\0\0")]
    [Guid("195E1C39-1941-404D-995C-1F72C6E4C3A0")]
    [TypeLibType((short) 0x20)]
    [ComImport]
    public class comGeoLocation1Class : _comGeoLocation1, comGeoLocation1, __comGeoLocation1_Event
    {
        /// <summary>
        /// InternalCall with extern means the runtime routes the call to the COM object; each
        /// DispId must match the component's member id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern bool View([In, Out] ref int ID);
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        public virtual extern bool ClearShow();
    }

    [TypeLibType((short) 0x10d0), Guid("1F7C93B5-577F-4790-B4A6-B385DFEF2F7E")]
    [ComImport]
    public interface _comGeoLocation1
    {
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool View([In, Out] ref int ID);
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserInfo();
        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ClearShow();
    }

    [ClassInterface((short) 0), TypeLibType((short) 0x10)]
    public sealed class __comGeoLocation1_SinkHelper : __comGeoLocation1
    {
        /// <summary>
        /// Starts at 0 and holds the connection-point cookie.
        /// </summary>
        public int m_dwCookie;

        internal __comGeoLocation1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
