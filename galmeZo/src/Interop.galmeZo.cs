/*
 * Declares the COM interop surface of a control: an IDispatch event interface with two callbacks
 * that each carry a form type id and a form id, a dual interface with ClearShow and View, a
 * coclass implementing it, and a sink class. The sink implements the event interface and passes
 * each incoming call to the delegate field set for it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace galmeZo
{
    [ComVisible(false)]
    public delegate void __galmeZo1_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);

    [ComVisible(false)]
    public delegate void __galmeZo1_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);

    /// <summary>
    /// Callers dispatch to the sink by DispId, so events 1 and 2 must keep these ids.
    /// </summary>
    [ComImport, Guid("FF25E9F2-6B90-40AF-8F47-ACD9E840FFDC"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __galmeZo1
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000001)]
        void CreateNewRelationship([In] int FormTypeID, [In] int FormID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x00000002)]
        void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("5BD7A9F6-8D92-4DB6-ACB9-6EE4FE6D6CE3")]
    public partial interface _galmeZo1
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        bool ClearShow();

        /// <summary>
        /// inID is passed by reference, so the callee can write a new value into the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        bool View([In, Out] ref int inID);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FControl), ComSourceInterfaces("galmeZo.__galmeZo1\0\0"), ClassInterface(ClassInterfaceType.None), Guid("B7CB8B85-D48B-46DE-BF94-938DE2C534E9")]
    public partial class galmeZo1Class : _galmeZo1, galmeZo1, __galmeZo1_Event
    {
        /// <summary>
        /// These DispIds must stay equal to those on _galmeZo1, since dispatch calls resolve
        /// by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        public virtual extern bool ClearShow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern bool View([In, Out] ref int inID);
    }

    /// <summary>
    /// Implementing __galmeZo1 lets a COM event source call this object directly.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __galmeZo1_SinkHelper : __galmeZo1
    {
        /// <summary>
        /// Starts at zero and is otherwise only read or set by outside code.
        /// </summary>
        public int m_dwCookie;
        public __galmeZo1_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        public __galmeZo1_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create a sink. Both
        /// handlers start unset.
        /// </summary>
        internal __galmeZo1_SinkHelper()
        {
            m_dwCookie = 0;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
        }

        public void CreateNewRelationship(int FormTypeID, int FormID)
        {
            // With no handler assigned, the event is dropped instead of causing a
            // NullReferenceException.
            if (m_CreateNewRelationshipDelegate != null) m_CreateNewRelationshipDelegate(FormTypeID, FormID);
        }

        /// <summary>
        /// Works the same way as CreateNewRelationship, using its own delegate field.
        /// </summary>
        public void ShowRelationships(int FormTypeID, int FormID)
        {
            if (m_ShowRelationshipsDelegate != null) m_ShowRelationshipsDelegate(FormTypeID, FormID);
        }
    }
}
