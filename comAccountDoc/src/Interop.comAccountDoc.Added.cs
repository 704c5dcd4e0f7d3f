// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comAccountDoc
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden and kept out of COM, this interface gives .NET code only the two events;
    /// comAccountDoc1 below inherits it, so one reference exposes both the properties and the
    /// events.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountDoc1_Event
    {
        event __comAccountDoc1_CreateNewRelationshipEventHandler CreateNewRelationship;
        event __comAccountDoc1_ShowRelationshipsEventHandler ShowRelationships;
    }

    /// <summary>
    /// ComImport with CoClass lets C# write new comAccountDoc1(), which creates a
    /// comAccountDoc1Class and hands it back typed as this interface; the Guid is the interface
    /// identity asked of the object.
    /// </summary>
    [ComImport]
    [Guid("6154C204-964C-402D-997C-962C8226778C")]
    [CoClass(typeof(comAccountDoc1Class))]
    public interface comAccountDoc1 : _comAccountDoc1, __comAccountDoc1_Event
    {
    }

    public partial interface _comAccountDoc1
    {
        /// <summary>
        /// A DispId is the number IDispatch calls use to name a member, so each one here must equal
        /// the DispId on the same property of comAccountDoc1Class. DataSource, UserName and
        /// AccPeriodSpecID are typed object, so the compiler does not check what is assigned to
        /// them.
        /// </summary>
        [DispId(1745027089)]
        object DataSource { get; set; }
        [DispId(1745027088)]
        object UserName { get; set; }
        [DispId(1745027087)]
        bool RefreshAlarm { get; set; }
        [DispId(1745027086)]
        string OLEConnectionString { get; set; }
        [DispId(1745027085)]
        short UserID { get; set; }
        [DispId(1745027084)]
        short TransRowNumber { get; set; }
        [DispId(1745027083)]
        string Password { get; set; }
        [DispId(1745027082)]
        short PositionID { get; set; }
        [DispId(1745027081)]
        short EmployeeID { get; set; }
        [DispId(1745027080)]
        int TransID { get; set; }
        /// <summary>
        /// The six colour properties are uint: a hex literal such as 0xFF0000 assigns directly, but
        /// a negative int needs an explicit cast.
        /// </summary>
        [DispId(1745027079)]
        uint LoColor { get; set; }
        [DispId(1745027078)]
        uint HiColor { get; set; }
        [DispId(1745027077)]
        uint LoColor2 { get; set; }
        [DispId(1745027076)]
        uint HiColor2 { get; set; }
        [DispId(1745027075)]
        uint LoColor3 { get; set; }
        [DispId(1745027074)]
        uint HiColor3 { get; set; }
        [DispId(1745027073)]
        bool IsChecked { get; set; }
        [DispId(1745027072)]
        object AccPeriodSpecID { get; set; }
        [DispId(1745027139)]
        string FromDate { get; set; }
        [DispId(1745027138)]
        string ToDate { get; set; }
        /// <summary>
        /// OtherWhereClause's DispId lies outside the runs the other properties use (1745027089
        /// down to 1745027072, then 1745027139 and 1745027138), so it cannot be derived from its
        /// neighbours and must be copied exactly.
        /// </summary>
        [DispId(1073938541)]
        string OtherWhereClause { get; set; }
    }

    public partial class comAccountDoc1Class
    {
        /// <summary>
        /// Each extern member has no C# body; the runtime supplies it from the COM object behind
        /// the class, matching the interface member through the same DispId.
        /// </summary>
        [DispId(1745027089)]
        public virtual extern object DataSource { get; set; }
        [DispId(1745027088)]
        public virtual extern object UserName { get; set; }
        [DispId(1745027087)]
        public virtual extern bool RefreshAlarm { get; set; }
        [DispId(1745027086)]
        public virtual extern string OLEConnectionString { get; set; }
        [DispId(1745027085)]
        public virtual extern short UserID { get; set; }
        [DispId(1745027084)]
        public virtual extern short TransRowNumber { get; set; }
        [DispId(1745027083)]
        public virtual extern string Password { get; set; }
        [DispId(1745027082)]
        public virtual extern short PositionID { get; set; }
        [DispId(1745027081)]
        public virtual extern short EmployeeID { get; set; }
        [DispId(1745027080)]
        public virtual extern int TransID { get; set; }
        [DispId(1745027079)]
        public virtual extern uint LoColor { get; set; }
        [DispId(1745027078)]
        public virtual extern uint HiColor { get; set; }
        [DispId(1745027077)]
        public virtual extern uint LoColor2 { get; set; }
        [DispId(1745027076)]
        public virtual extern uint HiColor2 { get; set; }
        [DispId(1745027075)]
        public virtual extern uint LoColor3 { get; set; }
        [DispId(1745027074)]
        public virtual extern uint HiColor3 { get; set; }
        [DispId(1745027073)]
        public virtual extern bool IsChecked { get; set; }
        [DispId(1745027072)]
        public virtual extern object AccPeriodSpecID { get; set; }
        [DispId(1745027139)]
        public virtual extern string FromDate { get; set; }
        [DispId(1745027138)]
        public virtual extern string ToDate { get; set; }
        [DispId(1073938541)]
        public virtual extern string OtherWhereClause { get; set; }
        /// <summary>
        /// These events use the same delegate types as __comAccountDoc1_Event, so a handler written
        /// for the interface fits the class as well.
        /// </summary>
        public virtual extern event __comAccountDoc1_CreateNewRelationshipEventHandler CreateNewRelationship;
        public virtual extern event __comAccountDoc1_ShowRelationshipsEventHandler ShowRelationships;
    }
}
