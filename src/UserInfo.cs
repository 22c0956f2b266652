using System.Collections.Generic;
using System.Management;
using System.Reflection;

namespace CreateFolder
{
    /// <summary>
    /// A local account of a PC as the user lists show it: ParentName + Name reads "MACHINE\user".
    /// </summary>
    internal class UserInfo
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>The machine the account belongs to, ending in "\".</summary>
        public string ParentName { get; set; }

        /// <summary>The account name.</summary>
        public string Name { get; set; }

        /// <summary>
        /// Lists the local accounts of the machine named by a WinNT path ("WinNT://MACHINE")
        /// through WMI Win32_UserAccount.
        /// </summary>
        /// <param name="adsPath">WinNT://MACHINE</param>
        /// <returns>The accounts, in the order WMI gives them</returns>
        public static List<UserInfo> GetList(string adsPath)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            string machine = adsPath.Substring(adsPath.LastIndexOf('/') + 1);
            List<UserInfo> list = new List<UserInfo>();

            using (ManagementObjectCollection accounts = WmiManager.WMIGetter(
                "SELECT * FROM Win32_UserAccount WHERE Domain='" + machine.Replace("\\", "\\\\").Replace("'", "\\'") + "'"))
            {
                foreach (ManagementBaseObject account in accounts)
                {
                    list.Add(new UserInfo { ParentName = account["Domain"] + @"\", Name = (string)account["Name"] });
                    LOG.DebugFormat("{0}：{1}{2}", MethodBase.GetCurrentMethod().Name, list[list.Count - 1].ParentName, list[list.Count - 1].Name);
                }
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            return list;
        }
    }
}
