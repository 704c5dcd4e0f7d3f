// Stand-in for CrystalDecisions.Shared (Crystal Reports for .NET): the log-on details a report's tables are given
// and the kind of a report object, as TaldaTec uses them.
using System.Data.SqlClient;

namespace CrystalDecisions.Shared
{
    public enum ReportObjectKind
    {
        SubreportObject
    }

    /// <summary>Where a table's rows are read: a SQL Server reached through System.Data.SqlClient.</summary>
    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }

        internal string ConnectionString => new SqlConnectionStringBuilder
        {
            DataSource = ServerName ?? "", InitialCatalog = DatabaseName ?? "", UserID = UserID ?? "", Password = Password ?? ""
        }.ConnectionString;
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }
}
