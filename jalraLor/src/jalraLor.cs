/*
 * Declares COM interop types for one component: a hidden dual interface with two bool-returning
 * methods, a dispatch-only event interface with two notifications, matching delegates, a sink
 * class and the creatable class. Each event carries a form type ID and a form ID. The sink
 * receives event calls on the event interface and passes each one to the delegate stored for it.
 * The class's methods have no managed body; the runtime routes calls to the COM object by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace jalraLor
{
    /// <summary>
    /// _jalraLor1 Interface
    /// </summary>
    [ComImport()]
    [Guid("7590043B-114D-42D6-8C81-77353B075A70")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface _jalraLor1
    {
        [DispId(1610809348)]
        bool ClearShow();
        /// <summary>
        /// The ID is passed by reference in both directions, so the callee can overwrite the
        /// caller's variable.
        /// </summary>
        [DispId(1610809349)]
        bool View([In] [Out] ref int inID);
    }

    /// <summary>
    /// __jalraLor1 Interface
    /// </summary>
    [ComImport()]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A063C4D7-4A92-4722-AB3B-C48AFE2AE8D8")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __jalraLor1
    {
        /// <summary>
        /// PreserveSig keeps the void signature as declared, so the runtime does not turn a
        /// returned HRESULT into an exception.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void CreateNewRelationship([In] int FormTypeID, [In] int FormID);

        [PreserveSig]
        [DispId(2)]
        void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }

    /// <summary>
    /// __jalraLor1_CreateNewRelationshipEventHandler Delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void __jalraLor1_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);

    /// <summary>
    /// __jalraLor1_ShowRelationshipsEventHandler Delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void __jalraLor1_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);

    /// <summary>
    /// __jalraLor1_SinkHelper Class
    /// </summary>
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __jalraLor1_SinkHelper : jalraLor.__jalraLor1
    {
        /// <summary>
        /// Integer cookie, zero from construction until code outside this class assigns it.
        /// </summary>
        public int m_dwCookie;

        public __jalraLor1_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        public __jalraLor1_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        /// <summary>
        /// Internal, so only this assembly creates sinks; both handlers start unset.
        /// </summary>
        internal __jalraLor1_SinkHelper()
        {
            m_dwCookie = 0;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
        }

        /// <summary>
        /// Passes both IDs unchanged to the stored handler, so a call with (3, 7) reaches it as (3,
        /// 7); with no handler set the event is dropped.
        /// </summary>
        public void CreateNewRelationship(int a, int b)
        {
            if (m_CreateNewRelationshipDelegate != null)
            {
                m_CreateNewRelationshipDelegate(a, b);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Same forwarding as CreateNewRelationship, using the ShowRelationships handler.
        /// </summary>
        public void ShowRelationships(int a, int b)
        {
            if (m_ShowRelationshipsDelegate != null)
            {
                m_ShowRelationshipsDelegate(a, b);
            }
            else
            {
                return;
            }
        }
    }
    /// <summary>
    /// jalraLor1Class Class
    /// </summary>
    [ComImport()]
    [ComSourceInterfacesAttribute("jalraLor.__jalraLor1\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D5CCC40F-110C-43F2-A55A-9DD8CA35A2CF")]
    public partial class jalraLor1Class : jalraLor._jalraLor1, jalraLor1, __jalraLor1_Event
    {
        /// <summary>
        /// InternalCall with extern means the runtime supplies the body and sends the call to the
        /// COM object under the given DispId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern bool ClearShow();

        [DispId(1610809349)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool View([In] [Out] ref int inID);
    }
}
