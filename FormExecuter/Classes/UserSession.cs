namespace FormExecuter.Classes
{
    /// <summary>
    /// The signed-in session, shared by every program. The fields are set by the start-up screens
    /// (several are filled through out arguments) and read everywhere.
    /// </summary>
    public static class UserSession
    {
        public static int ID, PositionID, EmployeeID, PeriodSpecID, SessionID, BranchID;
        public static int CallTypeID, SystemGroupID, SystemID, ReportID;
        public static string OLEConnectionString = "", ConnectionString = "";
        public static string UserName = "", Password = "", DBName = "", ServerName = "";
        public static string FullName = "", PositionName = "", EmployeeName = "", PeriodSpecName = "";
        public static bool IsAdmin;

        private static DataEnvironment dtEn;

        /// <summary>Nothing assigns it, so it is made on ConnectionString when first read.</summary>
        public static DataEnvironment DtEn
        {
            get
            {
                if (dtEn == null)
                    dtEn = new DataEnvironment(ConnectionString);
                return dtEn;
            }
        }
    }
}
