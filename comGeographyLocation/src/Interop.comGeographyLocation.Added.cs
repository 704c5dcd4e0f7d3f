// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comGeographyLocation
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comGeoLocation1_Event
    {
    }

    [ComImport]
    [Guid("0C784BAB-6BB2-4407-BD85-197EC944E9BD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comGeoLocation1
    {
    }

    [ComImport]
    [Guid("1F7C93B5-577F-4790-B4A6-B385DFEF2F7E")]
    [CoClass(typeof(comGeoLocation1Class))]
    public interface comGeoLocation1 : _comGeoLocation1, __comGeoLocation1_Event
    {
    }


    partial class __comGeoLocation1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comGeoLocation1_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__comGeoLocation1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
