// Stand-in for PcPosDll.PcPosDiscovery (the card-terminal vendor's SDK): a search for terminals on the LAN.
// Protocol of its own: a UDP broadcast {"Type":"Discover"} to the port; each terminal answers one JSON PosDevice.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;

namespace PcPosDll
{
    public class PcPosDiscovery
    {
        public event EventHandler<IEnumerable<PosDevice>> OnSearchPcPos;

        public void SearchPcPos(int port, int timeout)
        {
            var found = new List<PosDevice>();
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            using (var udp = new UdpClient { EnableBroadcast = true })
            {
                byte[] ask = Encoding.UTF8.GetBytes("{\"Type\":\"Discover\"}");
                udp.Send(ask, ask.Length, new IPEndPoint(IPAddress.Broadcast, port));
                try
                {
                    while (DateTime.Now < end)
                    {
                        udp.Client.ReceiveTimeout = Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds);
                        IPEndPoint from = null;
                        PosDevice device = JsonConvert.DeserializeObject<PosDevice>(Encoding.UTF8.GetString(udp.Receive(ref from)));
                        device.Ip = from.Address.ToString();
                        found.Add(device);
                    }
                }
                catch (SocketException) { }
            }
            OnSearchPcPos?.Invoke(this, found);
        }
    }
}
