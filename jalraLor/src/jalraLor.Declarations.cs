// Declarations of the jalraLor type library that the decompiled files lack: the coclass interface, the event interface and the properties.
namespace jalraLor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of jalraLor1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("7590043B-114D-42D6-8C81-77353B075A70"), CoClass(typeof(jalraLor1Class))]
    public interface jalraLor1 : _jalraLor1, __jalraLor1_Event
    {
    }

    /// <summary>
    /// Events of the control.
    /// </summary>
    [ComVisible(false)]
    public interface __jalraLor1_Event
    {
        event __jalraLor1_CreateNewRelationshipEventHandler CreateNewRelationship;
        event __jalraLor1_ShowRelationshipsEventHandler ShowRelationships;
    }

    public partial interface _jalraLor1
    {
        // Properties of the control, with the DispIds of the AxjalraLor1 wrapper (048).
        [DispId(1745027074)] int UserID { get; set; }
        [DispId(1745027073)] int PositionID { get; set; }
        [DispId(1745027072)] string OLEConnectionString { get; set; }
    }

    public partial class jalraLor1Class
    {
        [DispId(1745027074)] public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern event __jalraLor1_CreateNewRelationshipEventHandler CreateNewRelationship;
        public virtual extern event __jalraLor1_ShowRelationshipsEventHandler ShowRelationships;
    }
}
