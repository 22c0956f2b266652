using System;
using System.Collections.Generic;
using System.Linq;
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
        /// <summary>Clicks a page's button and waits for the troubleshooting to reach <paramref name="state"/>.</summary>
        private static async Task Next(FormWizard wizard, string button, StateMachineTroubleShoot.StateType state)
        {
            Ui.Find<Button>(wizard, button).PerformClick();
            await Ui.Until(() => StateMachineTroubleShoot.NowState == state, "the troubleshooting is not at " + state);
        }

        /// <summary>From the first page: the device, a search for the entry, the entry, the analysis; returns the result text.</summary>
        private static async Task<string> Analyze(FormWizard wizard, string entryName)
        {
            Ui.Find<RadioButton>(wizard, "radioButtonTroubleShoot").Checked = true;
            await Next(wizard, "btnP1TRNext", StateMachineTroubleShoot.StateType.TR_DEVICE);
            Ui.SelectDevice(Ui.Find<ComboBox>(Ui.Find<MachineSelectControl>(wizard, "machineSelectControlTRP2"), "comboBoxMFP"));
            await Next(wizard, "btnTRP2Next", StateMachineTroubleShoot.StateType.TR_USER);

            Ui.Find<TextBox>(wizard, "textBoxTRP3Search").Text = entryName;
            Ui.Find<Button>(wizard, "buttonTRP3Search").PerformClick();
            ListView list = Ui.Find<ListView>(wizard, "listViewAddressList");
            await Ui.Until(() => list.Items.Count > 0, "no entry found");
            list.Items.Cast<ListViewItem>().Single(item => item.SubItems[(int)AddressBookListControl.COLUMN.NAME].Text == entryName).Selected = true;
            await Next(wizard, "btnTRP3Next", StateMachineTroubleShoot.StateType.TR_RESULT);
            return Ui.Find<RichTextBox>(wizard, "richTextBoxTRP5").Text;
        }

        [Fact]
        public void RepairsEntryWhoseShareIsMissingThenAnalysesItWithoutError()
        {
            string name = "Tr" + DateTime.Now.ToString("HHmmssfff");
            string user = null, before = null, after = null;
            Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>> book = null;
            var dialogs = new List<string>();
            Ui.Wizard(async wizard =>
            {
                before = await Analyze(wizard, "Office");
                // The folder must be set up again: the folder page follows.
                await Next(wizard, "btnTRP5Next", StateMachineTroubleShoot.StateType.TR_CREATE_FOLDER_SETUP);
                Ui.Find<TextBox>(wizard, "textBoxTRP6FolderName").Text = name;
                await Next(wizard, "btnTRP6Next", StateMachineTroubleShoot.StateType.TR_USER_INFO_SETUP);
                user = Ui.Find<ComboBox>(wizard, "cmbTRP7PcUser").Text;
                Ui.Find<TextBox>(wizard, "textBoxTRP7Pass").Text = "pass-7";
                Ui.Find<TextBox>(wizard, "textBoxTRP7PassConfirm").Text = "pass-7";
                await Next(wizard, "btnTRP7Next", StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_SETUP);
                await Next(wizard, "btnTRP8Next", StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_CHECK);
                await Next(wizard, "btnTRP9Execute", StateMachineTroubleShoot.StateType.TR_SETUP_FINISH);
                await Ui.Until(() => Ui.Find<Button>(wizard, "btnTRP10Top").Visible);
                Assert.Equal(Resources.EXE_RESULT_MSG_SUCCESS, Ui.Find<Label>(wizard, "label_TRP10_comment").Text);

                // The same entry once more: nothing left to repair, so the folder and destination pages are skipped.
                await Next(wizard, "btnTRP10Top", StateMachineTroubleShoot.StateType.STANDBY);
                after = await Analyze(wizard, "Office");
                await Next(wizard, "btnTRP5Next", StateMachineTroubleShoot.StateType.TR_USER_INFO_SETUP);
                await Next(wizard, "btnTRP7Next", StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_CHECK);

                book = await Ui.Book();
            }, dialog =>
            {
                dialogs.Add(dialog.Text);
                dialog.DialogResult = DialogResult.OK;
            });

            Assert.Empty(dialogs);
            Assert.Contains(Resources.TROUBLE_SHOOTING_WARNING_NO_FOLDER, before);
            Assert.Contains(ShareFolderManager.GetFolderCurrentUsers(name), u => string.Equals(u.AccountName, user, StringComparison.OrdinalIgnoreCase));
            Assert.Contains(book.Values, e => e[MachineControl.ADDRESSBOOK_ITEM.NAME] == "Office"
                && e[MachineControl.ADDRESSBOOK_ITEM.FOLDER] == @"\\" + Ui.Env("PC_ADDRESS") + @"\" + name);
            // Seven checks, each without a problem.
            Assert.Equal(7, after.Split('\n').Count(line => line.EndsWith("\t" + Resources.TROUBLE_SHOOTING_NO_ERROR)));
        }
    }
}
