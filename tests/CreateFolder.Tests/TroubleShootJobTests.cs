using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreateFolder.Properties;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The job "troubleshoot a destination" through FormWizard's pages, inside the run environment
    /// (stubs/runenv.sh with the device stand-in): device, entry, analysis, result, folder,
    /// password, destination, confirm, Go.
    /// </summary>
    public class TroubleShootJobTests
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

        /// <summary>Runs <paramref name="steps"/> on the shown wizard; returns the captions of the dialogs (answered OK).</summary>
        private static List<string> RunWizard(Func<FormWizard, Task> steps)
        {
            var dialogs = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        dialogs.Add(dialog.Text);
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                var wizard = new FormWizard();
                wizard.Shown += async (s, e) =>
                {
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

        /// <summary>Clicks a page's button and waits for the troubleshooting to reach <paramref name="state"/>.</summary>
        private static async Task Next(FormWizard wizard, string button, StateMachineTroubleShoot.StateType state)
        {
            Find<Button>(wizard, button).PerformClick();
            for (int i = 0; i < 600 && StateMachineTroubleShoot.NowState != state; i++)
            {
                await Task.Delay(100);
            }
            Assert.Equal(state, StateMachineTroubleShoot.NowState);
        }

        /// <summary>From the first page: the device, a search for the entry, the entry, the analysis; returns the result text.</summary>
        private static async Task<string> Analyze(FormWizard wizard, string entryName)
        {
            Find<RadioButton>(wizard, "radioButtonTroubleShoot").Checked = true;
            await Next(wizard, "btnP1TRNext", StateMachineTroubleShoot.StateType.TR_DEVICE);
            ComboBox devices = Find<ComboBox>(Find<MachineSelectControl>(wizard, "machineSelectControlTRP2"), "comboBoxMFP");
            devices.SelectedItem = devices.Items.Cast<object>().First(i => i.ToString().EndsWith("(" + Env("DEVICE_ADDRESS") + ")"));
            await Next(wizard, "btnTRP2Next", StateMachineTroubleShoot.StateType.TR_USER);

            Find<TextBox>(wizard, "textBoxTRP3Search").Text = entryName;
            Find<Button>(wizard, "buttonTRP3Search").PerformClick();
            ListView list = Find<ListView>(wizard, "listViewAddressList");
            for (int i = 0; i < 300 && list.Items.Count == 0; i++)
            {
                await Task.Delay(100);
            }
            list.Items.Cast<ListViewItem>().Single(item => item.SubItems[(int)AddressBookListControl.COLUMN.NAME].Text == entryName).Selected = true;
            await Next(wizard, "btnTRP3Next", StateMachineTroubleShoot.StateType.TR_RESULT);
            return Find<RichTextBox>(wizard, "richTextBoxTRP5").Text;
        }

        [Fact]
        public void RepairsEntryWhoseShareIsMissingThenAnalysesItWithoutError()
        {
            string name = "Tr" + DateTime.Now.ToString("HHmmssfff");
            string user = null, before = null, after = null;
            var book = new Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>();
            List<string> dialogs = RunWizard(async wizard =>
            {
                before = await Analyze(wizard, "Office");
                // The folder must be set up again: the folder page follows.
                await Next(wizard, "btnTRP5Next", StateMachineTroubleShoot.StateType.TR_CREATE_FOLDER_SETUP);
                Find<TextBox>(wizard, "textBoxTRP6FolderName").Text = name;
                await Next(wizard, "btnTRP6Next", StateMachineTroubleShoot.StateType.TR_USER_INFO_SETUP);
                user = Find<ComboBox>(wizard, "cmbTRP7PcUser").Text;
                Find<TextBox>(wizard, "textBoxTRP7Pass").Text = "pass-7";
                Find<TextBox>(wizard, "textBoxTRP7PassConfirm").Text = "pass-7";
                await Next(wizard, "btnTRP7Next", StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_SETUP);
                await Next(wizard, "btnTRP8Next", StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_CHECK);
                await Next(wizard, "btnTRP9Execute", StateMachineTroubleShoot.StateType.TR_SETUP_FINISH);
                for (int i = 0; i < 300 && !Find<Button>(wizard, "btnTRP10Top").Visible; i++)
                {
                    await Task.Delay(100);
                }
                Assert.Equal(Resources.EXE_RESULT_MSG_SUCCESS, Find<Label>(wizard, "label_TRP10_comment").Text);

                // The same entry once more: nothing left to repair, so the folder and destination pages are skipped.
                await Next(wizard, "btnTRP10Top", StateMachineTroubleShoot.StateType.STANDBY);
                after = await Analyze(wizard, "Office");
                await Next(wizard, "btnTRP5Next", StateMachineTroubleShoot.StateType.TR_USER_INFO_SETUP);
                await Next(wizard, "btnTRP7Next", StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_CHECK);

                var mc = new MachineControl(FormWizard.machineLang);
                var login = new SettingItemsSetupAddress { host = Env("DEVICE_ADDRESS"), adminName = "admin", passwd = string.Empty, firstFlg = true };
                Assert.Equal(string.Empty, await mc.getAddressBook(int.Parse(await mc.getAddressBookTotalLines(login)), 1, book));
            });

            Assert.Empty(dialogs);
            Assert.Contains(Resources.TROUBLE_SHOOTING_WARNING_NO_FOLDER, before);
            Assert.Contains(ShareFolderManager.GetFolderCurrentUsers(name), u => string.Equals(u.AccountName, user, StringComparison.OrdinalIgnoreCase));
            Assert.Contains(book.Values, e => e[MachineControl.ADDRESSBOOK_ITEM.NAME] == "Office"
                && e[MachineControl.ADDRESSBOOK_ITEM.FOLDER] == @"\\" + Env("PC_ADDRESS") + @"\" + name);
            // Seven checks, each without a problem.
            Assert.Equal(7, after.Split('\n').Count(line => line.EndsWith("\t" + Resources.TROUBLE_SHOOTING_NO_ERROR)));
        }
    }
}
