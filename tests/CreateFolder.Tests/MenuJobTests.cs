using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreateFolder.Properties;
using Microsoft.TeamFoundation.Build.Common;
using Microsoft.TeamFoundation.Common;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The menu jobs of FormWizard (Change, Security, Machine information) through the menu and
    /// the forms it opens, inside the run environment (stubs/runenv.sh with the device stand-in).
    /// </summary>
    public class MenuJobTests
    {
        private static string Env(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(value))
            {
                throw new InvalidOperationException(name + " is not set: run the tests inside stubs/runenv.sh");
            }
            return value;
        }

        /// <summary>Runs awaited continuations on the wizard's thread, also inside a dialog's modal loop.</summary>
        private sealed class WizardContext : SynchronizationContext
        {
            private readonly Control control;

            public WizardContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        /// <summary>Builds the wizard on a thread with a message loop and runs <paramref name="steps"/> once it is shown.</summary>
        private static void RunWizard(Func<FormWizard, Task> steps)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var wizard = new FormWizard();
                wizard.Shown += async (s, e) =>
                {
                    SynchronizationContext.SetSynchronizationContext(new WizardContext(wizard));
                    try
                    {
                        await steps(wizard);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // A failed step may leave a dialog open: its modal loop ends first, then the wizard closes.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        dialog.Close();
                    }
                    await Task.Delay(500);
                    wizard.Close();
                };
                Application.Run(wizard);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the wizard did not finish");
            if (error != null)
            {
                throw new Exception("wizard steps failed", error);
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks as the user does, from the message loop, so a dialog it opens does not hold up the steps.</summary>
        private static void Click(Control parent, string name)
        {
            Button button = Find<Button>(parent, name);
            parent.BeginInvoke((Action)button.PerformClick);
        }

        private static void Menu(FormWizard wizard, string item)
        {
            ToolStripMenuItem menuItem = Find<MenuStrip>(wizard, "menuStrip1").Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => new[] { m }.Concat(m.DropDownItems.Cast<ToolStripMenuItem>())).Single(m => m.Name == item);
            wizard.BeginInvoke((Action)menuItem.PerformClick);
        }

        private static async Task Until(Func<bool> condition)
        {
            for (int i = 0; i < 600 && !condition(); i++)
            {
                await Task.Delay(100);
            }
            Assert.True(condition(), "timed out");
        }

        /// <summary>Waits for the modal dialog of type <typeparamref name="T"/> to be shown.</summary>
        private static async Task<T> Shown<T>() where T : Form
        {
            await Until(() => Application.OpenForms.OfType<T>().Any(f => f.Modal && f.Visible));
            return Application.OpenForms.OfType<T>().Single(f => f.Modal && f.Visible);
        }

        /// <summary>Waits for a message box, answers it with <paramref name="answer"/> and returns its text.</summary>
        private static async Task<string> Answer(DialogResult answer)
        {
            Form box = null;
            await Until(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "MessageBoxForm")) != null);
            // Mono's message box keeps its text in this field.
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.DialogResult = answer;
            return text;
        }

        private static SettingItemsSetupAddress Login()
        {
            return new SettingItemsSetupAddress { host = Env("DEVICE_ADDRESS"), adminName = "admin", passwd = "", httpsFlg = false, firstFlg = true };
        }

        /// <summary>The device's address book, read after a login of its own.</summary>
        private static async Task<Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>> ReadBook()
        {
            var mc = new MachineControl("en");
            Assert.Equal(MACHINE_CONTROL_RESULT.SUCCESS, await mc.executeWimConnect(Login(), null, null));
            var book = new Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>();
            int total = int.Parse(await mc.getAddressBookTotalLines(Login()));
            for (int page = 1; (page - 1) * 20 < total; page++)
            {
                Assert.Equal(string.Empty, await mc.getAddressBook(20, page, book));
            }
            return book;
        }

        [Fact]
        public async Task ChangeEditsTheEntryOnTheDevice()
        {
            // An entry and a share of this test's own, so the seeded entries stay as they are.
            string name = "Chg" + DateTime.Now.ToString("HHmmssfff");
            var mc = new MachineControl("en");
            SettingItemsSetupAddress setting = Login();
            setting.addressName = name;
            setting.folderPath = @"\\" + Env("PC_ADDRESS") + @"\" + name;
            setting.authUserName = "scanuser";
            setting.regularHeadingIndex = 2;
            Assert.Equal(MACHINE_CONTROL_RESULT.SUCCESS, await mc.executeWimConnect(setting, null, null));
            string number = (await mc.executeSetupAddress(setting))[0].TrimStart('[').Trim('\'');
            string share = "Shr" + DateTime.Now.ToString("HHmmssfff");
            string folder = Directory.CreateDirectory(Path.Combine(Env("CREATEFOLDER_STANDIN_STATE"), "folders", share)).FullName;
            Assert.Equal(ShareFolderManager.ErrorCode.SUCCESS, ShareFolderManager.shareFolderAdd(folder, share, "", new ShareFolderManager.ShareUser[0]));

            string newName = "New" + name.Substring(3);
            string refused = null;
            string path = null;
            RunWizard(async wizard =>
            {
                Menu(wizard, "ToolStripMenuItemChange");
                FormAddressBookEdit edit = await Shown<FormAddressBookEdit>();
                Click(edit, "buttonMachineSelect");
                FormMFPSelect select = await Shown<FormMFPSelect>();
                ComboBox devices = Find<ComboBox>(select, "comboBoxMFP");
                devices.SelectedItem = devices.Items.Cast<object>().First(i => i.ToString().EndsWith("(" + Env("DEVICE_ADDRESS") + ")"));
                Click(select, "buttonOK");
                await Until(() => Find<Button>(edit, "buttonSearch").Enabled);

                Find<TextBox>(edit, "textBoxSearch").Text = name;
                Click(edit, "buttonSearch");
                ListView list = Find<ListView>(edit, "listViewAddressList");
                await Until(() => list.Items.Count > 0);
                list.Items[0].Selected = true;
                Click(edit, "buttonEdit");

                FormAddressBookSetting dialog = await Shown<FormAddressBookSetting>();
                Find<TextBox>(dialog, "name").Text = "NameOver16Bytes!!";
                Click(dialog, "buttonOK");
                refused = await Answer(DialogResult.OK);
                Find<TextBox>(dialog, "name").Text = newName;
                Find<ComboBox>(dialog, "comboBoxFolder").SelectedItem = share;
                path = Find<ComboBox>(dialog, "comboBoxSendPath").Text;
                Click(dialog, "buttonOK");
                await Until(() => list.Items.Count > 0 && list.Items[0].SubItems[(int)AddressBookListControl.COLUMN.NAME].Text == newName);
                Click(edit, "buttonClose");
                await Until(() => !edit.Visible && wizard.Enabled);
            });

            Assert.Equal(Resources.ERR_MSG_SEND_FOLDER_NAME_DATA_LIMIT, refused);
            Assert.EndsWith(@"\" + share, path);
            var entry = (await ReadBook())[number];
            Assert.Equal(newName, entry[MachineControl.ADDRESSBOOK_ITEM.NAME]);
            Assert.Equal(path, entry[MachineControl.ADDRESSBOOK_ITEM.FOLDER]);
        }

        [Fact]
        public void SecurityAllowsAndBlocksTheSmbPort()
        {
            bool before = false;
            var open = new List<bool>();
            RunWizard(async wizard =>
            {
                Menu(wizard, "ToolStripMenuItemSecurity_S");
                FormSetup setup = await Shown<FormSetup>();
                // The port is left as it was found.
                before = setup.getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
                foreach (string radio in before ? new[] { "radioButtonSharedOFF", "radioButtonSharedON" } : new[] { "radioButtonSharedON", "radioButtonSharedOFF" })
                {
                    Find<RadioButton>(setup, radio).Checked = true;
                    Click(setup, "buttonEnter");
                    await Answer(DialogResult.Yes);
                    await Until(() => Find<Button>(setup, "buttonEnter").Enabled);
                    open.Add(setup.getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP));
                }
                Click(setup, "buttonClose");
                await Until(() => !setup.Visible);
            });

            Assert.Equal(new[] { !before, before }, open);
        }

        [Fact]
        public void MachineInformationShowsTheDevice()
        {
            string shown = null;
            RunWizard(async wizard =>
            {
                Menu(wizard, "ToolStripMenuItemMachine");
                FormMFPInfo info = await Shown<FormMFPInfo>();
                ComboBox devices = Find<ComboBox>(info, "comboBoxMFP");
                devices.SelectedItem = devices.Items.Cast<object>().First(i => i.ToString().EndsWith("(" + Env("DEVICE_ADDRESS") + ")"));
                Click(info, "buttonGet");
                RichTextBox text = Find<RichTextBox>(info, "richTextBoxInfo");
                await Until(() => text.Text.Contains(Env("DEVICE_ADDRESS")));
                shown = text.Text;
                Click(info, "buttonClose");
                await Until(() => !info.Visible);
            });

            Assert.Contains("FX 4200", shown);
        }
    }
}
