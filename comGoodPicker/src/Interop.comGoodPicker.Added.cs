// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comGoodPicker
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event side of the picker control, written with C# event syntax. comGoodPicker1 at 81
    /// inherits it, and ComVisible(false) keeps this managed-only interface out of what COM clients
    /// see.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comGoodPicker1_Event
    {
        /// <summary>
        /// Each handler type pairs the interface name with the event name. comGoodPicker1Class
        /// declares the same eight events at 158 to 165, so an event added or renamed here must
        /// change there too.
        /// </summary>
        event __comGoodPicker1_ClickEventHandler Click;
        event __comGoodPicker1_DblClickEventHandler DblClick;
        event __comGoodPicker1_KeyDownEventHandler KeyDown;
        event __comGoodPicker1_KeyPressEventHandler KeyPress;
        event __comGoodPicker1_KeyUpEventHandler KeyUp;
        event __comGoodPicker1_MouseDownEventHandler MouseDown;
        event __comGoodPicker1_MouseMoveEventHandler MouseMove;
        event __comGoodPicker1_MouseUpEventHandler MouseUp;
    }

    /// <summary>
    /// With ComImport and CoClass together, C# code can write new comGoodPicker1(). That creates a
    /// comGoodPicker1Class and hands it back typed as this interface, which joins _comGoodPicker1
    /// with the events. The Guid is the IID used when a COM object is cast to this interface.
    /// </summary>
    [ComImport]
    [Guid("BC3D12D8-AFA1-4268-A561-C4319F2170A6")]
    [CoClass(typeof(comGoodPicker1Class))]
    public interface comGoodPicker1 : _comGoodPicker1, __comGoodPicker1_Event
    {
    }

    public partial interface _comGoodPicker1
    {
        /// <summary>
        /// These DispIds are the decimal form of 0x6803000C down to 0x68030000, with 0x68030010 and
        /// 0x6803000F further on. An IDispatch call is routed by this number, so each must equal
        /// the one on the same member of comGoodPicker1Class.
        /// </summary>
        [DispId(1745027084)]
        int BackColor { get; set; }
        [DispId(1745027083)]
        int ForeColor { get; set; }
        [DispId(1745027082)]
        bool Enabled { get; set; }
        [DispId(1745027081)]
        short BackStyle { get; set; }
        [DispId(1745027080)]
        short BorderStyle { get; set; }
        [DispId(1745027079)]
        string GoodCode { get; set; }
        [DispId(1745027078)]
        string GoodTitle { get; set; }
        [DispId(1745027077)]
        string GoodBarcode { get; set; }
        [DispId(1745027076)]
        string OLEConnectionString { get; set; }
        /// <summary>
        /// -512 is the standard OLE stock DispId for Font, so this property is reached by that
        /// fixed number instead of one from the 0x6803xxxx run.
        /// </summary>
        [DispId(-512)]
        stdole.StdFont Font { get; set; }
        [DispId(1745027075)]
        int InventoryID { get; set; }
        [DispId(1745027074)]
        int UserID { get; set; }
        [DispId(1745027073)]
        int EmployeeID { get; set; }
        [DispId(1745027072)]
        int PositionID { get; set; }
        /// <summary>
        /// SetSelection and GoodBarcodeSet sit at 0x68030010 and 0x6803000F, above the run the
        /// other properties use.
        /// </summary>
        [DispId(1745027088)]
        bool SetSelection { get; set; }
        /// <summary>
        /// Getter only: through this interface the barcode set can be read but not assigned, and
        /// the class copy at 156 is read-only as well.
        /// </summary>
        [DispId(1745027087)]
        string GoodBarcodeSet { get; }
    }

    public partial class comGoodPicker1Class
    {
        /// <summary>
        /// Each extern member has no managed body. The class only declares it, with the same type
        /// and DispId as the interface copy above, so the two lists must be kept in step.
        /// </summary>
        [DispId(1745027084)]
        public virtual extern int BackColor { get; set; }
        [DispId(1745027083)]
        public virtual extern int ForeColor { get; set; }
        [DispId(1745027082)]
        public virtual extern bool Enabled { get; set; }
        [DispId(1745027081)]
        public virtual extern short BackStyle { get; set; }
        [DispId(1745027080)]
        public virtual extern short BorderStyle { get; set; }
        [DispId(1745027079)]
        public virtual extern string GoodCode { get; set; }
        [DispId(1745027078)]
        public virtual extern string GoodTitle { get; set; }
        [DispId(1745027077)]
        public virtual extern string GoodBarcode { get; set; }
        [DispId(1745027076)]
        public virtual extern string OLEConnectionString { get; set; }
        [DispId(-512)]
        public virtual extern stdole.StdFont Font { get; set; }
        [DispId(1745027075)]
        public virtual extern int InventoryID { get; set; }
        [DispId(1745027074)]
        public virtual extern int UserID { get; set; }
        [DispId(1745027073)]
        public virtual extern int EmployeeID { get; set; }
        [DispId(1745027072)]
        public virtual extern int PositionID { get; set; }
        [DispId(1745027088)]
        public virtual extern bool SetSelection { get; set; }
        [DispId(1745027087)]
        public virtual extern string GoodBarcodeSet { get; }
        /// <summary>
        /// The class repeats the eight events of __comGoodPicker1_Event under the same handler
        /// types so that it can stand behind that interface.
        /// </summary>
        public virtual extern event __comGoodPicker1_ClickEventHandler Click;
        public virtual extern event __comGoodPicker1_DblClickEventHandler DblClick;
        public virtual extern event __comGoodPicker1_KeyDownEventHandler KeyDown;
        public virtual extern event __comGoodPicker1_KeyPressEventHandler KeyPress;
        public virtual extern event __comGoodPicker1_KeyUpEventHandler KeyUp;
        public virtual extern event __comGoodPicker1_MouseDownEventHandler MouseDown;
        public virtual extern event __comGoodPicker1_MouseMoveEventHandler MouseMove;
        public virtual extern event __comGoodPicker1_MouseUpEventHandler MouseUp;
    }
}
