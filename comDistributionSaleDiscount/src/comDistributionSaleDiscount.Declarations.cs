// Declarations of the comDistributionSaleDiscount type library that the decompiled files lack: the event interface and the user properties.
namespace comDistributionSaleDiscount
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comDiscount_Event
    {
        /// <summary>
        /// Two events, CreateNewRelationship and ShowRelationships, are exposed as add_/remove_
        /// pairs taking the handler delegate. Attaching uses add_, and detaching passes the same
        /// delegate to remove_.
        /// </summary>
        void add_CreateNewRelationship(__comDiscount_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__comDiscount_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__comDiscount_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__comDiscount_ShowRelationshipsEventHandler handler);
    }

    public partial interface _comDiscount
    {
        // The user properties, with the DispIds of the AxcomDiscount wrapper (028).
        [DispId(0x68220003)] int UserID { get; set; }
        /// <summary>
        /// The DispIds run from 0x68220003 down to 0x68220000, one per property. The class below
        /// repeats each with the same value, so both places change together.
        /// </summary>
        [DispId(0x68220002)] int PositionID { get; set; }
        /// <summary>
        /// OLEConnectionString is the one string property; the other three are int.
        /// </summary>
        [DispId(0x68220001)] string OLEConnectionString { get; set; }
        [DispId(0x68220000)] int EmployeeID { get; set; }
    }

    public partial class comDiscountClass
    {
        /// <summary>
        /// The extern InternalCall accessors have no C# body. The type and DispId of each must
        /// equal its _comDiscount counterpart, for example UserID as int at 0x68220003.
        /// </summary>
        [DispId(0x68220003)] public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68220002)] public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68220001)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68220000)] public virtual extern int EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The event pairs mirror __comDiscount_Event method for method, with the same handler
        /// types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CreateNewRelationship(__comDiscount_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CreateNewRelationship(__comDiscount_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ShowRelationships(__comDiscount_ShowRelationshipsEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ShowRelationships(__comDiscount_ShowRelationshipsEventHandler handler);
    }
}
