/*
 * Each test runs one piece of the program's dialog code through Run, gives the dialogs it opens a
 * step each, then compares the captions recorded and the value the code returned. Enter stands for
 * typing an address into textBoxIPAddress and pressing buttonOK.
 */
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
    /// The program's own dialogs: the PC address of the detail dialog, the typed device address
    /// and the password length check.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Runs <paramref name="job"/> on the UI thread; the dialogs it shows get the steps in
        /// turn and a dialog beyond them is closed. Returns the dialogs' captions.
        /// </summary>
        private static List<string> Run(Action job, params Action<Form>[] steps)
        {
            var captions = new List<string>();
            // Steps are used in the order the dialogs appear; a dialog after the last step is
            // closed without input, so a test that expects none passes no steps.
            var next = new Queue<Action<Form>>(steps);
            Ui.Run(() =>
            {
                job();
                return Task.CompletedTask;
            }, form =>
            {
                // The caption is recorded before the step runs, so a dialog counts even when its
                // step closes it.
                captions.Add(form.Text);
                (next.Count > 0 ? next.Dequeue() : f => f.Close())(form);
            });
            return captions;
        }

        private static void Enter(Form form, string address)
        {
            Ui.Find<TextBox>(form, "textBoxIPAddress").Text = address;
            Ui.Find<Button>(form, "buttonOK").PerformClick();
        }

        [Fact]
        public void GetIPAddressIsThePCAddress()
        {
            string address = null;
            Run(() =>
            {
                // DIALOG mode with the "ja" language argument; with no steps given, any dialog
                // this opens is closed.
                using (var form = new FormMain(FormMain.Mode.DIALOG, "ja"))
                {
                    address = form.getIPAddress();
                }
            });
            Assert.Equal(Ui.Env("PC_ADDRESS"), address);
        }

        [Fact]
        public void SetIPAddressRefusesAMalformedAddressAndStaysOpen()
        {
            string address = null;
            List<string> captions = Run(() => address = FormSetIPAddress.GetSetIPAddress(),
                form => Enter(form, "192.168.1"),
                error => error.Close(),
                form => Enter(form, "192.168.1.20"));

            Assert.Equal(new[] { Resources.FORM_SETIPADDRESS_CAPTION, Resources.ERR_SET_ILLEGAL_FORMAT_CAPTION, Resources.FORM_SETIPADDRESS_CAPTION }, captions);
            Assert.Equal("192.168.1.20", address);
        }

        [Fact]
        public void TypedAddressIsChosenEvenWhenAListedAddressStartsWithIt()
        {
            string chosen = null;
            Run(() =>
            {
                using (var form = new Form())
                {
                    var machines = new MachineSelectControl();
                    form.Controls.Add(machines);
                    form.Show();
                    // The only listed entry holds Ui.Device with a 0 appended, so its address
                    // starts with the typed one and a match by prefix would land on it.
                    machines.setMachineList(new List<string> { "Other  (" + Ui.Device + "0)" });
                    // With the typed-input entry chosen, the address dialog that appears is filled
                    // by the step below with Ui.Device.
                    Ui.Find<ComboBox>(machines, "comboBoxMFP").SelectedItem = Resources.CMB_DEFAULT_INPUT;
                    chosen = machines.getIpAddress();
                }
            }, form => Enter(form, Ui.Device));

            Assert.Equal(Ui.Device, chosen);
        }

        [Fact]
        public void IndexShowsTheEntrysRegistrationNumberAndTakesNoneBack()
        {
            var numbers = new List<int>();
            Run(() =>
            {
                using (var headline = new FormSettingHeadLine())
                {
                    headline.Initialize(true);
                    // 42 is read back as set, and 0 is read back as 0 rather than the earlier
                    // number.
                    headline.RegistrationNo = 42;
                    numbers.Add(headline.RegistrationNo);
                    headline.RegistrationNo = 0;
                    numbers.Add(headline.RegistrationNo);
                }
            });

            Assert.Equal(new[] { 42, 0 }, numbers);
        }

        [Theory]
        [InlineData(65, true)]
        [InlineData(64, false)]
        public void CheckPasswordRefusesAnOverLongPassword(int length, bool refused)
        {
            Exception error = null;
            // Both password arguments are the same string, so only the length can cause a refusal;
            // the third argument names the field checked.
            List<string> captions = Run(() => error = Record.Exception(() =>
                new PasswordCheck().checkPassword(new string('a', length), new string('a', length), "textBoxP3Pass")));

            // The cases sit on either side of the limit: 65 characters throw and show the password
            // error dialog, 64 pass with no dialog; Record.Exception catches the throw so the
            // captions can still be compared.
            Assert.Equal(refused, error != null);
            Assert.Equal(refused ? new[] { Resources.PASSWORD_ERROR_CAPTION } : new string[0], captions);
        }
    }
}
