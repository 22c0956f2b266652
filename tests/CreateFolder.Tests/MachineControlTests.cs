/*
 * Both tests run a MachineControl job with Ui.Login settings, answer every dialog with one fixed
 * button, and record what was shown along with the job's result. One reuses a registration number
 * already in the device's book; the other logs in with a wrong password and cancels the prompt
 * that follows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CreateFolder.Properties;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The error branches of MachineControl's device jobs against the device stand-in of the run
    /// environment (stubs/runenv.sh with DEVICE_STANDIN_CMD): a registration number in use and a
    /// wrong administrator password.
    /// </summary>
    public class MachineControlTests
    {
        [Fact]
        public void TakenRegistrationNumberIsReportedInUse()
        {
            var captions = new List<string>();
            string[] result = null;
            Ui.Run(async () =>
            {
                var mc = new MachineControl("en");
                SettingItemsSetupAddress setting = Ui.Login();
                // The first key of the book is parsed as the registration number to reuse.
                setting.registrationNo = int.Parse((await Ui.Book()).Keys.First());
                setting.addressName = "Taken";
                await mc.executeWimConnect(setting, null, null);
                result = await mc.executeSetupAddress(setting, true);
            }, form =>
            {
                captions.Add(form.Text);
                Ui.Press(form, DialogResult.Yes);
            });

            // Answering the in-use dialog with Yes still ends in a single
            // REGISTRATION_NUMBER_INUSE result.
            Assert.Equal(new[] { Resources.SET_REGISTRATION_NUMBER_CAPTION }, captions);
            Assert.Equal(new[] { MachineControl.REGISTRATION_NUMBER_INUSE }, result);
        }

        [Fact]
        public void WrongAdminPasswordPromptsAndCancelAborts()
        {
            var prompts = new List<Form>();
            MACHINE_CONTROL_RESULT result = MACHINE_CONTROL_RESULT.SUCCESS;
            Ui.Run(async () => result = await new MachineControl("en").executeWimConnect(Ui.Login("wrong"), null, null), form =>
            {
                prompts.Add(form);
                Ui.Press(form, DialogResult.Cancel);
            });

            // Exactly one dialog, the admin password prompt, and cancelling it gives ABORT.
            Assert.IsType<FormAdminAuthConfirm>(Assert.Single(prompts));
            Assert.Equal(MACHINE_CONTROL_RESULT.ABORT, result);
        }
    }
}
