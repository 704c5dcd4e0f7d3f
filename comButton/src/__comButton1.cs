/*
 * Describes a dispatch-only COM interface with Click and MouseMove. __comButton1_SinkHelper
 * implements it so that COM calls reach managed delegates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comButton
{
    /// <summary>
    /// InterfaceIsIDispatch means callers reach members by DispId through IDispatch, so the DispIds
    /// below identify each call, not the member order.
    /// </summary>
    [ComImport, Guid("150270FE-9CF2-4601-B662-96E398C8561A"), TypeLibType((short)0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comButton1
    {
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(2)]
        void Click();
        /// <summary>
        /// MouseMove is DispId 1 and Click is DispId 2; swapping them would route each incoming
        /// call to the other method.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
    }
}
