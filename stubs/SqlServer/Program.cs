// Stand-in for Microsoft SQL Server: accepts SqlClient connections on 127.0.0.1 (port from the setting
// Port, 1433 by default) and serves each in a Session over PostgreSQL (start.sh starts both).
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        /// <summary>A setting: the environment's SQLSERVER_&lt;KEY&gt;, else SqlServer.exe.config's appSettings, else the default.</summary>
        public static string Setting(string key, string fallback) =>
            Environment.GetEnvironmentVariable("SQLSERVER_" + key.ToUpperInvariant()) ?? ConfigurationManager.AppSettings[key] ?? fallback;

        static void Main()
        {
            string dir = Setting("DbDir", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../db"));
            foreach (var file in Directory.Exists(dir) ? Directory.GetFiles(dir, "*.sql") : new string[0])
                foreach (var name in Session.Names(File.ReadAllText(file)))
                    if (name.Key != name.Value && !Session.Known.ContainsKey(name.Key)) Session.Known[name.Key] = name.Value;
            int port = int.Parse(Setting("Port", "1433"));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in on 127.0.0.1:" + port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
