// Declarations of the welraTo type library that the decompiled files lack: the coclass interface and the event interface.
namespace welraTo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of pelrorixCostDocClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("9D1521C4-1551-42AC-8690-2C85F58A89F2"), CoClass(typeof(pelrorixCostDocClass))]
    public interface pelrorixCostDoc : _pelrorixCostDoc, __pelrorixCostDoc_Event
    {
    }

    /// <summary>
    /// Events of the control; the event provider implements them as events.
    /// </summary>
    [ComVisible(false)]
    public interface __pelrorixCostDoc_Event
    {
        event __pelrorixCostDoc_CreateNewRelationshipEventHandler CreateNewRelationship;
        event __pelrorixCostDoc_ShowRelationshipsEventHandler ShowRelationships;
    }

    public partial class pelrorixCostDocClass
    {
        public virtual extern event __pelrorixCostDoc_CreateNewRelationshipEventHandler CreateNewRelationship;
        public virtual extern event __pelrorixCostDoc_ShowRelationshipsEventHandler ShowRelationships;
    }
}
