/*
 * Drives the "register a destination" job through FormWizard on the shared UI thread. Each step
 * clicks a page's button as a user would, then waits until the static StateMachine.NowState
 * reaches the expected state. RunWizard, Next, ToPasswordPage and ToDevicePage build on each other
 * to walk the first pages. The full run then checks the desktop folder, the share rights, the SMB
 * check and the device address book. The refusal tests check that bad input leaves the wizard on
 * the same page with exactly one dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreateFolder.Properties;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The job "register a destination" through FormWizard's pages, inside the run environment
    /// (stubs/runenv.sh with the device stand-in): folder, account and password, device entry
    /// (index, device search), Confirm, Execute, and Cancel.
    /// </summary>
    public class RegisterJobTests
    {
        /// <summary>Runs <paramref name="steps"/> on a new wizard; returns each dialog, answered OK, as "caption: text".</summary>
        private static List<string> RunWizard(Func<FormWizard, Task> steps)
        {
            // Filled from the UI thread by the answer callback; it is complete when Ui.Wizard
            // returns, because Run blocks until the job and its cleanup are done.
            var dialogs = new List<string>();
            Ui.Wizard(steps, dialog =>
            {
                // Forms that are not message boxes give an empty MessageText, so they are recorded
                // as "caption: ".
                dialogs.Add(dialog.Text + ": " + Ui.MessageText(dialog));
                // Closes the modal dialog; otherwise the click that opened it never returns and
                // the job stalls until Ui's three-minute limit.
                dialog.DialogResult = DialogResult.OK;
            });
            return dialogs;
        }

        /// <summary>Clicks a page's button as the user does and waits for the wizard to reach <paramref name="state"/>.</summary>
        private static async Task Next(FormWizard wizard, string button, StateMachine.StateType state)
        {
            // PerformClick runs synchronously, so a dialog the click opens is answered before
            // Until starts checking.
            Ui.Find<Button>(wizard, button).PerformClick();
            // When the expected state is the current one, as in the refusal tests, the condition
            // holds at once and Next returns immediately.
            await Ui.Until(() => StateMachine.NowState == state, "the wizard is not at " + state);
        }

        /// <summary>P1 "Register", P2 with a new folder name; returns the name.</summary>
        private static async Task<string> ToPasswordPage(FormWizard wizard)
        {
            // A time-based name keeps runs apart, e.g. 14:03:07.125 gives "Reg140307125".
            string name = "Reg" + DateTime.Now.ToString("HHmmssfff");
            await Next(wizard, "btnP1Next", StateMachine.StateType.CREATE_FOLDER_SETUP);
            Ui.Find<TextBox>(wizard, "textBoxFolderName").Text = name;
            await Next(wizard, "btnP2Next", StateMachine.StateType.USER_INFO_SETUP);
            return name;
        }

        /// <summary>On to P4 with a new folder name and a password; returns the name.</summary>
        private static async Task<string> ToDevicePage(FormWizard wizard)
        {
            string name = await ToPasswordPage(wizard);
            // Both boxes match, so P3 passes validation; MismatchedPasswordIsRefused covers the
            // opposite case.
            Ui.Find<TextBox>(wizard, "textBoxP3Pass").Text = "pass-1";
            Ui.Find<TextBox>(wizard, "textBoxP3PassConfirm").Text = "pass-1";
            await Next(wizard, "btnP3Next", StateMachine.StateType.ADDRESSBOOK_SETUP);
            return name;
        }

        [Fact]
        public void RegisterCreatesShareOpensFirewallAndAddsDeviceEntry()
        {
            // These are assigned inside the job on the UI thread and asserted only after RunWizard
            // has returned.
            string name = null, user = null, path = null;
            Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>> book = null;
            bool smbOpen = false;
            RunWizard(async wizard =>
            {
                name = await ToDevicePage(wizard);
                // Takes whatever account the combo box offers by default; the share is later
                // expected to grant this account.
                user = Ui.Find<ComboBox>(wizard, "cmbP3UserName").Text;

                Ui.Find<TextBox>(wizard, "textP4Destination").Text = name;
                // Picks the entry whose text ends in "(DEVICE_ADDRESS)" from the run environment.
                Ui.SelectDevice(Ui.Find<ComboBox>(Ui.Find<MachineSelectControl>(wizard, "machineSelectControl"), "comboBoxMFP"));
                // Read after the device is chosen; it must equal \\PC_ADDRESS\name.
                path = Ui.Find<ComboBox>(wizard, "cmbP4FolderPath").Text;
                await Next(wizard, "btnP4Next", StateMachine.StateType.ADDRESSBOOK_CHECK);
                await Next(wizard, "btnP5Execute", StateMachine.StateType.SETUP_FINISH);
                Assert.Equal(Resources.EXE_RESULT_MSG_SUCCESS, Ui.Find<Label>(wizard, "labelP7_comment").Text);

                // Called inside the job so that it runs on the UI thread after Execute has
                // finished.
                smbOpen = new FormSetup().checkEnableSMB(false);
                book = await Ui.Book();
            });

            Assert.Equal(@"\\" + Ui.Env("PC_ADDRESS") + @"\" + name, path);
            Assert.True(Directory.Exists(Path.Combine(CreateFolderUtil.getDesktopDirectory(), name)));
            // Account names are compared ignoring case, and the share must give that user change
            // rights.
            Assert.Contains(ShareFolderManager.GetFolderCurrentUsers(name),
                u => string.Equals(u.AccountName, user, StringComparison.OrdinalIgnoreCase) && u.ShareMode == ShareFolderManager.ShareMode.SHARE_CHANGE);
            Assert.True(smbOpen);
            // The book is keyed by registration number, so the entry is matched on its name and
            // folder values.
            Assert.Contains(book.Values, e => e[MachineControl.ADDRESSBOOK_ITEM.NAME] == name && e[MachineControl.ADDRESSBOOK_ITEM.FOLDER] == path);
        }

        [Fact]
        public void EmptyFolderNameIsRefused()
        {
            List<string> dialogs = RunWizard(async wizard =>
            {
                await Next(wizard, "btnP1Next", StateMachine.StateType.CREATE_FOLDER_SETUP);
                Ui.Find<TextBox>(wizard, "textBoxFolderName").Text = string.Empty;
                // The empty name keeps the wizard at CREATE_FOLDER_SETUP, so this Next returns as
                // soon as the error box is answered.
                await Next(wizard, "btnP2Next", StateMachine.StateType.CREATE_FOLDER_SETUP);
            });

            // Exactly one dialog is expected: the empty-name error.
            Assert.Equal(new[] { Resources.TEXT_BOX_FOLDER_NAME_INPUT_ERROR_CAPTION + ": " + Resources.TEXT_BOX_FOLDER_NAME_EMPTY_ERROR_TEXT }, dialogs);
        }

        [Fact]
        public void MismatchedPasswordIsRefused()
        {
            List<string> dialogs = RunWizard(async wizard =>
            {
                await ToPasswordPage(wizard);
                Ui.Find<TextBox>(wizard, "textBoxP3Pass").Text = "pass-1";
                Ui.Find<TextBox>(wizard, "textBoxP3PassConfirm").Text = "pass-2";
                // The differing confirmation keeps the wizard at USER_INFO_SETUP.
                await Next(wizard, "btnP3Next", StateMachine.StateType.USER_INFO_SETUP);
            });

            Assert.Equal(new[] { Resources.PASSWORD_ERROR_CAPTION + ": " + Resources.PASSWORD_MISMATCH_CONFIRMATION_ERROR_TEXT }, dialogs);
        }

        [Fact]
        public void IndexRefusesNoTitleAndKeepsTheChoiceForConfirmation()
        {
            var dialogs = new List<string>();
            string confirm = null;
            FormSettingHeadLine index = null;
            Ui.Wizard(async wizard =>
            {
                // The destination name is the folder name that ToDevicePage returns.
                Ui.Find<TextBox>(wizard, "textP4Destination").Text = await ToDevicePage(wizard);
                Ui.SelectDevice(Ui.Find<ComboBox>(Ui.Find<MachineSelectControl>(wizard, "machineSelectControl"), "comboBoxMFP"));
                // The index dialog is modal, so it is clicked through BeginInvoke to keep this job
                // running while the answer fills it in.
                Ui.Click(wizard, "buttonP4HeadLine");
                // Three dialogs are expected: the index dialog, the error for no title, and the
                // index dialog shown again; the wait also requires that no index form is still
                // visible.
                await Ui.Until(() => dialogs.Count == 3 && !Application.OpenForms.OfType<FormSettingHeadLine>().Any(f => f.Visible));
                await Next(wizard, "btnP4Next", StateMachine.StateType.ADDRESSBOOK_CHECK);
                confirm = Ui.Find<Label>(wizard, "labelP5Info").Text;
                // The wizard never disposes it; left to Mono's finalizer it fails when the test domain unloads.
                index.Dispose();
            }, dialog =>
            {
                dialogs.Add(dialog.Text + ": " + Ui.MessageText(dialog));
                // Message boxes are simply confirmed; only the index dialog gets its fields set.
                if (!(dialog is FormSettingHeadLine))
                {
                    dialog.DialogResult = DialogResult.OK;
                    return;
                }
                index = (FormSettingHeadLine)dialog;
                // First no title and not added to the frequent list; then, shown again, a number and a title.
                Ui.Find<RadioButton>(dialog, "radioButtonNotAddFreq").Checked = true;
                // On the first showing the count is 1; on the second it is 3, since the error box
                // came between.
                if (dialogs.Count > 1)
                {
                    Ui.Find<RadioButton>(dialog, "registNumSpecifyRadioButton").Checked = true;
                    // Number 7 and title item 2 reappear in the confirmation text asserted below.
                    Ui.Find<NumericUpDown>(dialog, "registrationNo").Value = 7;
                    Ui.Find<ComboBox>(dialog, "comboBoxTitle2").SelectedIndex = 2;
                }
                Ui.Click(dialog, "buttonOK");
            });

            string caption = Resources.SETTING_HEADLINE + ": ";
            // The index dialog is not a message box, so its entries carry only the caption.
            Assert.Equal(new[] { caption, Resources.ERR_TITLE_HEADLINE + ": " + Resources.ERR_MSG_HEADLINE, caption }, dialogs);
            Assert.Contains(Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_00_13 + "\t7\n", confirm);
            // TITLE_MEMBER_02 is a comma-separated list; item 2 corresponds to SelectedIndex 2 set
            // in the dialog.
            Assert.Contains(Resources.TITLE_02 + ":\t" + Resources.TITLE_MEMBER_02.Split(',')[2] + "\n", confirm);
        }

        [Fact]
        public void SearchAgainDisablesThePageAndListsTheDevice()
        {
            bool waited = false;
            List<object> listed = null;
            RunWizard(async wizard =>
            {
                await ToDevicePage(wizard);
                MachineSelectControl machines = Ui.Find<MachineSelectControl>(wizard, "machineSelectControl");
                ComboBox devices = Ui.Find<ComboBox>(machines, "comboBoxMFP");
                Button next = Ui.Find<Button>(wizard, "btnP4Next");
                // Resets the device list before the search so that the enable and disable sequence
                // can be observed.
                machines.initialize();
                Ui.Click(machines, "buttonSearch");
                // Waits for the search to begin (Next disabled), then checks that the destination
                // box and the menu are disabled as well.
                await Ui.Until(() => !next.Enabled);
                waited = !Ui.Find<TextBox>(wizard, "textP4Destination").Enabled && !Ui.Find<MenuStrip>(wizard, "menuStrip1").Enabled;
                // The search has ended once Next and the device list are enabled again.
                await Ui.Until(() => next.Enabled && devices.Enabled);
                listed = devices.Items.Cast<object>().ToList();
            });

            Assert.True(waited);
            Assert.Contains(listed, i => i.ToString().EndsWith("(" + Ui.Device + ")"));
        }

        [Fact]
        public void CancelAsksAndClosesTheWizardOnlyOnOK()
        {
            // The first confirmation is refused, so the wizard must stay open; the second is
            // accepted, so it must close.
            var answers = new Queue<DialogResult>(new[] { DialogResult.Cancel, DialogResult.OK });
            var asked = new List<string>();
            bool openAfterCancel = false;
            Ui.Wizard(async wizard =>
            {
                Ui.Click(wizard, "btnP1Cancel");
                // Waits until the first confirmation has been asked and no modal form is still
                // visible.
                await Ui.Until(() => asked.Count == 1 && !Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible));
                openAfterCancel = wizard.Visible;
                Ui.Click(wizard, "btnP1Cancel");
                // Closing may either hide or dispose the wizard, so both count as closed.
                await Ui.Until(() => wizard.IsDisposed || !wizard.Visible);
            }, box =>
            {
                asked.Add(box.Text + ": " + Ui.MessageText(box));
                box.DialogResult = answers.Dequeue();
            });

            Assert.True(openAfterCancel);
            // The same confirmation is expected twice, once for each click.
            Assert.Equal(Enumerable.Repeat(Resources.CONFIRM + ": " + Resources.CANCEL_TEXT, 2), asked);
        }
    }
}
