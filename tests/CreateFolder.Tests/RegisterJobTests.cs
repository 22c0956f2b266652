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
    /// (stubs/runenv.sh with the device stand-in): folder, account and password, device entry,
    /// Confirm, Execute.
    /// </summary>
    public class RegisterJobTests
    {
        /// <summary>Runs <paramref name="steps"/> on a new wizard; returns each dialog, answered OK, as "caption: text".</summary>
        private static List<string> RunWizard(Func<FormWizard, Task> steps)
        {
            var dialogs = new List<string>();
            Ui.Wizard(steps, dialog =>
            {
                dialogs.Add(dialog.Text + ": " + Ui.MessageText(dialog));
                dialog.DialogResult = DialogResult.OK;
            });
            return dialogs;
        }

        /// <summary>Clicks a page's button as the user does and waits for the wizard to reach <paramref name="state"/>.</summary>
        private static async Task Next(FormWizard wizard, string button, StateMachine.StateType state)
        {
            Ui.Find<Button>(wizard, button).PerformClick();
            await Ui.Until(() => StateMachine.NowState == state, "the wizard is not at " + state);
        }

        /// <summary>P1 "Register", P2 with a new folder name; returns the name.</summary>
        private static async Task<string> ToPasswordPage(FormWizard wizard)
        {
            string name = "Reg" + DateTime.Now.ToString("HHmmssfff");
            await Next(wizard, "btnP1Next", StateMachine.StateType.CREATE_FOLDER_SETUP);
            Ui.Find<TextBox>(wizard, "textBoxFolderName").Text = name;
            await Next(wizard, "btnP2Next", StateMachine.StateType.USER_INFO_SETUP);
            return name;
        }

        [Fact]
        public void RegisterCreatesShareOpensFirewallAndAddsDeviceEntry()
        {
            string name = null, user = null, path = null;
            Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>> book = null;
            bool smbOpen = false;
            RunWizard(async wizard =>
            {
                name = await ToPasswordPage(wizard);
                user = Ui.Find<ComboBox>(wizard, "cmbP3UserName").Text;
                Ui.Find<TextBox>(wizard, "textBoxP3Pass").Text = "pass-1";
                Ui.Find<TextBox>(wizard, "textBoxP3PassConfirm").Text = "pass-1";
                await Next(wizard, "btnP3Next", StateMachine.StateType.ADDRESSBOOK_SETUP);

                Ui.Find<TextBox>(wizard, "textP4Destination").Text = name;
                Ui.SelectDevice(Ui.Find<ComboBox>(Ui.Find<MachineSelectControl>(wizard, "machineSelectControl"), "comboBoxMFP"));
                path = Ui.Find<ComboBox>(wizard, "cmbP4FolderPath").Text;
                await Next(wizard, "btnP4Next", StateMachine.StateType.ADDRESSBOOK_CHECK);
                await Next(wizard, "btnP5Execute", StateMachine.StateType.SETUP_FINISH);
                Assert.Equal(Resources.EXE_RESULT_MSG_SUCCESS, Ui.Find<Label>(wizard, "labelP7_comment").Text);

                smbOpen = new FormSetup().checkEnableSMB(false);
                book = await Ui.Book();
            });

            Assert.Equal(@"\\" + Ui.Env("PC_ADDRESS") + @"\" + name, path);
            Assert.True(Directory.Exists(Path.Combine(CreateFolderUtil.getDesktopDirectory(), name)));
            Assert.Contains(ShareFolderManager.GetFolderCurrentUsers(name),
                u => string.Equals(u.AccountName, user, StringComparison.OrdinalIgnoreCase) && u.ShareMode == ShareFolderManager.ShareMode.SHARE_CHANGE);
            Assert.True(smbOpen);
            Assert.Contains(book.Values, e => e[MachineControl.ADDRESSBOOK_ITEM.NAME] == name && e[MachineControl.ADDRESSBOOK_ITEM.FOLDER] == path);
        }

        [Fact]
        public void EmptyFolderNameIsRefused()
        {
            List<string> dialogs = RunWizard(async wizard =>
            {
                await Next(wizard, "btnP1Next", StateMachine.StateType.CREATE_FOLDER_SETUP);
                Ui.Find<TextBox>(wizard, "textBoxFolderName").Text = string.Empty;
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
                Ui.Find<TextBox>(wizard, "textBoxP3Pass").Text = "pass-1";
                Ui.Find<TextBox>(wizard, "textBoxP3PassConfirm").Text = "pass-2";
                await Next(wizard, "btnP3Next", StateMachine.StateType.USER_INFO_SETUP);
            });

            Assert.Equal(new[] { Resources.PASSWORD_ERROR_CAPTION + ": " + Resources.PASSWORD_MISMATCH_CONFIRMATION_ERROR_TEXT }, dialogs);
        }
    }
}
