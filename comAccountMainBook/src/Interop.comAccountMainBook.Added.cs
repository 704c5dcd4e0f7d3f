// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comAccountMainBook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountMainBook1_Event
    {
    }

    [ComImport]
    [Guid("751E5DD7-DA28-42F4-AD5A-2212D106000E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountMainBook1
    {
    }

    [ComImport]
    [Guid("3FF46107-42D6-47D0-8EEC-A286E1DB1C71")]
    [CoClass(typeof(comAccountMainBook1Class))]
    public interface comAccountMainBook1 : _comAccountMainBook1, __comAccountMainBook1_Event
    {
    }


    partial class __comAccountMainBook1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comAccountMainBook1_EventProvider()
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
                    foreach (__comAccountMainBook1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
