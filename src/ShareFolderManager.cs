using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.AccessControl;

namespace CreateFolder
{
    /// <summary>
    /// Shares of this PC, their permissions and the permissions of their folders, through WMI:
    /// Win32_Share.Create, Win32_LogicalShareSecuritySetting and Win32_LogicalFileSecuritySetting.
    /// Accounts are written "DOMAIN\user", or a bare name such as "Everyone".
    /// </summary>
    public static class ShareFolderManager
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>Win32_Share type of a disk drive share.</summary>
        private const uint DISK_DRIVE = 0;
        /// <summary>Win32_ACE flags: inherited by files and by subfolders.</summary>
        private const uint OBJECT_INHERIT_ACE = 0x1;
        private const uint CONTAINER_INHERIT_ACE = 0x2;
        /// <summary>Win32_ACE flag of an ACE inherited from the parent folder.</summary>
        private const uint INHERITED_ACE = 0x10;
        /// <summary>Win32_SecurityDescriptor control flag: the DACL is present.</summary>
        private const uint SE_DACL_PRESENT = 0x4;

        /// <summary>A share permission of one account.</summary>
        public class ShareUser
        {
            public ShareMode ShareMode { get; set; }
            public string AccountName { get; set; }
            public AceType AceType { get; set; }
        }

        /// <summary>Share permissions, as the access masks Windows gives them.</summary>
        public enum ShareMode : uint
        {
            SHARE_READ = 0x1200A9,
            SHARE_CHANGE = 0x1301BF,
            SHARE_FULL = 0x1F01FF,
        }

        /// <summary>Return codes of Win32_Share.Create.</summary>
        public enum ErrorCode : uint
        {
            SUCCESS = 0,
            ACCESS_DENIED = 2,
            UNKNOWN_FAILURE = 8,
            INVALID_NAME = 9,
            INVALID_LEVEL = 10,
            INVALID_PARAMETER = 21,
            DUPLICATE_SHARE = 22,
            REDIRECTED_PATH = 23,
            UNKNOWN_DEVICE_OR_DIRECTORY = 24,
            NET_NAME_NOT_FOUND = 25,
        }

        /// <summary>
        /// Shares a folder. With no users Windows gives Everyone read access to the share.
        /// </summary>
        /// <param name="path">Folder to share</param>
        /// <param name="name">Share name</param>
        /// <param name="descr">Description</param>
        /// <param name="users">Share permissions</param>
        /// <returns>The Win32_Share.Create result</returns>
        public static ErrorCode shareFolderAdd(string path, string name, string descr, ShareUser[] users)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            ErrorCode ret;

            using (ManagementClass share = new ManagementClass("Win32_Share"))
            {
                ManagementBaseObject inParams = share.GetMethodParameters("Create");
                inParams["Path"] = path;
                inParams["Name"] = name;
                inParams["Type"] = DISK_DRIVE;
                inParams["Description"] = descr;
                if (users.Length > 0)
                {
                    inParams["Access"] = createDescriptor(users.Select(u => createAce(u.AccountName, (uint)u.ShareMode, (uint)u.AceType, 0)));
                }
                ret = (ErrorCode)(uint)share.InvokeMethod("Create", inParams, null)["ReturnValue"];
            }

