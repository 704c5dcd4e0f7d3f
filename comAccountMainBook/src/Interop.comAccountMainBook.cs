/*
 * Declares managed bindings for a COM class whose single method, ClearShow, is reached through the
 * COM runtime rather than managed code; the sink helper holds a cookie for an event connection.
 */
#pragma warning disable CS1591

namespace comAccountMainBook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comAccountMainBook1_SinkHelper : __comAccountMainBook1
    {
        
        public int m_dwCookie;
        
        internal __comAccountMainBook1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    [ComImport()]
    [Guid("3FF46107-42D6-47D0-8EEC-A286E1DB1C71")]
    [TypeLibType(4304)]
    public interface _comAccountMainBook1
    {
        
        /// <summary>
        /// This dispatch id matches the one on the class method, so both name the same COM member;
        /// the VARIANT result arrives as object.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
    }
    
    [ComImport()]
    [Guid("416A4146-DD9C-4BCF-AC2F-F17D91CFC041")]
    [TypeLibType(36)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("comAccountMainBook.__comAccountMainBook1\0\0")]
    public class comAccountMainBook1Class : _comAccountMainBook1, comAccountMainBook1, __comAccountMainBook1_Event
    {
        
        /// <summary>
        /// The extern InternalCall body has no managed code; the runtime forwards each call to the
        /// COM object.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
    }
}
