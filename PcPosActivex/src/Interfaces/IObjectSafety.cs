/*
 * Imports the standard COM IObjectSafety interface, through which a host asks whether a control is
 * safe for scripting or initialization; PreserveSig makes each method return its HRESULT instead
 * of throwing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace PcPosActivex.Interfaces
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
    internal interface IObjectSafety
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetInterfaceSafetyOptions(ref Guid riid,
            out int pdwSupportedOptions, out int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetInterfaceSafetyOptions(ref Guid riid,
            int dwOptionSetMask, int dwEnabledOptions);
    }
}
