using System;
using System.Collections.Generic;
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
            // A 32-digit GUID folder under folders, so each call gives a new, empty folder.
            return Directory.CreateDirectory(Path.Combine(StateFolder, "folders", Guid.NewGuid().ToString("N"))).FullName;
        }

        private static string NewShare(string path)
        {
            // HT plus the first 10 hex digits of a GUID, upper-cased: 12 characters, a new name on
            // each call.
            string name = "HT" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
            // A share made here starts with no users; tests that need permissions add them
            // afterwards with ChangeStatus.
            Assert.Equal(ShareFolderManager.ErrorCode.SUCCESS, ShareFolderManager.shareFolderAdd(path, name, "", new ShareFolderManager.ShareUser[0]));
            return name;
        }

        private static ShareFolderManager.ShareUser User(string account, ShareFolderManager.ShareMode mode)
        {
            return new ShareFolderManager.ShareUser { AccountName = account, ShareMode = mode, AceType = AceType.AccessAllowed };
        }

        /// <summary>
        /// Lists the shares and the users offered for share <paramref name="name"/>, as the folder
        /// page does; <paramref name="meanwhile"/> runs after the share is chosen.
        /// </summary>
        private static Tuple<FolderSetting, List<string>> UsersOffered(string name, Action meanwhile = null)
        {
            FolderSetting fs = new FolderSetting();
            List<string> users = null;
            Ui.Call(() =>
            {
                // The share table is filled before the combo box lists shares; meanwhile runs
                // between choosing the share and listing its users, so a test can change the host
                // in that gap.
                fs.setSharedFolderListTable();
                ComboBox folders = new ComboBox();
                fs.setComboBoxFolderList(folders, name);
                meanwhile?.Invoke();
                ComboBox pcUsers = new ComboBox();
                fs.setComboBoxPCUserList(folders, pcUsers);
                users = pcUsers.Items.Cast<string>().ToList();
            }, dialog => { throw new InvalidOperationException("unexpected message: " + dialog.Text); });
            return Tuple.Create(fs, users);
        }

        [Fact]
        public void LoginUserIsSelectedAmongTheLocalAccounts()
        {
            string login = WmiManager.GetUserName();
            // The machine part is upper-cased; the user part stays as Environment.UserName gives
            // it.
            Assert.Equal(Environment.MachineName.ToUpperInvariant() + @"\" + Environment.UserName, login);

            object selected = null;
            Ui.Call(() =>
            {
                ComboBox users = new ComboBox();
                new FolderSetting().setComboBoxUserList(users);
                selected = users.SelectedItem;
            });
            // The list's own entry is selected, not the process account appended after it.
            Assert.Equal(login, selected);
        }

        [Fact]
        public void NewShareIsListedAndItsNameIsTakenIgnoringCase()
        {
            string path = NewFolder();
            string name = NewShare(path);

            FolderSetting fs = new FolderSetting();
            // On the UI thread: the folder list shows a message box when it fails.
            Ui.Call(fs.setSharedFolderListTable);
            Assert.Equal(path, fs.getSharedFolderPath(name));
            // The lower-cased name is refused as a duplicate, so share names are compared ignoring
            // case.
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

            // Compared as account|mode|ACE type text, in order, so both the values and their order
            // must survive the write and the read.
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
            // This second account gets folder rights but no share permission, and must not be
            // offered.
            ShareFolderManager.AddUsersAndPermissions(path, Environment.MachineName + @"\scanner", FileSystemRights.FullControl, AccessControlType.Allow);
            ShareFolderManager.ChangeStatus(name, new[] { User(login, ShareFolderManager.ShareMode.SHARE_CHANGE) });

            // Only the login has both the folder's and the share's permission.
            Assert.Equal(new[] { login }, UsersOffered(name).Item2);
        }

        [Fact]
        public void ShareWhosePermissionsCannotBeReadOffersNoUsers()
        {
            string login = WmiManager.GetUserName();
            string path = NewFolder();
            string name = NewShare(path);
            ShareFolderManager.AddUsersAndPermissions(path, login, FileSystemRights.FullControl, AccessControlType.Allow);
            ShareFolderManager.ChangeStatus(name, new[] { User(login, ShareFolderManager.ShareMode.SHARE_CHANGE) });
            string denied = Path.Combine(StateFolder, "denied.txt");
            File.WriteAllText(denied, name + "\n");
            try
            {
                // No users, and no message box either, since UsersOffered would throw on one.
                Assert.Empty(UsersOffered(name).Item2);
            }
            finally
            {
                File.Delete(denied);
            }
        }

        [Fact]
        public void ShareWhoseFolderVanishedIsDropped()
        {
            string path = NewFolder();
            string name = NewShare(path);
            // The folder is deleted after the share is chosen and before its users are listed;
            // being empty, it needs no recursive delete.
            FolderSetting fs = UsersOffered(name, () => Directory.Delete(path)).Item1;

            // An empty path means the share has been dropped from the table.
            Assert.Equal("", fs.getSharedFolderPath(name));
        }

        [Fact]
        public void StartCheckReportsTheServerServiceDown()
        {
            // isRunning is private and static, so it is called through reflection.
            MethodInfo isRunning = typeof(Program).GetMethod("isRunning", BindingFlags.NonPublic | BindingFlags.Static);
            string services = Path.Combine(StateFolder, "services.txt");
            Assert.True((bool)isRunning.Invoke(null, new object[] { "Server" }));

            // One tab-separated line listing LanmanServer, shown as Server, as Stopped is written
            // in place of the seeded list, so the same call now returns false.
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
