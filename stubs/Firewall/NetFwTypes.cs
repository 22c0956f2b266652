// Stands in for the Windows Firewall interop types (NetFwTypeLib) CreateFolder uses, in the
// namespaces it imports them from; enum values are those of NetFwTypeLib.
namespace Microsoft.TeamFoundation.Build.Common
{
    public enum NET_FW_RULE_DIRECTION_
    {
        NET_FW_RULE_DIR_IN = 1,
        NET_FW_RULE_DIR_OUT = 2,
        NET_FW_RULE_DIR_MAX = 3,
    }
}

namespace Microsoft.TeamFoundation.Common
{
    using Microsoft.TeamFoundation.Build.Common;

    public enum NET_FW_IP_PROTOCOL_
    {
        NET_FW_IP_PROTOCOL_TCP = 6,
        NET_FW_IP_PROTOCOL_UDP = 17,
        NET_FW_IP_PROTOCOL_ANY = 256,
    }

    public enum NET_FW_ACTION_
    {
        NET_FW_ACTION_BLOCK = 0,
        NET_FW_ACTION_ALLOW = 1,
        NET_FW_ACTION_MAX = 2,
    }

    /// <summary>
    /// Only the members CreateFolder uses; in NetFwTypeLib these interfaces have more, and
    /// INetFwRule properties such as Name and Profiles are settable too.
    /// </summary>
    public interface INetFwPolicy2
    {
        int CurrentProfileTypes { get; }

        INetFwRules Rules { get; }
    }

    public interface INetFwRules : System.Collections.IEnumerable
    {
    }

    public interface INetFwRule
    {
        string Name { get; }

        string Description { get; }

        string ApplicationName { get; }

        string serviceName { get; }

        int Protocol { get; }

        NET_FW_RULE_DIRECTION_ Direction { get; }

        int Profiles { get; }

        NET_FW_ACTION_ Action { get; set; }

        bool Enabled { get; set; }

        bool EdgeTraversal { get; }

        string Grouping { get; }

        string InterfaceTypes { get; }

        object Interfaces { get; }
    }
}
