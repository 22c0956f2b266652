using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using CreateFolder.Properties;
using Microsoft.TeamFoundation.Build.Common;
using Microsoft.TeamFoundation.Common;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The program's own dialogs: the PC address of the detail dialog, the typed device address,
    /// the password pair check and the Security dialog's SMB port.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Answers the modal dialogs this thread opens, one step per dialog in turn; a dialog
        /// beyond the steps is closed. Records each dialog's caption. A step runs after the timer
        /// tick returns, so the dialog it opens gets ticks too.
        /// </summary>
        private sealed class DialogDriver : IDisposable
        {
            public readonly List<string> Captions = new List<string>();
            private readonly Queue<Action<Form>> steps;
            private readonly Timer timer = new Timer { Interval = 100 };
            private Form answered;

            public DialogDriver(params Action<Form>[] steps)
            {
                this.steps = new Queue<Action<Form>>(steps);
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (form == null || form == answered)
                    {
                        return;
                    }
                    answered = form;
                    Captions.Add(form.Text);
                    Action<Form> step = this.steps.Count > 0 ? this.steps.Dequeue() : f => f.Close();
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            step(form);
                        }
                        catch (Exception)
                        {
                            form.Close();
                        }
                    }));
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        private static void Enter(Form form, string address)
        {
            form.Controls.Find("textBoxIPAddress", true).Single().Text = address;
            ((Button)form.Controls.Find("buttonOK", true).Single()).PerformClick();
        }

        [Fact]
        public void GetIPAddressIsThePCAddress()
        {
            string expected = Environment.GetEnvironmentVariable("PC_ADDRESS");
            if (string.IsNullOrEmpty(expected))
            {
                expected = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(ni => ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .SelectMany(ni => ni.GetIPProperties().UnicastAddresses)
                    .First(u => u.Address.AddressFamily == AddressFamily.InterNetwork).Address.ToString();
            }

            FormMain form;
            using (new DialogDriver())
            {
                form = new FormMain(FormMain.Mode.DIALOG, "ja");
            }
            Assert.Equal(expected, form.getIPAddress());
            form.Dispose();
        }

        [Fact]
        public void SetIPAddressRefusesAMalformedAddressAndStaysOpen()
        {
            string address;
            using (var driver = new DialogDriver(
                form => Enter(form, "192.168.1"),
                error => error.Close(),
                form => Enter(form, "192.168.1.20")))
            {
                address = FormSetIPAddress.GetSetIPAddress();
                Assert.Equal(new[] { Resources.FORM_SETIPADDRESS_CAPTION, Resources.ERR_SET_ILLEGAL_FORMAT_CAPTION, Resources.FORM_SETIPADDRESS_CAPTION }, driver.Captions);
            }
            Assert.Equal("192.168.1.20", address);
        }

        [Theory]
        [InlineData(7, 8, true)]
        [InlineData(65, 65, true)]
        [InlineData(64, 64, false)]
        public void CheckPasswordRefusesAMismatchedOrOverLongPair(int length, int confirmLength, bool refused)
        {
            using (var driver = new DialogDriver())
            {
                Exception error = Record.Exception(() =>
                    new PasswordCheck().checkPassword(new string('a', length), new string('a', confirmLength), "textBoxP3Pass"));
                Assert.Equal(refused, error != null);
                Assert.Equal(refused ? new[] { Resources.PASSWORD_ERROR_CAPTION } : new string[0], driver.Captions);
            }
        }

        [Fact]
        public void EnableSMBOpensTheClosedSmbRule()
        {
            // The firewall stand-in starts from its seed (SMB rules disabled) when its file is
            // absent; the file found is put back afterwards.
            string state = Environment.GetEnvironmentVariable("CREATEFOLDER_STANDIN_STATE");
            string file = Path.Combine(string.IsNullOrEmpty(state) ? Path.Combine(Path.GetTempPath(), "createfolder-standin") : state, "firewall.xml");
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            File.Delete(file);
            try
            {
                using (new DialogDriver())
                using (var setup = new FormSetup())
                {
                    Assert.False(setup.getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP));
                    setup.enableSMB();
                    Assert.True(setup.getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP));
                }
            }
            finally
            {
                File.Delete(file);
                if (saved != null)
                {
                    File.WriteAllText(file, saved);
                }
            }
        }
    }
}
