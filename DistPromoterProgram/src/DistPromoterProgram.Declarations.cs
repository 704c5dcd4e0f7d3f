// Declarations of the DistPromoterProgram type library that the decompiled files lack: the coclass interface, the event interface and the user properties.
namespace DistPromoterProgram
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of DistPromoterProgClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("9E4D2B7E-81E0-4917-A74A-FD073483960C"), CoClass(typeof(DistPromoterProgClass))]
    public interface DistPromoterProg : _DistPromoterProg, __DistPromoterProg_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __DistPromoterProg_Event
    {
        void add_CreateNewRelationship(__DistPromoterProg_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__DistPromoterProg_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__DistPromoterProg_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__DistPromoterProg_ShowRelationshipsEventHandler handler);
    }

    public partial interface _DistPromoterProg
    {
        // The user properties 057 sets; their DispIds are not in the repo.
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
    }

    public partial class DistPromoterProgClass
    {
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CreateNewRelationship(__DistPromoterProg_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CreateNewRelationship(__DistPromoterProg_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ShowRelationships(__DistPromoterProg_ShowRelationshipsEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ShowRelationships(__DistPromoterProg_ShowRelationshipsEventHandler handler);
    }
}
