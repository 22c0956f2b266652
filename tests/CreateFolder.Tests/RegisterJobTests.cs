using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreateFolder.Properties;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The job "register a destination" through FormWizard's pages, inside the run environment
    /// (stubs/runenv.sh with the device stand-in): folder, account and password, device entry,
    /// Confirm, Execute.
    /// </summary>
    public class RegisterJobTests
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

        /// <summary>
        /// Runs awaited continuations on the wizard's thread. Mono's WindowsFormsSynchronizationContext
        /// posts through one control made on the first thread that used it, so on the thread of a
        /// later test they would never run; it is also installed again by each message loop unless
        /// AutoInstall is off.
        /// </summary>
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

        /// <summary>
        /// Builds the wizard on a thread with a message loop and runs <paramref name="steps"/> once
        /// it is shown; each dialog is answered OK and returned as "caption: text".
        /// </summary>
        private static List<string> RunWizard(Func<FormWizard, Task> steps)
        {
            var dialogs = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var answered = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                    {
                        // Mono's message box keeps its text in this field.
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        dialogs.Add(dialog.Text + ": " + (text == null ? string.Empty : text.GetValue(dialog)));
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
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
                    wizard.Close();
                };
                Application.Run(wizard);
                timer.Stop();
                WindowsFormsSynchronizationContext.AutoInstall = true;
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the wizard did not finish");
            if (error != null)
            {
                throw new Exception("wizard steps failed; dialogs: " + string.Join(" | ", dialogs), error);
            }
            return dialogs;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a page's button as the user does and waits for the wizard to reach <paramref name="state"/>.</summary>
        private static async Task Next(FormWizard wizard, string button, StateMachine.StateType state)
        {
            Find<Button>(wizard, button).PerformClick();
            for (int i = 0; i < 600 && StateMachine.NowState != state; i++)
            {
                await Task.Delay(100);
            }
            Assert.Equal(state, StateMachine.NowState);
        }

        /// <summary>P1 "Register", P2 with a new folder name; returns the name.</summary>
        private static async Task<string> ToPasswordPage(FormWizard wizard)
        {
            string name = "Reg" + DateTime.Now.ToString("HHmmssfff");
            await Next(wizard, "btnP1Next", StateMachine.StateType.CREATE_FOLDER_SETUP);
            Find<TextBox>(wizard, "textBoxFolderName").Text = name;
            await Next(wizard, "btnP2Next", StateMachine.StateType.USER_INFO_SETUP);
            return name;
        }

        [Fact]
        public void RegisterCreatesShareOpensFirewallAndAddsDeviceEntry()
        {
            string device = Env("DEVICE_ADDRESS");
            string name = null, user = null, path = null;
            var list = new Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>();
            bool smbOpen = false;
            RunWizard(async wizard =>
            {
                name = await ToPasswordPage(wizard);
                user = Find<ComboBox>(wizard, "cmbP3UserName").Text;
                Find<TextBox>(wizard, "textBoxP3Pass").Text = "pass-1";
                Find<TextBox>(wizard, "textBoxP3PassConfirm").Text = "pass-1";
                await Next(wizard, "btnP3Next", StateMachine.StateType.ADDRESSBOOK_SETUP);

                Find<TextBox>(wizard, "textP4Destination").Text = name;
                ComboBox devices = Find<ComboBox>(Find<MachineSelectControl>(wizard, "machineSelectControl"), "comboBoxMFP");
                devices.SelectedItem = devices.Items.Cast<object>().First(i => i.ToString().EndsWith("(" + device + ")"));
                path = Find<ComboBox>(wizard, "cmbP4FolderPath").Text;
                await Next(wizard, "btnP4Next", StateMachine.StateType.ADDRESSBOOK_CHECK);
                await Next(wizard, "btnP5Execute", StateMachine.StateType.SETUP_FINISH);
                Assert.Equal(Resources.EXE_RESULT_MSG_SUCCESS, Find<Label>(wizard, "labelP7_comment").Text);

                smbOpen = new FormSetup().checkEnableSMB(false);
                var mc = new MachineControl(FormWizard.machineLang);
                var login = new SettingItemsSetupAddress { host = device, adminName = "admin", passwd = string.Empty, firstFlg = true };
                int total = int.Parse(await mc.getAddressBookTotalLines(login));
                Assert.Equal(string.Empty, await mc.getAddressBook(total, 1, list));
            });

            Assert.Equal(@"\\" + Env("PC_ADDRESS") + @"\" + name, path);
            Assert.True(Directory.Exists(Path.Combine(CreateFolderUtil.getDesktopDirectory(), name)));
            Assert.Contains(ShareFolderManager.GetFolderCurrentUsers(name),
                u => string.Equals(u.AccountName, user, StringComparison.OrdinalIgnoreCase) && u.ShareMode == ShareFolderManager.ShareMode.SHARE_CHANGE);
            Assert.True(smbOpen);
            Assert.Contains(list.Values, e => e[MachineControl.ADDRESSBOOK_ITEM.NAME] == name && e[MachineControl.ADDRESSBOOK_ITEM.FOLDER] == path);
        }

        [Fact]
        public void EmptyFolderNameIsRefused()
        {
            List<string> dialogs = RunWizard(async wizard =>
            {
                await Next(wizard, "btnP1Next", StateMachine.StateType.CREATE_FOLDER_SETUP);
                Find<TextBox>(wizard, "textBoxFolderName").Text = string.Empty;
                await Next(wizard, "btnP2Next", StateMachine.StateType.CREATE_FOLDER_SETUP);
            });

            Assert.Equal(new[] { Resources.TEXT_BOX_FOLDER_NAME_INPUT_ERROR_CAPTION + ": " + Resources.TEXT_BOX_FOLDER_NAME_EMPTY_ERROR_TEXT }, dialogs);
        }

        [Fact]
        public void MismatchedPasswordIsRefused()
        {
            List<string> dialogs = RunWizard(async wizard =>
            {
                await ToPasswordPage(wizard);
                Find<TextBox>(wizard, "textBoxP3Pass").Text = "pass-1";
                Find<TextBox>(wizard, "textBoxP3PassConfirm").Text = "pass-2";
                await Next(wizard, "btnP3Next", StateMachine.StateType.USER_INFO_SETUP);
            });

            Assert.Equal(new[] { Resources.PASSWORD_ERROR_CAPTION + ": " + Resources.PASSWORD_MISMATCH_CONFIRMATION_ERROR_TEXT }, dialogs);
        }
    }
}
