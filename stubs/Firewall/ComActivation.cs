// Stands in, for the non-Windows build only, for COM activation of the firewall policy
// (Type.GetTypeFromProgID / Activator.CreateInstance in FormSetup.cs), which Mono
// does not support. Compiled into CreateFolder itself (see src/CreateFolder.csproj): in the
// namespace CreateFolder these names are found before System's, so FormSetup.cs stays as it is
// and gets the stand-in policy (stubs/Firewall/FwPolicy2.cs) for "HNetCfg.FwPolicy2".
// The other use of the simple name Type in the namespace (FormAddressBookEdit.setAllControlsEnable,
// "Type t = o.GetType(); t == typeof(...)") works through the conversions to and from System.Type.
namespace CreateFolder
{
    internal sealed class Type
    {
        private readonly string progID;
        private readonly System.Type type;

        private Type(string progID, System.Type type)
        {
            this.progID = progID;
            this.type = type;
        }

        /// <summary>The COM class of a ProgID; null for one this machine does not have, as on Windows.</summary>
        public static Type GetTypeFromProgID(string progID)
        {
            return string.Equals(progID, "HNetCfg.FwPolicy2", System.StringComparison.OrdinalIgnoreCase) ? new Type(progID, null) : null;
        }

        public static implicit operator Type(System.Type type)
        {
            return (type == null) ? null : new Type(null, type);
        }

        public static implicit operator System.Type(Type type)
        {
            return (type == null) ? null : type.type;
        }

        internal object CreateInstance()
        {
            return (progID != null) ? new NetFwStandIn.FwPolicy2() : System.Activator.CreateInstance(type);
        }
    }

    internal static class Activator
    {
        public static object CreateInstance(Type type)
        {
            if (type == null)
            {
                throw new System.ArgumentNullException("type");
            }
            return type.CreateInstance();
        }
    }
}