            LOG.DebugFormat("{0}：end {1} # {2} # {3}", MethodBase.GetCurrentMethod().Name, ret, name, path);
            return ret;
        }

        /// <summary>
        /// The share permissions of a share.
        /// </summary>
        /// <param name="shareName">Share name</param>
        /// <returns>One entry per ACE of the share</returns>
        public static List<ShareUser> GetFolderCurrentUsers(string shareName)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            List<ShareUser> users = new List<ShareUser>();

            foreach (ManagementBaseObject ace in (ManagementBaseObject[])getDescriptor(getShareSetting(shareName))["DACL"] ?? new ManagementBaseObject[0])
            {
                users.Add(new ShareUser
                {
                    ShareMode = (ShareMode)(uint)ace["AccessMask"],
                    AccountName = accountName((ManagementBaseObject)ace["Trustee"]),
                    AceType = (AceType)(uint)ace["AceType"],
                });
                LOG.DebugFormat("{0}：{1} {2} {3}", MethodBase.GetCurrentMethod().Name, users.Last().AccountName, users.Last().ShareMode, users.Last().AceType);
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            return users;
        }

        /// <summary>
        /// Replaces the share permissions of a share.
        /// </summary>
        /// <param name="shareName">Share name</param>
        /// <param name="users">The new share permissions</param>
        public static void ChangeStatus(string shareName, ShareUser[] users)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            setDescriptor(getShareSetting(shareName),
                createDescriptor(users.Select(u => createAce(u.AccountName, (uint)u.ShareMode, (uint)u.AceType, 0))));

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Gives an account rights on a folder and what it holds. Rights of the same account and
        /// type are joined into its existing entry.
        /// </summary>
        /// <param name="path">Folder</param>
        /// <param name="account">Account</param>
        /// <param name="rights">Rights (the ACE access mask)</param>
        /// <param name="type">Allow or deny (the ACE type)</param>
        public static void AddUsersAndPermissions(string path, string account, FileSystemRights rights, AccessControlType type)
        {
            LOG.DebugFormat("{0}：start {1} # {2} # {3} # {4}", MethodBase.GetCurrentMethod().Name, path, account, rights, type);

            ManagementObject setting = getFileSetting(path);
            ManagementBaseObject descriptor = getDescriptor(setting);
            List<ManagementBaseObject> dacl = new List<ManagementBaseObject>((ManagementBaseObject[])descriptor["DACL"] ?? new ManagementBaseObject[0]);

            ManagementBaseObject same = dacl.FirstOrDefault(a => ((uint)a["AceFlags"] & INHERITED_ACE) == 0 && (uint)a["AceType"] == (uint)type &&
                string.Equals(accountName((ManagementBaseObject)a["Trustee"]), account, StringComparison.OrdinalIgnoreCase));
            if (same != null)
            {
                same["AccessMask"] = (uint)same["AccessMask"] | (uint)rights;
            }
            else
            {
                // Canonical order: explicit deny entries first, then explicit allow, then inherited.
                int at = (type == AccessControlType.Deny) ? 0 : dacl.FindIndex(a => ((uint)a["AceFlags"] & INHERITED_ACE) != 0);
                dacl.Insert((at < 0) ? dacl.Count : at, createAce(account, (uint)rights, (uint)type, OBJECT_INHERIT_ACE | CONTAINER_INHERIT_ACE));
            }
            descriptor["DACL"] = dacl.ToArray();
            setDescriptor(setting, descriptor);

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// The accounts a folder's permissions allow.
        /// </summary>
        /// <param name="path">Folder</param>
        /// <returns>The allowed accounts, each once</returns>
        /// <exception cref="DirectoryNotFoundException">The folder does not exist.</exception>
        public static List<string> GetUserList(string path)
        {
            LOG.DebugFormat("{0}：start {1}", MethodBase.GetCurrentMethod().Name, path);
            if (!Directory.Exists(path))
            {
                throw new DirectoryNotFoundException(path);
            }

            List<string> users = ((ManagementBaseObject[])getDescriptor(getFileSetting(path))["DACL"] ?? new ManagementBaseObject[0])
                .Where(a => (uint)a["AceType"] == (uint)AceType.AccessAllowed)
                .Select(a => accountName((ManagementBaseObject)a["Trustee"]))
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();

            LOG.DebugFormat("{0}：end {1}", MethodBase.GetCurrentMethod().Name, string.Join(", ", users));
            return users;
        }

        private static ManagementObject getShareSetting(string shareName)
        {
            return getSetting("SELECT * FROM Win32_LogicalShareSecuritySetting WHERE Name='" + escape(shareName) + "'", shareName);
        }

        private static ManagementObject getFileSetting(string path)
        {
            return getSetting("SELECT * FROM Win32_LogicalFileSecuritySetting WHERE Path='" + escape(path) + "'", path);
        }

        private static ManagementObject getSetting(string query, string name)
        {
            using (ManagementObjectCollection settings = WmiManager.WMIGetter(query))
            {
                foreach (ManagementObject setting in settings)
                {
                    return setting;
                }
            }
            throw new InvalidOperationException("No security settings for " + name);
        }

        /// <summary>Escapes \ and ' for a WQL string literal.</summary>
        private static string escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        private static ManagementBaseObject getDescriptor(ManagementObject setting)
        {
            ManagementBaseObject outParams = setting.InvokeMethod("GetSecurityDescriptor", null, null);
            checkReturnValue("GetSecurityDescriptor", outParams);
            return (ManagementBaseObject)outParams["Descriptor"];
        }

        private static void setDescriptor(ManagementObject setting, ManagementBaseObject descriptor)
        {
            ManagementBaseObject inParams = setting.GetMethodParameters("SetSecurityDescriptor");
            inParams["Descriptor"] = descriptor;
            checkReturnValue("SetSecurityDescriptor", setting.InvokeMethod("SetSecurityDescriptor", inParams, null));
        }

        private static void checkReturnValue(string method, ManagementBaseObject outParams)
        {
            uint ret = (uint)outParams["ReturnValue"];
            if (ret != 0)
            {
                throw new InvalidOperationException(string.Format("{0} failed: {1}", method, ret));
            }
        }

        private static ManagementBaseObject createDescriptor(IEnumerable<ManagementBaseObject> dacl)
        {
            ManagementObject descriptor = new ManagementClass("Win32_SecurityDescriptor").CreateInstance();
            descriptor["ControlFlags"] = SE_DACL_PRESENT;
            descriptor["DACL"] = dacl.ToArray();
            return descriptor;
        }

        /// <summary>An ACE for "DOMAIN\user", or for a name without domain such as "Everyone".</summary>
        private static ManagementBaseObject createAce(string account, uint accessMask, uint aceType, uint aceFlags)
        {
            int sep = account.IndexOf('\\');
            ManagementObject trustee = new ManagementClass("Win32_Trustee").CreateInstance();
            trustee["Domain"] = (sep < 0) ? null : account.Substring(0, sep);
            trustee["Name"] = account.Substring(sep + 1);

            ManagementObject ace = new ManagementClass("Win32_ACE").CreateInstance();
            ace["Trustee"] = trustee;
            ace["AccessMask"] = accessMask;
            ace["AceType"] = aceType;
            ace["AceFlags"] = aceFlags;
            return ace;
        }

        private static string accountName(ManagementBaseObject trustee)
        {
            string domain = trustee["Domain"] as string;
            return string.IsNullOrEmpty(domain) ? (string)trustee["Name"] : domain + @"\" + trustee["Name"];
        }
    }
}
