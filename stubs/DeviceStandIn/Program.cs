// Stands in for the network multifunction device ("RALVIRIX") that CreateFolder finds by SNMP
// and configures through its web pages: an SNMPv1 agent on UDP 161 answering sysDescr.0, and
// the web pages on HTTP port 80 (HTTPS is not offered, so the program takes its HTTP-only path).
// Page labels and list titles are the program's own resource strings, read from CreateFolder.exe.
//
// Usage: mono DeviceStandIn.exe <path to CreateFolder.exe> [pcAddress]
//   pcAddress (default: environment variable PC_ADDRESS) is the PC named in the seeded
//   entries' folder paths (\\pcAddress\share).
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using Lextm.SharpSnmpLib;

namespace DeviceStandIn
{
    internal static class Program
    {
        private const string SysDescrOid = "1.3.6.1.2.1.1.1.0";
        private const string Community = "public";
        private const int NoSuchName = 2;

        private static int Main(string[] args)
        {
            string pcAddress = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("PC_ADDRESS");
            if (args.Length < 1 || string.IsNullOrEmpty(pcAddress))
            {
                Console.Error.WriteLine("usage: DeviceStandIn.exe <path to CreateFolder.exe> [pcAddress]  (or PC_ADDRESS set)");
                return 2;
            }
            var texts = new ResourceManager("CreateFolder.Properties.Resources", Assembly.LoadFrom(args[0]));
            var device = new Device(texts, pcAddress);

            var agent = new Thread(() => RunAgent(device)) { IsBackground = true };
            agent.Start();
            new Web(device).Run();
            return 0;
        }

        /// <summary>
        /// SNMPv1 agent: answers GetRequest for sysDescr.0 with the device description, echoing
        /// the request id and community; any other object gets noSuchName. Requests with another
        /// community or version are dropped.
        /// </summary>
        private static void RunAgent(Device device)
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Any, 161)))
            {
                Console.WriteLine("device stand-in: SNMP on UDP port 161");
                while (true)
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = udp.Receive(ref from);
                    SnmpMessage request;
                    try
                    {
                        request = SnmpMessage.Decode(data, data.Length);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException)
                    {
                        continue;
                    }
                    // Version 0 is SNMPv1.
                    if (request.Version != 0 || request.PduType != SnmpMessage.TagGetRequest
                        || Encoding.UTF8.GetString(request.Community) != Community)
                    {
                        continue;
                    }
                    var response = new SnmpMessage
                    {
                        Version = request.Version,
                        Community = request.Community,
                        PduType = SnmpMessage.TagGetResponse,
                        RequestId = request.RequestId
                    };
                    for (int i = 0; i < request.Bindings.Count; i++)
                    {
                        if (request.Bindings[i].Oid != SysDescrOid)
                        {
                            // RFC 1157: on an error the bindings go back as they came.
                            response.ErrorStatus = NoSuchName;
                            response.ErrorIndex = i + 1;
                            response.Bindings = request.Bindings;
                            break;
                        }
                        response.Bindings.Add(new SnmpMessage.Binding
                        {
                            Oid = SysDescrOid,
                            Tag = SnmpMessage.TagOctetString,
                            Value = Encoding.UTF8.GetBytes(device.SysDescr)
                        });
                    }
                    byte[] bytes = response.Encode();
                    udp.Send(bytes, bytes.Length, from);
                    Console.WriteLine("SNMP GetRequest from {0} answered", from);
                }
            }
        }
    }
}
