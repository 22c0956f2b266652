// Stands in for the local WMI namespace root\cimv2 of Windows: the classes CreateFolder queries
// and the methods it calls, answered from this Linux host (machine and user names, network
// interfaces, /etc/passwd) and from the stand-ins' state folder (shares and their ACLs).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace System.Management
{
    internal static class Cimv2
    {
        // Win32_Share.Create and Get/SetSecurityDescriptor return codes.
        private const uint SUCCESS = 0;
        private const uint ACCESS_DENIED = 2;
        private const uint INVALID_NAME = 9;
        private const uint INVALID_PARAMETER = 21;
        private const uint DUPLICATE_SHARE = 22;
        private const uint UNKNOWN_DIRECTORY = 24;

        private const uint READ_ACCESS = 0x1200A9;
        private const uint SE_DACL_PRESENT = 0x4;
        private const uint SE_SELF_RELATIVE = 0x8000;

        /// <summary>One reader or writer of the state files at a time in this process.</summary>
        private static readonly object StateLock = new object();

        private static readonly Dictionary<string, string[]> Classes = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "Win32_ComputerSystem", new[] { "Name", "Domain", "Workgroup", "UserName" } },
            { "Win32_OperatingSystem", new[] { "CSName" } },
            { "Win32_NetworkAdapterConfiguration", new[] { "Description", "MACAddress", "IPEnabled", "IPAddress", "IPSubnet", "DefaultIPGateway", "IPConnectionMetric", "DHCPEnabled" } },
            { "Win32_UserAccount", new[] { "Name", "Domain", "Caption", "FullName", "LocalAccount", "Disabled" } },
            { "Win32_Share", new[] { "Name", "Path", "Description", "Caption", "Type" } },
            { "Win32_LogicalShareSecuritySetting", new[] { "Name", "Caption", "ControlFlags" } },
            { "Win32_LogicalFileSecuritySetting", new[] { "Path", "Caption", "ControlFlags" } },
            { "Win32_SecurityDescriptor", new[] { "ControlFlags", "DACL", "Group", "Owner", "SACL" } },
            { "Win32_ACE", new[] { "AccessMask", "AceFlags", "AceType", "GuidInheritedObjectType", "GuidObjectType", "Trustee" } },
            { "Win32_Trustee", new[] { "Domain", "Name", "SID", "SidLength", "SIDString" } },
            { "__PARAMETERS", new string[0] },
        };

        /// <summary>The NetBIOS name Windows shows for this machine (upper case).</summary>
        internal static string MachineName
        {
            get { return Environment.MachineName.ToUpperInvariant(); }
        }

        internal static IEnumerable<string> PropertyNames(string className)
        {
            string[] names;
            if (!Classes.TryGetValue(className, out names))
            {
                throw new ArgumentException("Invalid class: " + className);
            }
            return names;
        }

        internal static string ClassOf(string path)
        {
            string className = path.Substring(path.LastIndexOf(':') + 1);
            PropertyNames(className);
            return className;
        }

        internal static void CheckScope(string path)
        {
            Match m = Regex.Match(path ?? "", @"^(?:\\\\([^\\]+)\\)?root\\cimv2$", RegexOptions.IgnoreCase);
            string host = m.Groups[1].Value;
            if (!m.Success || !(host == "" || host == "." || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                                || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase)))
            {
                // A remote host or any other namespace throws InvalidOperationException here,
                // while the real ManagementScope.Connect would try to connect to that machine.
                throw new InvalidOperationException("The stand-in answers only the local root\\cimv2, not " + path);
            }
        }

        internal static List<ManagementBaseObject> Query(string wql)
        {
            Wql query = Wql.Parse(wql);
            lock (StateLock)
            {
                return Instances(query).Where(query.Matches).Cast<ManagementBaseObject>().ToList();
            }
        }

        private static IEnumerable<ManagementObject> Instances(Wql query)
        {
            switch (query.ClassName.ToLowerInvariant())
            {
                case "win32_computersystem": return ComputerSystem();
                case "win32_operatingsystem": return OperatingSystem();
                case "win32_networkadapterconfiguration": return NetworkAdapterConfigurations();
                case "win32_useraccount": return UserAccounts();
                case "win32_share": return Shares();
                case "win32_logicalsharesecuritysetting": return ShareSecuritySettings();
                case "win32_logicalfilesecuritysetting": return FileSecuritySettings(query.Value("Path"));
                // An unsupported class throws ArgumentException as soon as Get is called, while
                // real WMI reports an invalid class as a ManagementException when the results are
                // enumerated.
                default: throw new ArgumentException("Invalid class: " + query.ClassName);
            }
        }

        private static ManagementObject New(string className, params object[] namesAndValues)
        {
            ManagementObject o = new ManagementObject(className);
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                o[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            return o;
        }

        // ---- classes read from the host -------------------------------------------------------

        /// <summary>
        /// The real user in workgroup mode; computersystem.txt in the state folder may override a
        /// property with a Key=Value line (an empty value is null, e.g. "Workgroup=" for a domain).
        /// </summary>
        private static IEnumerable<ManagementObject> ComputerSystem()
        {
            // Only these four properties exist, and reading any other name throws
            // ArgumentException, while the real Win32_ComputerSystem has many more, such as
            // PartOfDomain.
            ManagementObject o = New("Win32_ComputerSystem", "Name", MachineName, "Domain", "WORKGROUP", "Workgroup", "WORKGROUP",
                                     "UserName", MachineName + "\\" + Environment.UserName);
            string file = StandInState.PathOf("computersystem.txt");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file).Where(l => l.Contains("=")))
                {
                    string value = line.Substring(line.IndexOf('=') + 1).Trim();
                    o[line.Substring(0, line.IndexOf('=')).Trim()] = (value.Length == 0) ? null : value;
                }
            }
            yield return o;
        }

        private static IEnumerable<ManagementObject> OperatingSystem()
        {
            yield return New("Win32_OperatingSystem", "CSName", MachineName);
        }

        /// <summary>One per non-loopback interface; the IP properties only while it is up with IPv4.</summary>
        private static IEnumerable<ManagementObject> NetworkAdapterConfigurations()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                IPInterfaceProperties ip = ni.GetIPProperties();
                List<UnicastIPAddressInformation> v4 = ip.UnicastAddresses.Where(u => u.Address.AddressFamily == AddressFamily.InterNetwork).ToList();
                string mac = string.Join(":", ni.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                bool enabled = (ni.OperationalStatus == OperationalStatus.Up) && (v4.Count > 0);
                ManagementObject o = New("Win32_NetworkAdapterConfiguration", "Description", ni.Description, "MACAddress", (mac.Length == 0) ? null : mac,
                                         "IPEnabled", enabled, "DHCPEnabled", ip.GetIPv4Properties().IsDhcpEnabled);
                if (enabled)
                {
                    string[] gateways = ip.GatewayAddresses.Where(g => g.Address.AddressFamily == AddressFamily.InterNetwork).Select(g => g.Address.ToString()).ToArray();
                    // Only IPv4 addresses and masks are listed, while on Windows IPAddress and
                    // IPSubnet also carry the adapter's IPv6 addresses and prefix lengths.
                    o["IPAddress"] = v4.Select(u => u.Address.ToString()).ToArray();
                    o["IPSubnet"] = v4.Select(u => u.IPv4Mask.ToString()).ToArray();
                    o["DefaultIPGateway"] = (gateways.Length == 0) ? null : gateways;
                    // The metric is read from the Linux routing table, so its values follow Linux
                    // route metrics rather than the Windows interface metric.
                    o["IPConnectionMetric"] = RouteMetric(ni.Name);
                }
                yield return o;
            }
        }

        /// <summary>The lowest metric of the interface's IPv4 routes (/proc/net/route), 0 without any.</summary>
        private static uint RouteMetric(string interfaceName)
        {
            IEnumerable<uint> metrics = File.Exists("/proc/net/route")
                ? File.ReadAllLines("/proc/net/route").Skip(1).Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                      .Where(f => f.Length > 6 && f[0] == interfaceName).Select(f => uint.Parse(f[6], CultureInfo.InvariantCulture))
                : Enumerable.Empty<uint>();
            return metrics.DefaultIfEmpty(0u).Min();
        }

        /// <summary>The login accounts of /etc/passwd: root and the users from uid 1000 (not nobody).</summary>
        private static IEnumerable<ManagementObject> UserAccounts()
        {
            foreach (string line in File.ReadAllLines("/etc/passwd"))
            {
                string[] f = line.Split(':');
                uint uid;
                // Only uid 0 and ordinary users from uid 1000 appear, while a real Windows host
                // lists every local account, including built-in ones such as Guest.
                if (f.Length < 7 || !uint.TryParse(f[2], out uid) || !(uid == 0 || (uid >= 1000 && uid != 65534)))
                {
                    continue;
                }
                yield return New("Win32_UserAccount", "Name", f[0], "Domain", MachineName, "Caption", MachineName + "\\" + f[0],
                                 "FullName", f[4].Split(',')[0], "LocalAccount", true, "Disabled", f[6].EndsWith("nologin") || f[6].EndsWith("false"));
            }
        }

        // ---- shares and ACLs kept in the state folder --------------------------------------------

        private static XDocument LoadShares()
        {
            // A fresh Windows has the IPC$ share (and admin shares) from the start.
            return StandInState.Load("shares.xml", () => new XDocument(new XElement("shares",
                new XElement("share", new XAttribute("name", "IPC$"), new XAttribute("path", ""), new XAttribute("description", "Remote IPC"),
                             new XAttribute("type", 0x80000003u)))));
        }

        /// <summary>
        /// The share list is seeded with IPC$ alone, while a real Windows host also lists
        /// administrative shares such as ADMIN$ and C$ unless they are turned off.
        /// </summary>
        private static IEnumerable<ManagementObject> Shares()
        {
            foreach (XElement s in LoadShares().Root.Elements("share"))
            {
                yield return New("Win32_Share", "Name", (string)s.Attribute("name"), "Path", (string)s.Attribute("path"),
                                 "Description", (string)s.Attribute("description"), "Caption", (string)s.Attribute("description"),
                                 "Type", (uint)s.Attribute("type"));
            }
        }

        private static IEnumerable<ManagementObject> ShareSecuritySettings()
        {
            foreach (XElement s in LoadShares().Root.Elements("share"))
            {
                string name = (string)s.Attribute("name");
                // ControlFlags is a fixed value (DACL present, self-relative) rather than the
                // flags of any descriptor actually stored.
                yield return New("Win32_LogicalShareSecuritySetting", "Name", name, "Caption", "Security settings of " + name,
                                 "ControlFlags", SE_DACL_PRESENT | SE_SELF_RELATIVE);
            }
        }

        /// <summary>The asked path while it exists, or else every path with a stored ACL that exists.</summary>
        private static IEnumerable<ManagementObject> FileSecuritySettings(string path)
        {
            IEnumerable<string> paths = (path != null)
                ? new[] { path }
                : StandInState.Load("fileacl.xml", EmptyAcls).Root.Elements("acl").Select(a => (string)a.Attribute("key"));
            foreach (string p in paths.Where(p => Directory.Exists(p) || File.Exists(p)))
            {
                yield return New("Win32_LogicalFileSecuritySetting", "Path", p, "Caption", p, "ControlFlags", SE_DACL_PRESENT | SE_SELF_RELATIVE);
            }
        }

        private static XDocument EmptyAcls()
        {
            return new XDocument(new XElement("acls"));
        }

        /// <summary>The store and key of a security setting: shares by name, files by full path.</summary>
        private static void AclOf(ManagementObject setting, out string file, out string key)
        {
            if (setting.ClassName.Equals("Win32_LogicalShareSecuritySetting", StringComparison.OrdinalIgnoreCase))
            {
                file = "shareacl.xml";
                key = ((string)setting["Name"]).ToUpperInvariant();
            }
            else
            {
                file = "fileacl.xml";
                key = Path.GetFullPath(((string)setting["Path"]).Replace('\\', '/'));
                key = (key.Length > 1) ? key.TrimEnd('/') : key;
            }
        }

        private static void StoreAcl(string file, string key, IEnumerable<ManagementBaseObject> dacl)
        {
            XDocument acls = StandInState.Load(file, EmptyAcls);
            acls.Root.Elements("acl").Where(a => (string)a.Attribute("key") == key).Remove();
            acls.Root.Add(new XElement("acl", new XAttribute("key", key), dacl.Select(ace =>
            {
                ManagementBaseObject trustee = (ManagementBaseObject)ace["Trustee"];
                return new XElement("ace", new XAttribute("name", (string)trustee["Name"]),
                                    (trustee["Domain"] == null) ? null : new XAttribute("domain", (string)trustee["Domain"]),
                                    new XAttribute("mask", Convert.ToUInt32(ace["AccessMask"])),
                                    new XAttribute("type", Convert.ToUInt32(ace["AceType"] ?? 0u)),
                                    new XAttribute("flags", Convert.ToUInt32(ace["AceFlags"] ?? 0u)));
            })));
            StandInState.Save(file, acls);
        }

        private static ManagementBaseObject[] LoadAcl(string file, string key)
        {
            XElement acl = StandInState.Load(file, EmptyAcls).Root.Elements("acl").FirstOrDefault(a => (string)a.Attribute("key") == key);
            // Rebuilt trustees carry only Name and Domain, and SID, SidLength and SIDString stay
            // null, while real Win32_Trustee objects carry the account's SID.
            return (acl == null) ? new ManagementBaseObject[0] : acl.Elements("ace").Select(a => (ManagementBaseObject)New("Win32_ACE",
                "Trustee", New("Win32_Trustee", "Domain", (string)a.Attribute("domain"), "Name", (string)a.Attribute("name")),
                "AccessMask", (uint)a.Attribute("mask"), "AceType", (uint)a.Attribute("type"), "AceFlags", (uint)a.Attribute("flags"))).ToArray();
        }

        // ---- methods ----------------------------------------------------------------------------

        internal static ManagementBaseObject MethodParameters(string className, string methodName, bool input)
        {
            string method = className.ToLowerInvariant() + "." + methodName.ToLowerInvariant();
            string[] names;
            if (method == "win32_share.create")
            {
                names = input ? new[] { "Access", "Description", "MaximumAllowed", "Name", "Password", "Path", "Type" } : new[] { "ReturnValue" };
            }
            else if (method.EndsWith("securitysetting.getsecuritydescriptor"))
            {
                names = input ? new string[0] : new[] { "Descriptor", "ReturnValue" };
            }
            else if (method.EndsWith("securitysetting.setsecuritydescriptor"))
            {
                names = input ? new[] { "Descriptor" } : new[] { "ReturnValue" };
            }
            else
            {
                throw new ArgumentException("Method not found: " + className + "." + methodName);
            }
            ManagementBaseObject parameters = new ManagementBaseObject("__PARAMETERS");
            foreach (string name in names)
            {
                parameters.Add(name);
            }
            return parameters;
        }

        internal static ManagementBaseObject Invoke(ManagementObject target, string methodName, ManagementBaseObject inParameters)
        {
            lock (StateLock)
            {
                return InvokeLocked(target, methodName, inParameters);
            }
        }

        private static ManagementBaseObject InvokeLocked(ManagementObject target, string methodName, ManagementBaseObject inParameters)
        {
            ManagementBaseObject result = MethodParameters(target.ClassName, methodName, false);
            bool isStatic = methodName.Equals("Create", StringComparison.OrdinalIgnoreCase);
            if (isStatic != (target is ManagementClass))
            {
                throw new InvalidOperationException(methodName + " is " + (isStatic ? "a static" : "an instance") + " method of " + target.ClassName);
            }
            string file, key;
            switch (methodName.ToLowerInvariant())
            {
                case "create":
                    result["ReturnValue"] = CreateShare(inParameters);
                    break;
                case "getsecuritydescriptor":
                    AclOf(target, out file, out key);
                    // A share or folder named in denied.txt refuses its descriptor, as Windows does
                    // to a user who may not read it.
                    string denied = StandInState.PathOf("denied.txt");
                    if (File.Exists(denied) && File.ReadAllLines(denied).Contains(key, StringComparer.OrdinalIgnoreCase))
                    {
                        result["ReturnValue"] = ACCESS_DENIED;
                        break;
                    }
                    // The descriptor holds only ControlFlags and the stored DACL, and Owner, Group
                    // and SACL stay null, while Windows also reports the owner and group.
                    result["Descriptor"] = New("Win32_SecurityDescriptor", "ControlFlags", SE_DACL_PRESENT | SE_SELF_RELATIVE, "DACL", LoadAcl(file, key));
                    result["ReturnValue"] = SUCCESS;
                    break;
                default:
                    ManagementBaseObject descriptor = (inParameters == null) ? null : inParameters["Descriptor"] as ManagementBaseObject;
                    if (descriptor == null)
                    {
                        result["ReturnValue"] = INVALID_PARAMETER;
                        break;
                    }
                    AclOf(target, out file, out key);
                    // Only the DACL is stored. The descriptor's Owner, Group, SACL and
                    // ControlFlags are ignored, and the permissions of the folder or share on disk
                    // are not changed, unlike Windows.
                    StoreAcl(file, key, (descriptor["DACL"] as ManagementBaseObject[]) ?? new ManagementBaseObject[0]);
                    result["ReturnValue"] = SUCCESS;
                    break;
            }
            return result;
        }

        /// <summary>Win32_Share.Create: a disk share of an existing folder under a new, valid name.</summary>
        private static uint CreateShare(ManagementBaseObject p)
        {
            string name = p["Name"] as string;
            string path = p["Path"] as string;
            if (p["Type"] == null || path == null)
            {
                return INVALID_PARAMETER;
            }
            // Password and MaximumAllowed are accepted but never read, and there is no
            // administrator check, so Create never returns 2 (Access Denied) as Windows does for a
            // non-administrator.
            if (string.IsNullOrEmpty(name) || name.Length > 80 || name.IndexOfAny("\"/\\[]:|<>+=;,?*".ToCharArray()) >= 0 || name.Any(char.IsControl))
            {
                return INVALID_NAME;
            }
            XDocument shares = LoadShares();
            if (shares.Root.Elements("share").Any(s => ((string)s.Attribute("name")).Equals(name, StringComparison.OrdinalIgnoreCase)))
            {
                return DUPLICATE_SHARE;
            }
            if (!Directory.Exists(path))
            {
                return UNKNOWN_DIRECTORY;
            }
            shares.Root.Add(new XElement("share", new XAttribute("name", name), new XAttribute("path", path),
                                         new XAttribute("description", (p["Description"] as string) ?? ""), new XAttribute("type", Convert.ToUInt32(p["Type"]))));
            StandInState.Save("shares.xml", shares);

            // Without a descriptor Windows gives Everyone read access.
            ManagementBaseObject access = p["Access"] as ManagementBaseObject;
            IEnumerable<ManagementBaseObject> dacl = (access != null)
                ? (access["DACL"] as ManagementBaseObject[]) ?? new ManagementBaseObject[0]
                : new[] { New("Win32_ACE", "Trustee", New("Win32_Trustee", "Name", "Everyone"), "AccessMask", READ_ACCESS, "AceType", 0u, "AceFlags", 0u) };
            StoreAcl("shareacl.xml", name.ToUpperInvariant(), dacl);
            return SUCCESS;
        }
    }
}
