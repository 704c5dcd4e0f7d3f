// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comBoxHeadDate
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) hides this empty event interface from COM. It declares no add_/remove_
    /// methods, so no handlers can be attached through it.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxHeadDate1_Event
    {
    }

    /// <summary>
    /// This interface is reached only through IDispatch and has no members. COM identifies it by
    /// its GUID.
    /// </summary>
    [ComImport]
    [Guid("401B2E7F-4C3E-4CAC-9316-4BEE4C0CE3A4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxHeadDate1
    {
    }

    /// <summary>
    /// ComImport with CoClass makes new comBoxHeadDate1() create a comBoxHeadDate1Class object.
    /// </summary>
    [ComImport]
    [Guid("7A726477-35B7-4EE3-8EAF-5BBBBB48D1CA")]
    [CoClass(typeof(comBoxHeadDate1Class))]
    public interface comBoxHeadDate1 : _comBoxHeadDate1, __comBoxHeadDate1_Event
    {
    }

    public partial interface _comBoxHeadDate1
    {
        [DispId(1745027078)]
        string DataSource { get; set; }
        [DispId(1745027077)]
        string UserName { get; set; }
        [DispId(1745027076)]
        string OLEConnectionString { get; set; }
        /// <summary>
        /// UserID, PositionID and EmployeeID are object, so each one crosses to COM as a VARIANT
        /// and accepts any value the component will take.
        /// </summary>
        [DispId(1745027075)]
        object UserID { get; set; }
        [DispId(1745027074)]
        object PositionID { get; set; }
        [DispId(1745027073)]
        object EmployeeID { get; set; }
        /// <summary>
        /// PMDoneID is the only ID here declared as int.
        /// </summary>
        [DispId(1745027072)]
        int PMDoneID { get; set; }
    }

    public partial class comBoxHeadDate1Class
    {
        /// <summary>
        /// The class repeats the interface's DispIds, running from DataSource 1745027078 down to
        /// PMDoneID 1745027072. The two lists must stay the same.
        /// </summary>
        [DispId(1745027078)]
        public virtual extern string DataSource { get; set; }
        [DispId(1745027077)]
        public virtual extern string UserName { get; set; }
        [DispId(1745027076)]
        public virtual extern string OLEConnectionString { get; set; }
        [DispId(1745027075)]
        public virtual extern object UserID { get; set; }
        [DispId(1745027074)]
        public virtual extern object PositionID { get; set; }
        [DispId(1745027073)]
        public virtual extern object EmployeeID { get; set; }
        [DispId(1745027072)]
        public virtual extern int PMDoneID { get; set; }
    }
}
