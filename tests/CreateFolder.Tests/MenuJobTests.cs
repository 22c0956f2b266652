/*
 * Each test opens FormWizard through Ui.Wizard, starts a menu job with Menu, waits with Shown for
 * the modal form it opens and drives that form's controls by name, while Answer or a dialog
 * handler deals with the message boxes in between. Results go into locals and are asserted after
 * Ui.Wizard returns. Tests that need host state make their own share or network adapter first,
 * with names stamped by the time of day, and the port and adapter tests put back what they
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreateFolder.Properties;
using Microsoft.TeamFoundation.Build.Common;
using Microsoft.TeamFoundation.Common;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The menu jobs of FormWizard (Detail, Change, Security, Machine and Computer information,
    /// Version) and its help links through the menu and the forms it opens, inside the run environment (stubs/runenv.sh with the device stand-in).
    /// </summary>
    public class MenuJobTests
    {
        private static void Menu(FormWizard wizard, string item)
        {
            // Searches the top-level items and their direct drop-down items; Single throws when no
            // item, or more than one, has the name.
            ToolStripMenuItem menuItem = Ui.Find<MenuStrip>(wizard, "menuStrip1").Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => new[] { m }.Concat(m.DropDownItems.Cast<ToolStripMenuItem>())).Single(m => m.Name == item);
            // Posted with BeginInvoke so the step can go on to await the form the item opens; a
            // direct click would not return until that modal form closed.
            wizard.BeginInvoke((Action)menuItem.PerformClick);
        }

        /// <summary>Waits for the modal dialog of type <typeparamref name="T"/> to be shown.</summary>
        private static async Task<T> Shown<T>() where T : Form
        {
            // Only a modal, visible form counts, so a form of that type that exists but is not yet
            // showing is not taken.
            await Ui.Until(() => Application.OpenForms.OfType<T>().Any(f => f.Modal && f.Visible));
            return Application.OpenForms.OfType<T>().Single(f => f.Modal && f.Visible);
        }

        /// <summary>Waits for a message box, answers it with <paramref name="answer"/> and returns its text.</summary>
        private static async Task<string> Answer(DialogResult answer)
        {
            Form box = null;
            // Message boxes are matched by the type name MessageBoxForm; box holds the match once
            // the condition is true.
            await Ui.Until(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "MessageBoxForm")) != null);
            // Setting DialogResult on a modal form ends its dialog with that answer.
            box.DialogResult = answer;
            return Ui.MessageText(box);
        }

        [Fact]
        public void ChangeEditsTheEntryOnTheDevice()
        {
            // An entry and a share of this test's own, so the seeded entries stay as they are.
            string name = "Chg" + DateTime.Now.ToString("HHmmssfff");
            // Stamps to the millisecond keep names apart between runs.
            string share = "Shr" + DateTime.Now.ToString("HHmmssfff");
            string folder = Directory.CreateDirectory(Path.Combine(Ui.Env("CREATEFOLDER_STANDIN_STATE"), "folders", share)).FullName;
            Assert.Equal(ShareFolderManager.ErrorCode.SUCCESS, ShareFolderManager.shareFolderAdd(folder, share, "", new ShareFolderManager.ShareUser[0]));

            // Example: Chg134501123 becomes New134501123, twelve characters like the original.
            string newName = "New" + name.Substring(3);
            string number = null, refused = null, path = null;
            Dictionary<MachineControl.ADDRESSBOOK_ITEM, string> entry = null;
            Ui.Wizard(async wizard =>
            {
                var mc = new MachineControl("en");
                SettingItemsSetupAddress setting = Ui.Login();
                setting.addressName = name;
                // The folder path names a share that is the entry's name; the edit below replaces
                // it with the test's own share.
                setting.folderPath = @"\\" + Ui.Env("PC_ADDRESS") + @"\" + name;
                setting.authUserName = "scanuser";
                setting.regularHeadingIndex = 2;
                Assert.Equal(MACHINE_CONTROL_RESULT.SUCCESS, await mc.executeWimConnect(setting, null, null));
                // A leading [ and surrounding single quotes are stripped from the first result, so
                // the number can key the book read at the end.
                number = (await mc.executeSetupAddress(setting))[0].TrimStart('[').Trim('\'');

                Menu(wizard, "ToolStripMenuItemChange");
                FormAddressBookEdit edit = await Shown<FormAddressBookEdit>();
                Ui.Click(edit, "buttonMachineSelect");
                FormMFPSelect select = await Shown<FormMFPSelect>();
                Ui.SelectDevice(Ui.Find<ComboBox>(select, "comboBoxMFP"));
                Ui.Click(select, "buttonOK");
                // The search button turning enabled is taken as the sign that the chosen device is
                // ready to search.
                await Ui.Until(() => Ui.Find<Button>(edit, "buttonSearch").Enabled);

                Ui.Find<TextBox>(edit, "textBoxSearch").Text = name;
                Ui.Click(edit, "buttonSearch");
                ListView list = Ui.Find<ListView>(edit, "listViewAddressList");
                // The search is by the entry's own name, so the first row is this test's entry.
                await Ui.Until(() => list.Items.Count > 0);
                list.Items[0].Selected = true;
                Ui.Click(edit, "buttonEdit");

                FormAddressBookSetting dialog = await Shown<FormAddressBookSetting>();
                // 17 ASCII characters, one over 16 bytes; OK is refused with a message box and the
                // dialog stays open for the second try.
                Ui.Find<TextBox>(dialog, "name").Text = "NameOver16Bytes!!";
                Ui.Click(dialog, "buttonOK");
                refused = await Answer(DialogResult.OK);
                Ui.Find<TextBox>(dialog, "name").Text = newName;
                Ui.Find<ComboBox>(dialog, "comboBoxFolder").SelectedItem = share;
                // Choosing the share sets the send path; it is read here to compare with the
                // folder the device stores.
                path = Ui.Find<ComboBox>(dialog, "comboBoxSendPath").Text;
                Ui.Click(dialog, "buttonOK");
                // The edit form's list must show the new name in its first row before closing.
                await Ui.Until(() => list.Items.Count > 0 && list.Items[0].SubItems[(int)AddressBookListControl.COLUMN.NAME].Text == newName);
                Ui.Click(edit, "buttonClose");
                // Both conditions are awaited, so the book is read only after the edit form has
                // closed and the wizard is enabled.
                await Ui.Until(() => !edit.Visible && wizard.Enabled);
                entry = (await Ui.Book())[number];
            });

            Assert.Equal(Resources.ERR_MSG_SEND_FOLDER_NAME_DATA_LIMIT, refused);
            Assert.EndsWith(@"\" + share, path);
            Assert.Equal(newName, entry[MachineControl.ADDRESSBOOK_ITEM.NAME]);
            Assert.Equal(path, entry[MachineControl.ADDRESSBOOK_ITEM.FOLDER]);
        }

        [Fact]
        public void SecurityAllowsAndBlocksTheSmbPort()
        {
            bool before = false;
            var open = new List<bool>();
            Ui.Wizard(async wizard =>
            {
                Menu(wizard, "ToolStripMenuItemSecurity_S");
                FormSetup setup = await Shown<FormSetup>();
                // The port is left as it was found.
                before = setup.getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
                // Two passes: first to the opposite of the state found, then back; a closed port,
                // for example, is opened and then closed again.
                foreach (string radio in before ? new[] { "radioButtonSharedOFF", "radioButtonSharedON" } : new[] { "radioButtonSharedON", "radioButtonSharedOFF" })
                {
                    Ui.Find<RadioButton>(setup, radio).Checked = true;
                    Ui.Click(setup, "buttonEnter");
                    // Each change is confirmed with Yes, and the next pass waits until buttonEnter
                    // is enabled again.
                    await Answer(DialogResult.Yes);
                    await Ui.Until(() => Ui.Find<Button>(setup, "buttonEnter").Enabled);
                    open.Add(setup.getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP));
                }
                Ui.Click(setup, "buttonClose");
                await Ui.Until(() => !setup.Visible);
            });

            // For a port found open, for example, the expected list is false, then true.
            Assert.Equal(new[] { !before, before }, open);
        }

        [Fact]
        public void MachineInformationShowsTheDevice()
        {
            string shown = null;
            Ui.Wizard(async wizard =>
            {
                Menu(wizard, "ToolStripMenuItemMachine");
                FormMFPInfo info = await Shown<FormMFPInfo>();
                Ui.SelectDevice(Ui.Find<ComboBox>(info, "comboBoxMFP"));
                Ui.Click(info, "buttonGet");
                RichTextBox text = Ui.Find<RichTextBox>(info, "richTextBoxInfo");
                // The text mentioning Ui.Device is the sign that the information has arrived.
                await Ui.Until(() => text.Text.Contains(Ui.Device));
                shown = text.Text;
                Ui.Click(info, "buttonClose");
                await Ui.Until(() => !info.Visible);
            });

            // The line under the 02_13 label must contain FX 4200 somewhere after the separator,
            // and the 03_13 line must give Ui.Device with nothing after it on that line.
            Assert.Matches("(?m)^" + Regex.Escape(Resources.TXT_MACHINE_INFO_02_13) + " : .*FX 4200", shown);
            Assert.Contains(Resources.TXT_MACHINE_INFO_03_13 + " : " + Ui.Device + "\n", shown);
        }

        [Fact]
        public void DetailShowsTheFolderPathAndTheAccountsOfTheChosenShare()
        {
            string login = WmiManager.GetUserName();
            string stamp = DateTime.Now.ToString("HHmmssfff"), without = "Non" + stamp, with = "Det" + stamp;
            // Two shares: without has no users at all; with gives the login full folder rights and
            // a change permission on the share.
            foreach (string share in new[] { without, with })
            {
                string folder = Directory.CreateDirectory(Path.Combine(Ui.Env("CREATEFOLDER_STANDIN_STATE"), "folders", share)).FullName;
                var users = new ShareFolderManager.ShareUser[0];
                if (share == with)
                {
                    ShareFolderManager.AddUsersAndPermissions(folder, login, FileSystemRights.FullControl, AccessControlType.Allow);
                    users = new[] { new ShareFolderManager.ShareUser { AccountName = login, ShareMode = ShareFolderManager.ShareMode.SHARE_CHANGE, AceType = AceType.AccessAllowed } };
                }
                Assert.Equal(ShareFolderManager.ErrorCode.SUCCESS, ShareFolderManager.shareFolderAdd(folder, share, "", users));
            }

            string path = null;
            object[] accounts = null;
            var shareAccounts = new List<object[]>();
            Ui.Wizard(async wizard =>
            {
                Menu(wizard, "ToolStripMenuItemDetail_D");
                FormMain detail = await Shown<FormMain>();
                // The detail form opens on a path that contains the desktop folder, with the login
                // among its accounts.
                path = Ui.Find<TextBox>(detail, "textBoxFolderPath").Text;
                accounts = Ui.Find<ComboBox>(detail, "comboBoxUser").Items.Cast<object>().ToArray();
                foreach (string share in new[] { without, with })
                {
                    // Setting SelectedItem raises the combo box's change event, after which
                    // comboBoxPCUser is read at once for that share.
                    Ui.Find<ComboBox>(detail, "comboBoxFolder").SelectedItem = share;
                    shareAccounts.Add(Ui.Find<ComboBox>(detail, "comboBoxPCUser").Items.Cast<object>().ToArray());
                }
                Ui.Click(detail, "buttonClose");
                await Ui.Until(() => !detail.Visible);
            });

            Assert.Contains(CreateFolderUtil.getDesktopDirectory(), path);
            Assert.Contains(login, accounts);
            // No accounts for the share without users, and only the login for the other.
            Assert.Equal(new[] { new object[0], new object[] { login } }, shareAccounts);
        }

        /// <summary>Runs the ip command of the run environment's PC side.</summary>
        private static void Ip(string arguments)
        {
            // UseShellExecute is off so ip is started directly and its exit code can be read; any
            // nonzero code fails the test.
            using (Process ip = Process.Start(new ProcessStartInfo("ip", arguments) { UseShellExecute = false }))
            {
                ip.WaitForExit();
                Assert.Equal(0, ip.ExitCode);
            }
        }

        [Fact]
        public void ComputerInformationShowsThisPC()
        {
            string shown = null;
            bool open = false;
            // A second adapter listed after the first (a higher index), with a higher metric.
            int index = Directory.GetDirectories("/sys/class/net").Max(d => int.Parse(File.ReadAllText(Path.Combine(d, "ifindex")))) + 1;
            Ip("link add cfsecond index " + index + " type veth peer name cfsecond1 index " + (index + 1));
            try
            {
                Ip("addr add 10.78.0.1/24 dev cfsecond metric 50");
                Ip("link set cfsecond1 up");
                Ip("link set cfsecond up");
                Ui.Wizard(async wizard =>
                {
                    Menu(wizard, "ToolStripMenuItemComputer");
                    FormPCInfo info = await Shown<FormPCInfo>();
                    shown = Ui.Find<RichTextBox>(info, "richTextBoxPCInfo").Text;
                    // A new FormSetup reads the port state that the PC information is expected to
                    // report.
                    open = new FormSetup().getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
                    Ui.Click(info, "buttonClose");
                    await Ui.Until(() => !info.Visible);
                });
            }
            finally
            {
                // Deleting one end of a veth pair removes its peer too, so this clears both
                // adapters even when a step above threw.
                Ip("link del cfsecond");
            }

            // Exactly one address line, so the second adapter's address is not listed.
            Assert.Single(Regex.Matches(shown, "(?m)^" + Regex.Escape(Resources.TXT_MACHINE_INFO_03_13)).Cast<Match>());
            // The computer name is matched ignoring case; the label is followed by tabs, a space
            // and a colon.
            Assert.Matches("(?mi)^" + Regex.Escape(Resources.TXT_PC_INFO_01) + "\\t+ : " + Regex.Escape(Environment.MachineName) + "$", shown);
            Assert.Matches("(?m)^" + Regex.Escape(Resources.TXT_MACHINE_INFO_03_13) + " *\\t+ : " + Regex.Escape(Ui.Env("PC_ADDRESS")) + "$", shown);
            // The SMB port line says DO_DO when the port is open and DO_NOT when it is not.
            Assert.Contains(Resources.TXT_PC_INFO_12 + "\t : " + (open ? Resources.DO_DO : Resources.DO_NOT) + "\n", shown);
        }

        [Fact]
        public void VersionAndHelpLinksShowTheirText()
        {
            // Mono's LinkLabel does nothing on IButtonControl.PerformClick; this raises LinkClicked as a click on the link does.
            MethodInfo linkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            var shown = new List<string>();
            Ui.Wizard(async wizard =>
            {
                Menu(wizard, "ToolStripMenuItemVersion_H");
                // The Version item shows one box, which the dialog handler records before the
                // links are tried.
                await Ui.Until(() => shown.Count == 1);
                foreach (string name in new[] { "linkLabelP4Connect", "linkLabelP7HelpSend", "linkLabelP7HelpRegist" })
                {
                    LinkLabel link = Ui.Find<LinkLabel>(wizard, name);
                    int count = shown.Count;
                    // Raised through BeginInvoke with the link's first link, then the count must
                    // grow by one, so each link's box is recorded in order.
                    wizard.BeginInvoke((Action)(() => linkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) })));
                    await Ui.Until(() => shown.Count == count + 1);
                }
            }, box =>
            {
                shown.Add(box.Text + ": " + Ui.MessageText(box));
                box.DialogResult = DialogResult.OK;
            });

            string help = Resources.FORM_HELP_CAPTION + ": ";
            // The version text is VERSION, a space and the assembly version; the connect link and
            // the registration help link both give the direct registration procedure message.
            Assert.Equal(new[] { Resources.FORM_VERSION_CAPTION + ": " + Resources.VERSION + " " + typeof(FormWizard).Assembly.GetName().Version,
                help + Resources.FORM_MAIN_DIRECT_REGIST_PROCEDURE_MESSAGE, help + Resources.ASK_TO_CONFIRM_DEVICE_SIDE_SCREEN,
                help + Resources.FORM_MAIN_DIRECT_REGIST_PROCEDURE_MESSAGE }, shown);
        }
    }
}
