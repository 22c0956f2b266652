// Stand-in for part of the Lextm.SharpSnmpLib package: agent discovery. Sends one SNMPv1
// GetRequest for sysDescr.0 (broadcast allowed) and reports every matching GetResponse.
using System;
using System.Net;
using System.Net.Sockets;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>Data of one agent's answer to a discovery.</summary>
    public sealed class AgentFoundEventArgs : EventArgs
    {
        internal AgentFoundEventArgs(IPEndPoint agent, Variable variable)
        {
            Agent = agent;
            Variable = variable;
        }

        /// <summary>Address and port the answer came from.</summary>
        public IPEndPoint Agent { get; private set; }

        /// <summary>The agent's sysDescr.0.</summary>
        public Variable Variable { get; private set; }
    }

    /// <summary>Finds SNMP agents by asking for sysDescr.0, typically on a broadcast address.</summary>
    public sealed class Discoverer
    {
        private const string SysDescr = "1.3.6.1.2.1.1.1.0";
        private static readonly Random random = new Random();

        /// <summary>Raised on the calling thread for each answer, while Discover runs.</summary>
        public event EventHandler<AgentFoundEventArgs> AgentFound;

        /// <summary>
        /// Sends the request to <paramref name="broadcastAddress"/> and collects answers for
        /// <paramref name="interval"/> milliseconds; returns when that time is over.
        /// </summary>
        public void Discover(VersionCode version, IPEndPoint broadcastAddress, OctetString community, int interval)
        {
            int requestId;
            lock (random)
            {
                requestId = random.Next(1, int.MaxValue);
            }
            var request = new SnmpMessage
            {
                Version = (int)version,
                Community = community.GetRaw(),
                PduType = SnmpMessage.TagGetRequest,
                RequestId = requestId
            };
            request.Bindings.Add(new SnmpMessage.Binding { Oid = SysDescr, Tag = SnmpMessage.TagNull, Value = new byte[0] });

            using (var socket = new Socket(broadcastAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.EnableBroadcast = true;
                socket.Bind(new IPEndPoint(broadcastAddress.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0));
                socket.SendTo(request.Encode(), broadcastAddress);

                DateTime deadline = DateTime.UtcNow.AddMilliseconds(interval);
                var buffer = new byte[65536];
                while (true)
                {
                    long remaining = (long)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (remaining <= 0 || !socket.Poll((int)Math.Min(remaining * 1000, int.MaxValue), SelectMode.SelectRead))
                    {
                        break;
                    }
                    EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    int count;
                    try
                    {
                        count = socket.ReceiveFrom(buffer, ref sender);
                    }
                    catch (SocketException)
                    {
                        // e.g. an ICMP "port unreachable" reported on Windows; keep listening.
                        continue;
                    }
                    SnmpMessage response;
                    try
                    {
                        response = SnmpMessage.Decode(buffer, count);
                    }
                    catch (FormatException)
                    {
                        continue;
                    }
                    catch (IndexOutOfRangeException)
                    {
                        continue;
                    }
                    if (response.PduType != SnmpMessage.TagGetResponse || response.RequestId != requestId
                        || response.Version != (int)version || response.ErrorStatus != 0
                        || response.Bindings.Count == 0 || response.Bindings[0].Tag != SnmpMessage.TagOctetString)
                    {
                        continue;
                    }
                    AgentFound?.Invoke(this, new AgentFoundEventArgs(
                        (IPEndPoint)sender, new Variable(new OctetString(response.Bindings[0].Value))));
                }
            }
        }
    }
}
