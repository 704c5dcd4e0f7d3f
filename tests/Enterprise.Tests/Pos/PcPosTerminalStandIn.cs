// Stand-in for a card terminal speaking PcPosClassLibrary's LAN protocol on 127.0.0.1 (a port the system picks):
// it accepts one connection, reads a message (16-byte header with the payload length, the payload, a 20-byte
// SHA-1 over both), checks the digest and answers with the given fields split by 0x1C, echoing service and
// action. Split sends the reply header in two pieces (10 + 6 bytes).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Enterprise.Tests.Pos
{
    public sealed class PcPosTerminalStandIn : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public int Port { get; }

        public PcPosTerminalStandIn()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>Answers one message; returns the request's service+action and payload fields.</summary>
        public Task<string[]> AnswerOnce(bool split, params string[] fields)
        {
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    stream.ReadTimeout = 10000;
                    byte[] header = ReadExactly(stream, 16);
                    int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                    byte[] rest = ReadExactly(stream, length + 20);
                    byte[] request = header.Concat(rest).ToArray();
                    if (!Sha1(request, 16 + length).SequenceEqual(rest.Skip(length)))
                        throw new InvalidDataException("bad digest");

                    byte[] payload = Encoding.ASCII.GetBytes(string.Join("\x1c", fields));
                    byte[] reply = new byte[16 + payload.Length + 20];
                    reply[2] = (byte)(payload.Length >> 8);
                    reply[3] = (byte)payload.Length;
                    Buffer.BlockCopy(header, 4, reply, 4, 4);
                    Buffer.BlockCopy(payload, 0, reply, 16, payload.Length);
                    Buffer.BlockCopy(Sha1(reply, 16 + payload.Length), 0, reply, 16 + payload.Length, 20);
                    int first = split ? 10 : reply.Length;
                    stream.Write(reply, 0, first);
                    stream.Flush();
                    Thread.Sleep(200);
                    stream.Write(reply, first, reply.Length - first);
                    Thread.Sleep(200);
                    return new[] { BitConverter.ToString(header, 4, 4).Replace("-", "") }
                        .Concat(Encoding.ASCII.GetString(request, 16, length).Split('\x1c')).ToArray();
                }
            });
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            var buf = new byte[count];
            for (int n = 0, r; n < count; n += r)
                if ((r = stream.Read(buf, n, count - n)) == 0) throw new EndOfStreamException();
            return buf;
        }

        static byte[] Sha1(byte[] data, int count) => new SHA1CryptoServiceProvider().ComputeHash(data, 0, count);

        public void Dispose() => listener.Stop();
    }
}
