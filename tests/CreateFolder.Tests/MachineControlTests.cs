using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreateFolder.Properties;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The device jobs of MachineControl against the device stand-in of the run environment
    /// (stubs/runenv.sh with DEVICE_STANDIN_CMD): discovery, login, registration, list, machine
    /// information and the administrator prompt.
    /// </summary>
    public class MachineControlTests
    {
        private static string Address(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(value))
            {
                throw new InvalidOperationException(name + " is not set: run the tests inside stubs/runenv.sh");
            }
            return value;
        }

        private static string Device { get { return Address("DEVICE_ADDRESS"); } }

        private static SettingItemsSetupAddress Login(string password = "")
        {
            return new SettingItemsSetupAddress { host = Device, adminName = "admin", passwd = password, httpsFlg = false, firstFlg = true };
        }

        /// <summary>
        /// Runs awaited continuations on the job's thread. Mono's WindowsFormsSynchronizationContext
        /// posts through one control made on the first thread that used it, so on the thread of a
        /// later test they would never run.
        /// </summary>
        private sealed class LoopContext : SynchronizationContext
        {
            private readonly Control control;

            public LoopContext(Control control)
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
        /// Runs a device job on a thread with a message loop, as the program's forms do, and
        /// answers each dialog it opens once with <paramref name="answer"/>.
        /// </summary>
        private static T RunWithDialogs<T>(Func<Task<T>> job, Action<Form> answer)
        {
            T result = default(T);
            Exception error = null;
            var thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var host = new Form { ShowInTaskbar = false };
                var answered = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                    {
                        answer(form);
                    }
                };
                timer.Start();
                host.Shown += async (s, e) =>
                {
                    SynchronizationContext.SetSynchronizationContext(new LoopContext(host));
                    try
                    {
                        result = await job();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    timer.Stop();
                    host.Close();
                };
                Application.Run(host);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "device job did not finish");
            if (error != null)
            {
                throw new Exception("device job failed", error);
            }
            return result;
        }

        private static void Click(Form form, DialogResult button)
        {
            foreach (Button b in CreateFolderUtil.GetAllControls(form).OfType<Button>().Where(b => b.DialogResult == button))
            {
                b.PerformClick();
                return;
            }
            form.DialogResult = button;
        }

        /// <summary>The device list of the pages after a login, read through the list API.</summary>
        private static async Task<Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>> ReadList(MachineControl mc)
        {
            var table = new Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>();
            int total = int.Parse(await mc.getAddressBookTotalLines(Login()));
            for (int page = 1; (page - 1) * 20 < total; page++)
            {
                Assert.Equal(string.Empty, await mc.getAddressBook(20, page, table));
            }
            return table;
        }

        [Fact]
        public void SearchFindsDeviceOnSubnet()
        {
            // The broadcast address of the PC side's subnet, computed as setListBoxMFPList does.
            UnicastIPAddressInformation own = NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(ni => ni.GetIPProperties().UnicastAddresses)
                .First(u => u.Address.ToString() == Address("PC_ADDRESS"));
            byte[] ip = own.Address.GetAddressBytes();
            byte[] mask = own.IPv4Mask.GetAddressBytes();
            string broadcast = string.Join(".", ip.Select((b, i) => (byte)(b | ~mask[i])));
            typeof(FormWizard).GetField("localBroadCasetAddr", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, broadcast);

            List<string> found = FormWizard.GetMFPList();

            string device = Assert.Single(found);
            Assert.StartsWith(" RALVIRIX ", device);
            Assert.EndsWith("  (" + Device + ")", device);
        }

        [Fact]
        public void DeviceAnswersHttpOnly()
        {
            var mc = new MachineControl("en");

            Assert.Equal(COMMUNICATION_ERROR_CODE.HTTP_ONLY, mc.communicateConfirm(Device, false));
            Assert.StartsWith("RALVIRIX ", mc.DisplayMachineName);
        }

        [Fact]
        public async Task RegisteredEntryIsListed()
        {
            var mc = new MachineControl("en");
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string folder = @"\\" + Address("PC_ADDRESS") + @"\" + name;
            SettingItemsSetupAddress setting = Login();
            setting.addressName = name;
            setting.folderPath = folder;
            setting.authUserName = "scanuser";
            setting.authPassword = "secret";
            setting.regularHeadingIndex = 2;

            Assert.Equal(MACHINE_CONTROL_RESULT.SUCCESS, await mc.executeWimConnect(setting, null, null));
            string[] result = await mc.executeSetupAddress(setting);

            string number = result[0].TrimStart('[').Trim('\'');
            var entry = (await ReadList(mc))[number];
            Assert.Equal(name, entry[MachineControl.ADDRESSBOOK_ITEM.NAME]);
            Assert.Equal(folder, entry[MachineControl.ADDRESSBOOK_ITEM.FOLDER]);
        }

        [Fact]
        public void TakenRegistrationNumberIsReportedInUse()
        {
            var mc = new MachineControl("en");
            string caption = null;
            string[] result = RunWithDialogs(async () =>
            {
                string taken = (await ReadList(mc)).Keys.First();
                SettingItemsSetupAddress setting = Login();
                setting.registrationNo = int.Parse(taken);
                setting.addressName = "Taken";
                await mc.executeWimConnect(setting, null, null);
                return await mc.executeSetupAddress(setting, true);
            }, form =>
            {
                caption = form.Text;
                Click(form, DialogResult.Yes);
            });

            Assert.Equal(Resources.SET_REGISTRATION_NUMBER_CAPTION, caption);
            Assert.Equal(new[] { MachineControl.REGISTRATION_NUMBER_INUSE }, result);
        }

        [Fact]
        public void MachineInfoShowsModelAndAddress()
        {
            string shown = RunWithDialogs(async () =>
            {
                using (var form = new FormMFPInfo("en"))
                {
                    form.setMachineList(new List<string> { " RALVIRIX device  (" + Device + ")" });
                    form.Show();
                    ((ComboBox)form.Controls.Find("comboBoxMFP", true).Single()).SelectedIndex = 1;
                    var info = (RichTextBox)form.Controls.Find("richTextBoxInfo", true).Single();
                    ((Button)form.Controls.Find("buttonGet", true).Single()).PerformClick();
                    for (int i = 0; i < 300 && !info.Text.Contains(Resources.WIM_ITEM_ANIMATION); i++)
                    {
                        await Task.Delay(100);
                    }
                    return info.Text;
                }
            }, form => { });

            Assert.Matches("(?m)^" + Regex.Escape(Resources.TXT_MACHINE_INFO_02_13) + " : \\S", shown);
            Assert.Contains(Resources.TXT_MACHINE_INFO_03_13 + " : " + Device + "\n", shown);
        }

        [Fact]
        public void WrongAdminPasswordPromptsAndCancelAborts()
        {
            var mc = new MachineControl("en");
            var prompts = new List<Form>();
            MACHINE_CONTROL_RESULT result = RunWithDialogs(() => mc.executeWimConnect(Login("wrong"), null, null), form =>
            {
                prompts.Add(form);
                Click(form, DialogResult.Cancel);
            });

            Assert.IsType<FormAdminAuthConfirm>(Assert.Single(prompts));
            Assert.Equal(MACHINE_CONTROL_RESULT.ABORT, result);
        }
    }
}
