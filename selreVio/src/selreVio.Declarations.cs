// Declarations of the selreVio type library that the decompiled files lack: the coclass interface, the event interface and the properties.
namespace selreVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of jalraLorEstClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("D3ED62EF-1B95-49AB-B5BE-D348089BBD93"), CoClass(typeof(jalraLorEstClass))]
    public interface jalraLorEst : _jalraLorEst, __jalraLorEst_Event
    {
    }

    /// <summary>
    /// Events of the control.
    /// </summary>
    [ComVisible(false)]
    public interface __jalraLorEst_Event
    {
        event __jalraLorEst_CreateNewRelationshipEventHandler CreateNewRelationship;
        event __jalraLorEst_ShowRelationshipsEventHandler ShowRelationships;
    }

    public partial interface _jalraLorEst
    {
        // Properties of the control, with the DispIds of the AxjalraLorEst wrapper (050).
        [DispId(0x68030002)] int UserID { get; set; }
        [DispId(0x68030001)] int PositionID { get; set; }
        [DispId(0x68030000)] string OLEConnectionString { get; set; }
    }

    public partial class jalraLorEstClass
    {
        [DispId(0x68030002)] public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030001)] public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030000)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern event __jalraLorEst_CreateNewRelationshipEventHandler CreateNewRelationship;
        public virtual extern event __jalraLorEst_ShowRelationshipsEventHandler ShowRelationships;
    }
}
