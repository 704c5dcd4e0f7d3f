// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comInventoryExit
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event side of the comInvExit control in C# event syntax, twelve events in all. comInvExit at
    /// 301 inherits it, and ComVisible(false) keeps it out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comInvExit_Event
    {
        event __comInvExit_ClickEventHandler Click;
        /// <summary>
        /// CreateNewRelationship, PrintByDotNet, SendSMS and ShowRelationships come in addition to
        /// the click, key and mouse events. Each is declared again on comInvExitClass at 362 to 373
        /// under the same handler type.
        /// </summary>
        event __comInvExit_CreateNewRelationshipEventHandler CreateNewRelationship;
        event __comInvExit_DblClickEventHandler DblClick;
        event __comInvExit_KeyDownEventHandler KeyDown;
        event __comInvExit_KeyPressEventHandler KeyPress;
        event __comInvExit_KeyUpEventHandler KeyUp;
        event __comInvExit_MouseDownEventHandler MouseDown;
        event __comInvExit_MouseMoveEventHandler MouseMove;
        event __comInvExit_MouseUpEventHandler MouseUp;
        event __comInvExit_PrintByDotNetEventHandler PrintByDotNet;
        event __comInvExit_SendSMSEventHandler SendSMS;
        event __comInvExit_ShowRelationshipsEventHandler ShowRelationships;
    }

    /// <summary>
    /// In C#, new comInvExit() creates a comInvExitClass through the CoClass attribute and returns
    /// it typed as this interface. The Guid is the IID used when a COM object is cast to it.
    /// </summary>
    [ComImport]
    [Guid("2BC65E16-C4F5-450E-9C4C-2B37F76810AF")]
    [CoClass(typeof(comInvExitClass))]
    public interface comInvExit : _comInvExit, __comInvExit_Event
    {
    }

    public partial interface _comInvExit
    {
        /// <summary>
        /// These DispIds are 0x68030009 down to 0x68030000 in decimal. A late-bound call is routed
        /// by this number, so each must match the member of the same name on comInvExitClass.
        /// </summary>
        [DispId(1745027081)]
        int BackColor { get; set; }
        [DispId(1745027080)]
        int ForeColor { get; set; }
        [DispId(1745027079)]
        bool Enabled { get; set; }
        [DispId(1745027078)]
        short BackStyle { get; set; }
        [DispId(1745027077)]
        short BorderStyle { get; set; }
        [DispId(1745027076)]
        string OLEConnectionString { get; set; }
        [DispId(1745027075)]
        int UserID { get; set; }
        /// <summary>
        /// EmployeeID and PositionID are 16-bit here, so an int held elsewhere must be narrowed
        /// before it is assigned. Only values from -32768 to 32767 fit.
        /// </summary>
        [DispId(1745027074)]
        short EmployeeID { get; set; }
        [DispId(1745027073)]
        short PositionID { get; set; }
        [DispId(1745027072)]
        int AccPeriodSpecID { get; set; }
        /// <summary>
        /// -512 is the standard OLE stock DispId for Font.
        /// </summary>
        [DispId(-512)]
        stdole.StdFont Font { get; set; }
        /// <summary>
        /// ForcedReceiptID has DispId 0x6803000D, apart from the 0x68030000 to 0x68030009 run
        /// above. Like EmployeeID it is a short.
        /// </summary>
        [DispId(1745027085)]
        short ForcedReceiptID { get; set; }
    }

    public partial class comInvExitClass
    {
        /// <summary>
        /// Every extern property here repeats the interface's type and DispId exactly, with no
        /// managed body. Changing one side alone breaks the match between them.
        /// </summary>
        [DispId(1745027081)]
        public virtual extern int BackColor { get; set; }
        [DispId(1745027080)]
        public virtual extern int ForeColor { get; set; }
        [DispId(1745027079)]
        public virtual extern bool Enabled { get; set; }
        [DispId(1745027078)]
        public virtual extern short BackStyle { get; set; }
        [DispId(1745027077)]
        public virtual extern short BorderStyle { get; set; }
        [DispId(1745027076)]
        public virtual extern string OLEConnectionString { get; set; }
        [DispId(1745027075)]
        public virtual extern int UserID { get; set; }
        [DispId(1745027074)]
        public virtual extern short EmployeeID { get; set; }
        [DispId(1745027073)]
        public virtual extern short PositionID { get; set; }
        [DispId(1745027072)]
        public virtual extern int AccPeriodSpecID { get; set; }
        [DispId(-512)]
        public virtual extern stdole.StdFont Font { get; set; }
        [DispId(1745027085)]
        public virtual extern short ForcedReceiptID { get; set; }
        /// <summary>
        /// The twelve extern events mirror __comInvExit_Event one for one so the class can satisfy
        /// that interface.
        /// </summary>
        public virtual extern event __comInvExit_ClickEventHandler Click;
        public virtual extern event __comInvExit_CreateNewRelationshipEventHandler CreateNewRelationship;
        public virtual extern event __comInvExit_DblClickEventHandler DblClick;
        public virtual extern event __comInvExit_KeyDownEventHandler KeyDown;
        public virtual extern event __comInvExit_KeyPressEventHandler KeyPress;
        public virtual extern event __comInvExit_KeyUpEventHandler KeyUp;
        public virtual extern event __comInvExit_MouseDownEventHandler MouseDown;
        public virtual extern event __comInvExit_MouseMoveEventHandler MouseMove;
        public virtual extern event __comInvExit_MouseUpEventHandler MouseUp;
        public virtual extern event __comInvExit_PrintByDotNetEventHandler PrintByDotNet;
        public virtual extern event __comInvExit_SendSMSEventHandler SendSMS;
        public virtual extern event __comInvExit_ShowRelationshipsEventHandler ShowRelationships;
    }
}
