namespace FormExecuter.Classes.Database
{
    public static class CLADOConnection
    {
        /// <summary>The SqlClient connection string of the session.</summary>
        public static string AccessConnection => UserSession.ConnectionString;
    }
}
