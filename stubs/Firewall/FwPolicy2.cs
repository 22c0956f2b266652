// Stands in for the Windows Firewall policy COM object "HNetCfg.FwPolicy2": the current profile
// and the rules, kept in firewall.xml in the stand-ins' state folder ($CREATEFOLDER_STANDIN_STATE,
// or <temp>/createfolder-standin) so that a rule changed by one policy object reads back changed
// from the next. Seeded like a fresh Windows: the File and Printer Sharing inbound rules, disabled.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.TeamFoundation.Build.Common;
using Microsoft.TeamFoundation.Common;

namespace NetFwStandIn
{
    public class FwPolicy2 : INetFwPolicy2
    {
        private const string FILE = "firewall.xml";

        /// <summary>1 domain, 2 private, 4 public; firewall.xml may say otherwise.</summary>
        public int CurrentProfileTypes
        {
            // Read from firewall.xml, which is seeded with 2 (private). The COM policy instead
            // reports the profiles of the networks the machine is connected to.
            get { return (int)Load().Root.Attribute("currentProfileTypes"); }
        }

        public INetFwRules Rules
        {
            get { return new FwRules(Load().Root.Elements("rule").Count()); }
        }

        internal static string PathOf()
        {
            string folder = Environment.GetEnvironmentVariable("CREATEFOLDER_STANDIN_STATE");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Path.GetTempPath(), "createfolder-standin");
            }
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, FILE);
        }

        /// <summary>One reader or writer of firewall.xml at a time in this process.</summary>
        private static readonly object StateLock = new object();

        internal static XDocument Load()
        {
            lock (StateLock)
            {
                return LoadLocked();
            }
        }

        private static XDocument LoadLocked()
        {
            if (!File.Exists(PathOf()))
            {
                const string SMB = "Inbound rule for File and Printer Sharing to allow Server Message Block transmission and reception via Named Pipes. [TCP 445]";
                const string NB_SESSION = "Inbound rule for File and Printer Sharing to allow NetBIOS Session Service connections. [TCP 139]";
                new XDocument(new XElement("firewall", new XAttribute("currentProfileTypes", 2),
                    Rule("File and Printer Sharing (SMB-In)", SMB, 1),
                    Rule("File and Printer Sharing (SMB-In)", SMB, 6),
                    Rule("File and Printer Sharing (NB-Session-In)", NB_SESSION, 6))).Save(PathOf());
            }
            return XDocument.Load(PathOf());
        }

        private static XElement Rule(string name, string description, int profiles)
        {
            return new XElement("rule", new XAttribute("name", name), new XAttribute("description", description),
                new XAttribute("applicationName", "System"), new XAttribute("protocol", (int)NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP),
                new XAttribute("direction", (int)NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN), new XAttribute("profiles", profiles),
                new XAttribute("action", (int)NET_FW_ACTION_.NET_FW_ACTION_ALLOW), new XAttribute("enabled", false),
                new XAttribute("edgeTraversal", false), new XAttribute("grouping", "File and Printer Sharing"), new XAttribute("interfaceTypes", "All"));
        }

        /// <summary>
        /// Only enumerable here; the COM rules collection also has Count, Item, Add and Remove.
        /// </summary>
        private class FwRules : INetFwRules
        {
            private readonly int count;

            internal FwRules(int count)
            {
                this.count = count;
            }

            public IEnumerator GetEnumerator()
            {
                return Enumerable.Range(0, count).Select(i => new FwRule(i)).GetEnumerator();
            }
        }

        /// <summary>The rule at an index of firewall.xml; Action and Enabled are written through.</summary>
        private class FwRule : INetFwRule
        {
            private readonly int index;

            internal FwRule(int index)
            {
                this.index = index;
            }

            private XElement Element(XDocument document)
            {
                return document.Root.Elements("rule").ElementAt(index);
            }

            private string Get(string attribute)
            {
                return (string)Element(Load()).Attribute(attribute);
            }

            private void Set(string attribute, object value)
            {
                lock (StateLock)
                {
                    XDocument document = Load();
                    Element(document).SetAttributeValue(attribute, value);
                    document.Save(PathOf());
                }
            }

            public string Name { get { return Get("name"); } }

            public string Description { get { return Get("description"); } }

            public string ApplicationName { get { return Get("applicationName"); } }

            public string serviceName { get { return Get("serviceName"); } }

            public int Protocol { get { return int.Parse(Get("protocol")); } }

            public NET_FW_RULE_DIRECTION_ Direction { get { return (NET_FW_RULE_DIRECTION_)int.Parse(Get("direction")); } }

            public int Profiles { get { return int.Parse(Get("profiles")); } }

            public NET_FW_ACTION_ Action
            {
                get { return (NET_FW_ACTION_)int.Parse(Get("action")); }
                set { Set("action", (int)value); }
            }

            public bool Enabled
            {
                get { return bool.Parse(Get("enabled")); }
                set { Set("enabled", value); }
            }

            public bool EdgeTraversal { get { return bool.Parse(Get("edgeTraversal")); } }

            public string Grouping { get { return Get("grouping"); } }

            public string InterfaceTypes { get { return Get("interfaceTypes"); } }

            public object Interfaces { get { return null; } }
        }
    }
}
