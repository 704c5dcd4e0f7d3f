// Stand-in for a bank card terminal (a device) on 127.0.0.1: it connects to the POS_PC listener,
// reads one request frame (4-digit length, tag-length-value fields, CRC-16), checks its CRC and
// answers with the given status and fields, echoing the request's process code (a2) and amount (b0).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Enterprise.Tests.Pos
{
    public static class TerminalStandIn
    {
        /// <summary>
        /// Binds port 0 so the system picks a free port, then stops listening so the transaction
        /// can listen on that port itself.
        /// </summary>
        public static int FreePort()
        {
            var l = new TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// This is the reflected CRC-16 with polynomial 0xA001 and start value 0. Each byte is
        /// XORed in and then shifted out bit by bit. Empty input gives 0.
        /// </summary>
        public static ushort Crc16(byte[] data)
        {
            ushort crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        public static Dictionary<byte, byte[]> ParseFrame(byte[] frame)
        {
            // The four ASCII digits count the whole frame, including themselves and the two CRC
            // bytes. For example, "0012" is followed by 6 TLV bytes and 2 CRC bytes.
            int total = int.Parse(Encoding.ASCII.GetString(frame, 0, 4));
            if (total != frame.Length) throw new Exception("length field " + total + " but " + frame.Length + " bytes");
            byte[] tlv = frame.Skip(4).Take(total - 6).ToArray();
            // The CRC is read in BitConverter's machine byte order, which matches how BuildFrame
            // writes it.
            if (BitConverter.ToUInt16(frame, total - 2) != Crc16(tlv)) throw new Exception("bad CRC");
            var fields = new Dictionary<byte, byte[]>();
            // Each field spans 2 + its length byte. If a tag appears twice, the later value
            // replaces the earlier one.
            for (int i = 0; i < tlv.Length; i += 2 + tlv[i + 1])
                fields[tlv[i]] = tlv.Skip(i + 2).Take(tlv[i + 1]).ToArray();
            return fields;
        }

        public static byte[] BuildFrame(IEnumerable<KeyValuePair<byte, byte[]>> fields)
        {
            var tlv = new List<byte>();
            // Each value's length is stored as one byte, so only values of up to 255 bytes keep
            // their true length.
            foreach (var f in fields) { tlv.Add(f.Key); tlv.Add((byte)f.Value.Length); tlv.AddRange(f.Value); }
            tlv.AddRange(BitConverter.GetBytes(Crc16(tlv.ToArray())));
            // The prefix adds 4 for itself to a count that already includes the CRC. One field
            // with a 2-byte value gives 4 TLV bytes plus 2 CRC bytes, so the prefix is "0010".
            return Encoding.ASCII.GetBytes((tlv.Count + 4).ToString("D4")).Concat(tlv).ToArray();
        }

        /// <summary>Connects (retrying until the DLL listens), answers one request; returns the request's fields.</summary>
        public static Task<Dictionary<byte, byte[]>> AnswerOnce(int port, string status, params KeyValuePair<byte, byte[]>[] extra)
        {
            return Task.Run(() =>
            {
                var client = new TcpClient();
                for (int i = 0; ; i++)
                {
                    // Connection refusals are retried every 50 ms. Once i reaches 200 the filter
                    // no longer matches, so the 201st failure is thrown.
                    try { client.Connect("127.0.0.1", port); break; }
                    catch (SocketException) when (i < 200) { Thread.Sleep(50); }
                }
                using (client)
                {
                    var stream = client.GetStream();
                    stream.ReadTimeout = 10000;
                    var buf = new byte[1024];
                    int n = 0;
                    // Reads until the length digits have arrived and then until that many bytes
                    // are in. A frame has to fit the 1024-byte buffer.
                    while (n < 4 || n < int.Parse(Encoding.ASCII.GetString(buf, 0, 4)))
                        n += stream.Read(buf, n, buf.Length - n);
                    var request = ParseFrame(buf.Take(n).ToArray());
                    // The reply starts with the status under c0 and echoes a2 and b0. A request
                    // missing either tag throws KeyNotFoundException here.
                    var reply = new List<KeyValuePair<byte, byte[]>>
                    {
                        new KeyValuePair<byte, byte[]>(0xc0, Encoding.ASCII.GetBytes(status)),
                        new KeyValuePair<byte, byte[]>(0xa2, request[0xa2]),
                        new KeyValuePair<byte, byte[]>(0xb0, request[0xb0]),
                    };
                    reply.AddRange(extra);
                    byte[] frame = BuildFrame(reply);
                    stream.Write(frame, 0, frame.Length);
                    // Keeps the connection open for 200 ms after the write before disposal closes
                    // it.
                    Thread.Sleep(200);
                    return request;
                }
            });
        }

        /// <summary>
        /// Builds one tag-value pair for the extra reply fields.
        /// </summary>
        public static KeyValuePair<byte, byte[]> Field(byte tag, params byte[] value) => new KeyValuePair<byte, byte[]>(tag, value);
    }
}
