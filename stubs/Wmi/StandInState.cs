// Stands in for the machine-wide store Windows keeps shares and ACLs in: XML files in the
// stand-ins' state folder, $CREATEFOLDER_STANDIN_STATE (set by stubs/runenv.sh), or
// <temp>/createfolder-standin when it is not set.
using System.IO;
using System.Xml.Linq;

namespace System.Management
{
    internal static class StandInState
    {
        internal static string PathOf(string file)
        {
            string folder = Environment.GetEnvironmentVariable("CREATEFOLDER_STANDIN_STATE");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Path.GetTempPath(), "createfolder-standin");
            }
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, file);
        }

        /// <summary>Loads the file, writing the seed first when it does not exist yet.</summary>
        internal static XDocument Load(string file, Func<XDocument> seed)
        {
            string path = PathOf(file);
            if (!File.Exists(path))
            {
                Save(file, seed());
            }
            return XDocument.Load(path);
        }

        internal static void Save(string file, XDocument document)
        {
            document.Save(PathOf(file));
        }
    }
}
