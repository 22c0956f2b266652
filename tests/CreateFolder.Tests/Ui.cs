using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The one UI thread of the test process and what the tests share: every test that touches
    /// Windows Forms or the device runs its work here. Mono's WindowsFormsSynchronizationContext
    /// posts every continuation through one static control made on the thread that made the first
    /// Control; this thread makes it first and its message loop never ends, so awaits resume in
    /// every test. The values of the run environment (stubs/runenv.sh) are read here too.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control Loop = Start();
        private static Action<Form> answer;
        private static Form answered;
        private static ExceptionDispatchInfo answerError;

        private static Control Start()
        {
            Control loop = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                loop = new Control();
                loop.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialog();
                timer.Start();
                ready.Set();
                Application.Run();
            }) { IsBackground = true, Name = "UI" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return loop;
        }

        /// <summary>
        /// Hands the topmost modal dialog to the running job's answer, once each time another
        /// dialog comes on top; from the message loop, so that a dialog the answer opens gets its turn.
        /// </summary>
        private static void AnswerDialog()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (answer == null || form == null || form == answered)
            {
                return;
            }
            answered = form;
            Action<Form> answerForm = answer;
            Loop.BeginInvoke((Action)(() =>
            {
                try
                {
                    answerForm(form);
                }
                catch (Exception ex)
                {
                    answerError = answerError ?? ExceptionDispatchInfo.Capture(ex);
                    form.Close();
                }
            }));
        }

        /// <summary>
        /// Runs <paramref name="job"/> on the UI thread and waits for it, rethrowing its exception;
        /// <paramref name="answerDialog"/> answers the modal dialogs shown meanwhile. Forms left
        /// open are closed afterwards, dialogs first.
        /// </summary>
        public static void Run(Func<Task> job, Action<Form> answerDialog = null)
        {
            ExceptionDispatchInfo error = null;
            var done = new ManualResetEventSlim();
            Loop.BeginInvoke((Action)(async () =>
            {
                answered = null;
                answerError = null;
                answer = answerDialog;
                try
                {
                    await job();
                }
                catch (Exception ex)
                {
                    error = ExceptionDispatchInfo.Capture(ex);
                }
                error = error ?? answerError;
                answer = form => form.Close();
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().Where(f => f.Visible).ToList())
                {
                    form.Close();
                    await Task.Delay(100);
                }
                answer = null;
                done.Set();
            }));
            Assert.True(done.Wait(TimeSpan.FromMinutes(3)), "the UI job did not finish");
            if (error != null)
            {
                error.Throw();
            }
        }

        /// <summary>Runs <paramref name="job"/> on the UI thread; see <see cref="Run"/>.</summary>
        public static void Call(Action job, Action<Form> answerDialog = null)
        {
            Run(() =>
            {
                job();
                return Task.CompletedTask;
            }, answerDialog);
        }

        /// <summary>Shows a new wizard and runs <paramref name="steps"/> on it; see <see cref="Run"/>.</summary>
        public static void Wizard(Func<FormWizard, Task> steps, Action<Form> answerDialog = null)
        {
            Run(async () =>
            {
                var wizard = new FormWizard();
                var shown = new TaskCompletionSource<bool>();
                wizard.Shown += (s, e) => shown.TrySetResult(true);
                wizard.Show();
                await shown.Task;
                await steps(wizard);
            }, answerDialog);
        }

        public static string Env(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(value))
            {
                throw new InvalidOperationException(name + " is not set: run the tests inside stubs/runenv.sh");
            }
            return value;
        }

        public static string Device { get { return Env("DEVICE_ADDRESS"); } }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks from the message loop, so that a dialog the click opens does not hold up the caller.</summary>
        public static void Click(Control parent, string name)
        {
            parent.BeginInvoke((Action)Find<Button>(parent, name).PerformClick);
        }

        /// <summary>Closes a dialog with <paramref name="result"/> through its button of that result, if it has one.</summary>
        public static void Press(Form form, DialogResult result)
        {
            Button button = CreateFolderUtil.GetAllControls(form).OfType<Button>().FirstOrDefault(b => b.DialogResult == result);
            if (button != null)
            {
                button.PerformClick();
            }
            else
            {
                form.DialogResult = result;
            }
        }

        /// <summary>The text of a message box (Mono keeps it in this field); empty for other forms.</summary>
        public static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? string.Empty : (string)text.GetValue(form);
        }

        public static async Task Until(Func<bool> condition, string what = "timed out")
        {
            for (int i = 0; i < 600 && !condition(); i++)
            {
                await Task.Delay(100);
            }
            Assert.True(condition(), what);
        }

        /// <summary>Selects the device of the run environment among those a device list offers.</summary>
        public static void SelectDevice(ComboBox devices)
        {
            devices.SelectedItem = devices.Items.Cast<object>().First(i => i.ToString().EndsWith("(" + Device + ")"));
        }

        public static SettingItemsSetupAddress Login(string password = "")
        {
            return new SettingItemsSetupAddress { host = Device, adminName = "admin", passwd = password, httpsFlg = false, firstFlg = true };
        }

        /// <summary>The device's address book by registration number, read after a login.</summary>
        public static async Task<Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>> Book()
        {
            var mc = new MachineControl("en");
            var book = new Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>();
            int total = int.Parse(await mc.getAddressBookTotalLines(Login()));
            Assert.Equal(string.Empty, await mc.getAddressBook(total, 1, book));
            return book;
        }
    }
}
