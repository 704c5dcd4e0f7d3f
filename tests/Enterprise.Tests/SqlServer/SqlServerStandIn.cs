// Test helper over the SQL Server stand-in (stubs/SqlServer): runs its start.sh once per test run (start.sh
// reuses a stand-in that already runs) and gives the connection strings in the application's forms.
using System;
using System.Diagnostics;
using System.IO;

namespace Enterprise.Tests.SqlServer
{
    public static class SqlServerStandIn
    {
        static readonly object gate = new object();
        static bool started;

        static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;
        public static string Database => Env("SQLSERVER_DATABASE", "Jalsario");
        public static string UserID => Env("SQLSERVER_USER", "sa");
        public static string Password => Env("SQLSERVER_PASSWORD", "Enterprise1");
        public static string Server => Env("SQLSERVER_PORT", "1433") == "1433" ? "127.0.0.1" : "127.0.0.1," + Env("SQLSERVER_PORT", "1433");

        /// <summary>Starts the stand-in if needed; the SqlClient string as 173's splash builds it.</summary>
        public static string ConnectionString
        {
            get
            {
                Ensure();
                return "User ID=" + UserID + ";Password=" + Password + ";Initial Catalog=" + Database + ";Data Source=" + Server + ";Packet Size=4096;";
            }
        }

        /// <summary>Starts the stand-in if needed; the OLE DB string as the login component gives it (key order as the splash cuts it).</summary>
        public static string OleConnectionString
        {
            get
            {
                Ensure();
                return "Provider=SQLOLEDB.1;Password=" + Password + ";Persist Security Info=True;User ID=" + UserID + ";Initial Catalog=" + Database +
                       ";Data Source=" + Server + ";Use Procedure for Prepare=1;Auto Translate=True;Packet Size=4096;Workstation ID=.;Use Encryption for Data=False;Tag with column collation when possible=False";
            }
        }

        public static void Ensure()
        {
            lock (gate)
            {
                if (started) return;
                var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(SqlServerStandIn).Assembly.Location));
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "stubs/SqlServer/start.sh"))) dir = dir.Parent;
                if (dir == null) throw new FileNotFoundException("stubs/SqlServer/start.sh not found above the test assembly");
                using (var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(dir.FullName, "stubs/SqlServer/start.sh") + "\"") { UseShellExecute = false }))
                {
                    p.WaitForExit();
                    if (p.ExitCode != 0) throw new InvalidOperationException("stubs/SqlServer/start.sh failed with " + p.ExitCode);
                }
                started = true;
            }
        }
    }
}
