using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows.Forms;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The Windows host jobs: the login user, shares, share and folder permissions and the
    /// "Server" service check, through the program's own code. Run inside stubs/runenv.sh, whose
    /// host stand-ins keep their state in $CREATEFOLDER_STANDIN_STATE.
    /// </summary>
    public class HostTests
    {
        private static readonly string StateFolder = Environment.GetEnvironmentVariable("CREATEFOLDER_STANDIN_STATE")
                                                     ?? Path.Combine(Path.GetTempPath(), "createfolder-standin");

        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(StateFolder, "folders", Guid.NewGuid().ToString("N"))).FullName;
        }

        private static string NewShare(string path)
        {
            string name = "HT" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
            Assert.Equal(ShareFolderManager.ErrorCode.SUCCESS, ShareFolderManager.shareFolderAdd(path, name, "", new ShareFolderManager.ShareUser[0]));
            return name;
        }

        private static ShareFolderManager.ShareUser User(string account, ShareFolderManager.ShareMode mode)
        {
            return new ShareFolderManager.ShareUser { AccountName = account, ShareMode = mode, AceType = AceType.AccessAllowed };
        }

        [Fact]
        public void LoginUserIsSelectedAmongTheLocalAccounts()
        {
            string login = WmiManager.GetUserName();
            Assert.Equal(Environment.MachineName.ToUpperInvariant() + @"\" + Environment.UserName, login);

            ComboBox users = new ComboBox();
            new FolderSetting().setComboBoxUserList(users);
            // The list's own entry is selected, not the process account appended after it.
            Assert.Equal(login, users.SelectedItem);
        }

        [Fact]
        public void NewShareIsListedAndItsNameIsTakenIgnoringCase()
        {
            string path = NewFolder();
            string name = NewShare(path);

            FolderSetting fs = new FolderSetting();
            fs.setSharedFolderListTable();
            Assert.Equal(path, fs.getSharedFolderPath(name));
            Assert.Equal(ShareFolderManager.ErrorCode.DUPLICATE_SHARE,
                ShareFolderManager.shareFolderAdd(NewFolder(), name.ToLowerInvariant(), "", new ShareFolderManager.ShareUser[0]));
        }

        [Fact]
        public void SharePermissionsReadBackAsWritten()
        {
            string name = NewShare(NewFolder());
            ShareFolderManager.ShareUser[] users = { User(WmiManager.GetUserName(), ShareFolderManager.ShareMode.SHARE_CHANGE),
                                                     User("Everyone", ShareFolderManager.ShareMode.SHARE_FULL) };

            ShareFolderManager.ChangeStatus(name, users);

            Func<ShareFolderManager.ShareUser, string> text = u => u.AccountName + "|" + u.ShareMode + "|" + u.AceType;
            Assert.Equal(users.Select(text), ShareFolderManager.GetFolderCurrentUsers(name).Select(text));
        }

        [Fact]
        public void FolderUsersAreOfferedOnlyWhenTheShareAllowsThem()
        {
            string login = WmiManager.GetUserName();
            string path = NewFolder();
            string name = NewShare(path);
            ShareFolderManager.AddUsersAndPermissions(path, login, FileSystemRights.FullControl, AccessControlType.Allow);
            ShareFolderManager.AddUsersAndPermissions(path, Environment.MachineName + @"\scanner", FileSystemRights.FullControl, AccessControlType.Allow);
            ShareFolderManager.ChangeStatus(name, new[] { User(login, ShareFolderManager.ShareMode.SHARE_CHANGE) });

            FolderSetting fs = new FolderSetting();
            fs.setSharedFolderListTable();
            ComboBox folders = new ComboBox();
            fs.setComboBoxFolderList(folders, name);
            ComboBox pcUsers = new ComboBox();
            fs.setComboBoxPCUserList(folders, pcUsers);

            Assert.Equal(new[] { login }, pcUsers.Items.Cast<string>());
        }

        [Fact]
        public void ShareWhoseFolderVanishedIsDropped()
        {
            string path = NewFolder();
            string name = NewShare(path);
            FolderSetting fs = new FolderSetting();
            fs.setSharedFolderListTable();
            ComboBox folders = new ComboBox();
            fs.setComboBoxFolderList(folders, name);
            Directory.Delete(path);

            fs.setComboBoxPCUserList(folders, new ComboBox());

            Assert.Equal("", fs.getSharedFolderPath(name));
        }

        [Fact]
        public void StartCheckReportsTheServerServiceDown()
        {
            MethodInfo isRunning = typeof(Program).GetMethod("isRunning", BindingFlags.NonPublic | BindingFlags.Static);
            string services = Path.Combine(StateFolder, "services.txt");
            Assert.True((bool)isRunning.Invoke(null, new object[] { "Server" }));

            File.WriteAllText(services, "LanmanServer\tServer\tWin32ShareProcess\tStopped\n");
            try
            {
                Assert.False((bool)isRunning.Invoke(null, new object[] { "Server" }));
            }
            finally
            {
                // The stand-in seeds it again, running.
                File.Delete(services);
            }
        }
    }
}
