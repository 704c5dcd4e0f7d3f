// Stand-in for a card terminal speaking the PcPosDll stand-in's protocol (stubs/PcPosDll) on 127.0.0.1, on a port the
// system picks: it accepts one connection, reads one JSON line (the request) and writes one JSON line (the reply).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Enterprise.Tests.Pos
{
    public sealed class PcPosSdkTerminalStandIn : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public int Port { get; }

        public PcPosSdkTerminalStandIn()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>Answers one request with reply(request); returns the request.</summary>
        public Task<JObject> AnswerOnce(Func<JObject, object> reply)
        {
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    stream.ReadTimeout = 10000;
                    var request = JObject.Parse(new StreamReader(stream).ReadLine());
                    new StreamWriter(stream) { NewLine = "\n", AutoFlush = true }.WriteLine(JsonConvert.SerializeObject(reply(request)));
                    return request;
                }
            });
        }

        public void Dispose() => listener.Stop();
    }
}
