/*
 * Runs AddressBookListControl on a form built in code. RunList wires the control's buttons, combo
 * box, text box and labels, passes the list's drawing events to it, calls initialize and then
 * hands the controls to a test's steps. Search presses the search handler and waits on the
 * progress label. Columns changes which columns the device's own list shows. The tests then check
 * the names listed, the dialog captions collected and an entry read back by the registration
 * number of the chosen row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreateFolder.Properties;
using Xunit;

namespace CreateFolder.Tests
{
    /// <summary>
    /// The address book list against the device stand-in of the run environment: the controls
    /// of a form driven by AddressBookListControl as FormAddressBookEdit drives them.
    /// </summary>
    public class AddressBookListTests
    {
        /// <summary>
        /// Builds the list's controls on a form and runs <paramref name="steps"/> on them; each dialog
        /// shown meanwhile is recorded by caption and answered with its first button (Yes or OK).
        /// </summary>
        private static List<string> RunList(Func<AddressBookListControl, ListView, ComboBox, TextBox, Label, Task> steps)
        {
            // Captions are kept in the order the dialogs appear, so a test can check which dialogs
            // came and how many.
            var captions = new List<string>();
            Ui.Run(async () =>
            {
                var form = new Form();
                // The list is owner drawn, so it paints nothing by itself; the two handlers below
                // pass its header and row drawing to the control.
                var list = new ListView { View = View.Details, OwnerDraw = true, FullRowSelect = true, MultiSelect = false, Width = 480 };
                var way = new ComboBox();
                var word = new TextBox();
                var page = new Label();
                var progress = new Label();
                // One button for each button property the control takes; the tests call the
                // control's handlers rather than clicking these.
                var buttons = Enumerable.Range(0, 7).Select(i => new Button()).ToArray();
                form.Controls.AddRange(new Control[] { list, way, word, page, progress });
                form.Controls.AddRange(buttons);
                // The list control and its MachineControl both get the "en" language argument, and
                // MFP_SelectedAddress is set to Ui.Device.
                var control = new AddressBookListControl("en", new MachineControl("en"))
                {
                    ButtonBreak = buttons[0], ButtonResume = buttons[1], ButtonNext = buttons[2], ButtonPrevious = buttons[3],
                    ButtonSearch = buttons[4], ButtonToBottom = buttons[5], ButtonToTop = buttons[6],
                    ComboBoxSelectWay = way, DisplayedPage = page, ListViewAddressList = list, ProgressText = progress, TextBoxSearch = word,
                    MFP_SelectedAddress = Ui.Device,
                };
                list.DrawColumnHeader += (s, e) => control.listViewAddressList_DrawColumnHeader(e);
                list.DrawItem += (s, e) => control.listViewAddressList_DrawItem(e);
                form.Show();
                control.initialize();
                // The page label goes to the control but not to the steps.
                await steps(control, list, way, word, progress);
            }, dialog =>
            {
                captions.Add(dialog.Text);
                // A message box's first button is Yes, or OK when it only informs.
                dialog.Controls.OfType<Button>().First().PerformClick();
            });
            return captions;
        }

        /// <summary>Searches and waits until the search has collected its result.</summary>
        private static async Task Search(AddressBookListControl control, Label progress)
        {
            // The click handler is called directly instead of clicking ButtonSearch.
            control.buttonSearch_Click();
            // The wait ends once the progress label's text ends with the item unit; the second
            // argument is the text given with the wait.
            await Ui.Until(() => progress.Text.EndsWith(Resources.ADDRESSBOOK_ITEM_UNIT), "search did not end");
        }

        /// <summary>Sets the columns the device's list shows, as a user does on the device's own page.</summary>
        private static async Task Columns(params string[] ids)
        {
            var mc = new MachineControl("en");
            // A login of its own, apart from the control under test; the private list is read
            // after this request and cleared, so whatever it held before does not matter.
            await mc.getAddressBookTotalLines(Ui.Login());
            var items = (List<string>)typeof(MachineControl).GetField("wimAddressbookDisplayItems", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mc);
            items.Clear();
            // Example: Columns("NAME_LH", "READNAME_LH") leaves mode, DISPITEM,
            // adrsListShowHeaders, NAME_LH, adrsListShowHeaders, READNAME_LH, each column id
            // following its own adrsListShowHeaders entry.
            items.AddRange(new[] { "mode", "DISPITEM" }.Concat(ids.SelectMany(id => new[] { "adrsListShowHeaders", id })));
            // The rebuilt list is sent back to the device, which is why the second test puts the
            // columns back in a finally block.
            await mc.goBackWimAddressbookDisplayItems();
        }

        private static List<string> Names(ListView list)
        {
            // The cell is picked by COLUMN.NAME used as a subitem index, so this follows the
            // control's column order.
            return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[(int)AddressBookListControl.COLUMN.NAME].Text).ToList();
        }

        [Fact]
        public void ListsSearchesAndReadsChosenEntry()
        {
            List<string> all = null;
            List<string> found = null;
            Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> entry = null;

            List<string> captions = RunList(async (control, list, way, word, progress) =>
            {
                // No search word: the whole book, after the caution.
                await Search(control, progress);
                all = Names(list);

                way.SelectedItem = Resources.ADDRESSBOOK_NAME;
                // A lowercase word; the assertion below expects the entry named Sales alone, so
                // the name search ignores case and leaves Scan and Office out.
                word.Text = "sales";
                await Search(control, progress);
                found = Names(list);

                // Selecting the first row lets getSelectedItem return that row's registration
                // number, by which the entry is then read.
                list.Items[0].Selected = true;
                entry = await control.GetAddressBookInfo(Ui.Device,
                    control.getSelectedItem(AddressBookListControl.COLUMN.REGISTRATION_NO), COMMUNICATION_ERROR_CODE.HTTP_ONLY);
            });

            // Exactly one dialog: only the first search, which had no word, asked to confirm; the
            // name search and the entry read raised none.
            Assert.Equal(new[] { Resources.CONFIRM }, captions);
            // Subset here means the three names must all be in the full list, which may hold more.
            Assert.Subset(new HashSet<string>(all), new HashSet<string> { "Scan", "Sales", "Office" });
            Assert.Equal(new[] { "Sales" }, found);
            Assert.Equal("Sales", entry[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_NAME]);
            Assert.Equal(@"\\" + Ui.Env("PC_ADDRESS") + @"\missing", entry[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME]);
        }

        [Fact]
        public void SearchListsEntriesWhenTheDeviceShowsNoRegistrationNumbers()
        {
            List<string> found = null;
            List<string> captions = RunList(async (control, list, way, word, progress) =>
            {
                // Only the name and reading columns, so the device's list carries no registration
                // number column, the case the test's name is about.
                await Columns("NAME_LH", "READNAME_LH");
                try
                {
                    way.SelectedItem = Resources.ADDRESSBOOK_NAME;
                    word.Text = "s";
                    await Search(control, progress);
                    found = Names(list);
                }
                finally
                {
                    // Puts back the four-column layout even when the search throws.
                    await Columns("INDEX_LH", "NAME_LH", "READNAME_LH", "LASTUSED_LH");
                }
            });

            // A non-empty word, so no confirmation dialog comes this time.
            Assert.Empty(captions);
            // Scan and Sales both hold an s, so both must be among the entries found.
            Assert.Subset(new HashSet<string>(found), new HashSet<string> { "Scan", "Sales" });
        }
    }
}
