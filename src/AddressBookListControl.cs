using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Reflection;
using HtmlAgilityPack;
using log4net;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace CreateFolder
{
    /// <summary>
    /// Lists a device's address book in a form's ListView through MachineControl: search, paging,
    /// break and resume of the collection, and reading one entry for editing. It is not a control
    /// itself: the form owns the controls, hands them over and forwards their events.
    /// </summary>
    public class AddressBookListControl
    {
        #region Members
        /// <summary>
        /// Values of one address book entry as read for editing. The ordinals are also the bit
        /// positions of FormAddressBookSetting's change flags (mask 1 &lt;&lt; ordinal): its mask 10
        /// holds FOLDER_PATH_NAME (1) and FOLDER_AUTH_USER_NAME (3), the folder's values, and bit 13
        /// (mask 8192) is left to the password switch alone.
        /// </summary>
        public enum ADDRESSBOOK_LIST_ITEM
        {
            /// <summary>Registration number</summary>
            ENTRY_INDEX,
            /// <summary>Folder path (UNC)</summary>
            FOLDER_PATH_NAME,
            /// <summary>Name</summary>
            ENTRY_NAME,
            /// <summary>Folder login user</summary>
            FOLDER_AUTH_USER_NAME,
            /// <summary>Index (read name)</summary>
            ENTRY_INDEX_NAME,
            /// <summary>Key display name</summary>
            ENTRY_DISPLAY_NAME,
            /// <summary>Headline 1 (1-based)</summary>
            ENTRY_TAG_INFO_1,
            /// <summary>Headline 2 (1-based)</summary>
            ENTRY_TAG_INFO_2,
            /// <summary>Headline 3 (1-based)</summary>
            ENTRY_TAG_INFO_3,
            /// <summary>Add to frequent (1 = add, 2 = not)</summary>
            ENTRY_TAG_INFO_FREQ,
            /// <summary>Password change (1 = change, 2 = keep)</summary>
            FOLDER_PASSWORD_CHANGE,
            /// <summary>Folder password</summary>
            FOLDER_PASSWORD,
        }

        /// <summary>State of the list collection</summary>
        public enum COLLECTION_STATE
        {
            /// <summary>No collection running</summary>
            NONE,
            /// <summary>Pages are being read from the device</summary>
            COLLECTING,
            /// <summary>Stopped by Break; Resume reads on</summary>
            SUSPENDED,
        }

        /// <summary>Columns of the list</summary>
        public enum COLUMN
        {
            REGISTRATION_NO,
            NAME,
            FOLDER,
        }

        #region Logger
        private static readonly ILog LOG = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        #endregion

        /// <summary>Rows read per device request and shown per list page</summary>
        private const int LINES_PER_PAGE = 20;

        /// <summary>
        /// Edit form fields of adrsGetUserWizard.cgi and the values they carry, in the order their
        /// inputs appear (entryTagInfoIn: headlines 1-3, then the frequent flag).
        /// </summary>
        private static readonly Dictionary<string, ADDRESSBOOK_LIST_ITEM[]> wizardFields = new Dictionary<string, ADDRESSBOOK_LIST_ITEM[]>()
        {
            {"entryIndexIn", new[] { ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX }},
            {"entryNameIn", new[] { ADDRESSBOOK_LIST_ITEM.ENTRY_NAME }},
            {"entryReadNameIn", new[] { ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX_NAME }},
            {"entryDisplayNameIn", new[] { ADDRESSBOOK_LIST_ITEM.ENTRY_DISPLAY_NAME }},
            {"entryTagInfoIn", new[] { ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1, ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2, ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3, ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ }},
            {"folderPathNameIn", new[] { ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME }},
            {"folderAuthUserNameIn", new[] { ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME }},
        };

        private MachineControl mc;

        /// <summary>Entries collected for the current search, in the device's order</summary>
        private List<KeyValuePair<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>> entries = new List<KeyValuePair<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>>();
        /// <summary>The device page read last (MachineControl sends its keys with the next request)</summary>
        private Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>> pageTable = new Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>();
        private int totalLines = 0;
        private int nextDevicePage = 1;
        private int displayedPage = 1;
        private string searchWay = string.Empty;
        private string searchData = string.Empty;
        private COLLECTION_STATE collectionState = COLLECTION_STATE.NONE;
        /// <summary>A device request of the collection is under way</summary>
        private bool collecting = false;
        private bool controlsEnabled = true;
        /// <summary>Enabled states saved by setAllControlsEnable(false) until the matching true call</summary>
        private Dictionary<Control, bool> controlsState = new Dictionary<Control, bool>();
        #endregion

        #region Properties
        public Button ButtonBreak { private get; set; }
        public Button ButtonResume { private get; set; }
        public Button ButtonNext { private get; set; }
        public Button ButtonPrevious { private get; set; }
        public Button ButtonSearch { private get; set; }
        public Button ButtonToBottom { private get; set; }
        public Button ButtonToTop { private get; set; }
        /// <summary>Machine selection button of the form, if it has one</summary>
        public Button ButtonMachineSelect { private get; set; }
        public ComboBox ComboBoxSelectWay { private get; set; }
        public Label DisplayedPage { private get; set; }
        public ListView ListViewAddressList { private get; set; }
        public Label ProgressText { private get; set; }
        public TextBox TextBoxSearch { private get; set; }
        /// <summary>Address of the device whose address book is listed</summary>
        public string MFP_SelectedAddress { private get; set; }

        /// <summary>Back colour of rows that cannot be chosen: groups and entries without a folder</summary>
        public Color ListViewSelectDeniedColor { get { return Color.LightGray; } }
        #endregion

        public AddressBookListControl(string lang, MachineControl mc)
        {
            this.mc = mc;
        }

        #region Initialization
        /// <summary>
        /// Sets up the handed-over controls: the list's columns and the search ways, then an empty
        /// list. Must run after every control property is set.
        /// </summary>
        public void initialize()
        {
            LOG.Debug("initialize：start");
            ListViewAddressList.Columns.Clear();
            ListViewAddressList.Columns.Add(Properties.Resources.ADDRESSBOOK_REG_NO, 80);
            ListViewAddressList.Columns.Add(Properties.Resources.ADDRESSBOOK_NAME_NAME, 150);
            ListViewAddressList.Columns.Add(Properties.Resources.ADDRESSBOOK_FOLDER, 230);

            // MachineControl finds the device's search item by its text, and the device names
            // its search items with these same texts.
            ComboBoxSelectWay.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxSelectWay.Items.Clear();
            ComboBoxSelectWay.Items.AddRange(new object[] {
                Properties.Resources.ADDRESSBOOK_REGISTRATION_NO_NAME,
                Properties.Resources.ADDRESSBOOK_NAME,
                Properties.Resources.ADDRESSBOOK_FOLDER });
            ComboBoxSelectWay.SelectedItem = Properties.Resources.ADDRESSBOOK_NAME;

            resetSearchEnvironments();
            LOG.Debug("initialize：end");
        }

        /// <summary>
        /// Ends any collection and empties the list, e.g. when another device is chosen.
        /// </summary>
        public void resetSearchEnvironments()
        {
            setCollectionMode(COLLECTION_STATE.NONE);
            entries.Clear();
            pageTable.Clear();
            totalLines = 0;
            nextDevicePage = 1;
            ProgressText.Text = string.Empty;
            showPage(1);
            DisplayedPage.Text = string.Empty;
        }
        #endregion

        #region Search and collection
        /// <summary>
        /// Searches the device's address book with the chosen way and word (no word lists every
        /// entry) and collects the result page by page.
        /// </summary>
        public async void buttonSearch_Click()
        {
            LOG.Debug("buttonSearch_Click：start");
            string way = ComboBoxSelectWay.Text;
            string word = TextBoxSearch.Text;
            int limit = Properties.Settings.Default.wim_search_length_limit_name;
            string limitMsg = Properties.Resources.SEARCH_LENGTH_ERROR_TEXT_02;
            if (way == Properties.Resources.ADDRESSBOOK_REGISTRATION_NO_NAME)
            {
                limit = Properties.Settings.Default.wim_search_length_limit_regNo;
                limitMsg = Properties.Resources.SEARCH_LENGTH_ERROR_TEXT_01;
            }
            else if (way == Properties.Resources.ADDRESSBOOK_FOLDER)
            {
                limit = Properties.Settings.Default.wim_search_length_limit_folder;
                limitMsg = Properties.Resources.SEARCH_LENGTH_ERROR_TEXT_03;
            }
            if (word.Length > limit)
            {
                MessageBox.Show(limitMsg, Properties.Resources.ERR_MSG_SEARCH_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Without a word the whole address book is read.
            if (string.IsNullOrEmpty(word) && MessageBox.Show(
                string.Format("{0}\n{1}\n{2}", Properties.Resources.ADDRESSBOOK_GETALL_CAUTION_01, Properties.Resources.ADDRESSBOOK_GETALL_CAUTION_02, Properties.Resources.ADDRESSBOOK_GETALL_CAUTION_03),
                Properties.Resources.CONFIRM, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // This also sets the machine name the form shows once this call returns.
            COMMUNICATION_ERROR_CODE comResult = mc.communicateConfirm(MFP_SelectedAddress, true);
            if (comResult == COMMUNICATION_ERROR_CODE.ERROR || comResult == COMMUNICATION_ERROR_CODE.NOT_SUPPORT)
            {
                LOG.Debug("buttonSearch_Click：end (no connection)");
                return;
            }

            resetSearchEnvironments();
            searchWay = way;
            searchData = word;
            SettingItemsSetupAddress info = new SettingItemsSetupAddress();
            info.host = MFP_SelectedAddress;
            info.adminName = "admin";
            info.passwd = "";
            info.firstFlg = true;
            info.httpsFlg = (comResult != COMMUNICATION_ERROR_CODE.HTTP_ONLY);

            setCollectionMode(COLLECTION_STATE.COLLECTING);
            ProgressText.Text = Properties.Resources.ADDRESSBOOK_SEARCH_EXECUTING;
            collecting = true;
            try
            {
                string result = await mc.getAddressBookFilteredTotalLines(info);
                collecting = false;
                if (!int.TryParse(result, out totalLines))
                {
                    // An empty result means the search was stopped.
                    setCollectionMode(COLLECTION_STATE.NONE);
                    ProgressText.Text = string.Empty;
                    if (!string.IsNullOrEmpty(result))
                    {
                        MessageBox.Show(result, Properties.Resources.ERR_TITLE_GET_ADDR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                await collectAddressBook();
            }
            catch (Exception ex)
            {
                collecting = false;
                setCollectionMode(COLLECTION_STATE.NONE);
                ProgressText.Text = string.Empty;
                MessageBox.Show(checkException(ex, "buttonSearch_Click"), Properties.Resources.ERR_MSG_SEARCH_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            LOG.Debug("buttonSearch_Click：end");
        }

        /// <summary>
        /// Reads the search result's pages from the device until the last one, or until the
        /// collection is suspended or ended.
        /// </summary>
        private async Task collectAddressBook()
        {
            LOG.DebugFormat("collectAddressBook：start page:{0}", nextDevicePage);
            bool lastPage = false;
            while (!lastPage)
            {
                if (collectionState != COLLECTION_STATE.COLLECTING)
                {
                    // Suspended or ended while a page was read: the controls are free again.
                    setAllControlsEnable(true);
                    LOG.Debug("collectAddressBook：end (stopped)");
                    return;
                }
                collecting = true;
                string result = await mc.getAddressBookFilteredOnePage(LINES_PER_PAGE, nextDevicePage, totalLines, pageTable, searchWay, searchData);
                collecting = false;
                int page;
                if (!int.TryParse(result, out page))
                {
                    if (!string.IsNullOrEmpty(result))
                    {
                        setCollectionMode(COLLECTION_STATE.NONE);
                        ProgressText.Text = string.Empty;
                        MessageBox.Show(result, Properties.Resources.ERR_TITLE_GET_ADDR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LOG.Debug("collectAddressBook：end (error)");
                        return;
                    }
                    // Empty: stopped before the page was taken; it is read again on Resume.
                    continue;
                }
                // Past its last page the device answers the last page again.
                if (page == nextDevicePage)
                {
                    entries.AddRange(pageTable);
                }
                lastPage = page < nextDevicePage || pageTable.Count < LINES_PER_PAGE || entries.Count >= totalLines;
                nextDevicePage++;
                if (ListViewAddressList.Items.Count < LINES_PER_PAGE)
                {
                    showPage(displayedPage);
                }
                else
                {
                    updatePageButtons();
                }
            }
            setCollectionMode(COLLECTION_STATE.NONE);
            ProgressText.Text = entries.Count + Properties.Resources.ADDRESSBOOK_ITEM_UNIT;
            if (entries.Count == 0)
            {
                MessageBox.Show(Properties.Resources.ERR_MSG_WIM_SEARCH_EMPTY, Properties.Resources.ERR_MSG_SEARCH_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            LOG.Debug("collectAddressBook：end");
        }

        /// <summary>
        /// Switches the collection state: Break shows while collecting, Resume while suspended.
        /// The list's other controls are disabled while collecting and free again once no page
        /// is being read.
        /// </summary>
        public void setCollectionMode(COLLECTION_STATE newState)
        {
            LOG.DebugFormat("setCollectionMode：{0} -> {1}", collectionState, newState);
            if (newState == COLLECTION_STATE.COLLECTING)
            {
                mc.stopAddressbookCollection(false);
                setAllControlsEnable(false);
            }
            else if (collecting)
            {
                // The request under way returns empty, and the collection then frees the controls.
                mc.stopAddressbookCollection(true);
            }
            else
            {
                setAllControlsEnable(true);
            }
            collectionState = newState;
            ButtonBreak.Visible = (newState == COLLECTION_STATE.COLLECTING);
            ButtonResume.Visible = (newState == COLLECTION_STATE.SUSPENDED);
        }

        /// <summary>Break: stops the collection after the page under way.</summary>
        public void buttonBreak_Click()
        {
            setCollectionMode(COLLECTION_STATE.SUSPENDED);
            ProgressText.Text = entries.Count + Properties.Resources.ADDRESSBOOK_ITEM_UNIT;
        }

        /// <summary>Resume: collects on from the first page not yet read.</summary>
        public async void buttonResume_Click()
        {
            setCollectionMode(COLLECTION_STATE.COLLECTING);
            ProgressText.Text = Properties.Resources.ADDRESSBOOK_SEARCH_EXECUTING;
            // A request still under way carries on by itself.
            if (!collecting)
            {
                try
                {
                    await collectAddressBook();
                }
                catch (Exception ex)
                {
                    collecting = false;
                    setCollectionMode(COLLECTION_STATE.NONE);
                    ProgressText.Text = string.Empty;
                    MessageBox.Show(checkException(ex, "buttonResume_Click"), Properties.Resources.ERR_MSG_SEARCH_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>Enter in the search box starts the search.</summary>
        public void textBoxSearch_KeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                ButtonSearch.PerformClick();
            }
        }
        #endregion

        #region List display
        /// <summary>Shows one list page (clamped to the pages collected) and its position.</summary>
        private void showPage(int page)
        {
            int pages = Math.Max(1, (entries.Count + LINES_PER_PAGE - 1) / LINES_PER_PAGE);
            displayedPage = Math.Min(Math.Max(page, 1), pages);
            ListViewAddressList.BeginUpdate();
            ListViewAddressList.Items.Clear();
            foreach (KeyValuePair<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>> entry in entries.Skip((displayedPage - 1) * LINES_PER_PAGE).Take(LINES_PER_PAGE))
            {
                string name;
                string folder;
                entry.Value.TryGetValue(MachineControl.ADDRESSBOOK_ITEM.NAME, out name);
                entry.Value.TryGetValue(MachineControl.ADDRESSBOOK_ITEM.FOLDER, out folder);
                ListViewItem item = new ListViewItem(new string[] { entry.Key, name ?? string.Empty, folder ?? string.Empty });
                // Groups have no registration number (MachineControl keys them "*n") and entries
                // without a folder are no folder destinations: neither can be read for editing.
                if (entry.Key.StartsWith("*") || string.IsNullOrEmpty(folder))
                {
                    item.BackColor = ListViewSelectDeniedColor;
                }
                ListViewAddressList.Items.Add(item);
            }
            ListViewAddressList.EndUpdate();
            updatePageButtons();
        }

        /// <summary>Shows "page/pages" and the paging buttons that apply.</summary>
        private void updatePageButtons()
        {
            int pages = Math.Max(1, (entries.Count + LINES_PER_PAGE - 1) / LINES_PER_PAGE);
            DisplayedPage.Text = string.Format("{0}/{1}", displayedPage, pages);
            bool paging = pages > 1;
            ButtonToTop.Visible = paging;
            ButtonPrevious.Visible = paging;
            ButtonNext.Visible = paging;
            ButtonToBottom.Visible = paging;
            ButtonToTop.Enabled = controlsEnabled && displayedPage > 1;
            ButtonPrevious.Enabled = controlsEnabled && displayedPage > 1;
            ButtonNext.Enabled = controlsEnabled && displayedPage < pages;
            ButtonToBottom.Enabled = controlsEnabled && displayedPage < pages;
        }

        public void buttonNext_Click()
        {
            showPage(displayedPage + 1);
        }

        public void buttonPrevious_Click()
        {
            showPage(displayedPage - 1);
        }

        public void buttonToTheTop_Click()
        {
            showPage(1);
        }

        public void buttonToTheBottom_Click()
        {
            showPage(int.MaxValue);
        }

        public void listViewAddressList_DrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>Draws a whole row: selection, or its own back colour, and each column's text.</summary>
        public void listViewAddressList_DrawItem(DrawListViewItemEventArgs e)
        {
            Color backColor = e.Item.Selected ? SystemColors.Highlight : e.Item.BackColor;
            Color foreColor = e.Item.Selected ? SystemColors.HighlightText : e.Item.ForeColor;
            using (SolidBrush brush = new SolidBrush(backColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            int left = e.Bounds.Left;
            for (int i = 0; i < ListViewAddressList.Columns.Count && i < e.Item.SubItems.Count; i++)
            {
                int width = ListViewAddressList.Columns[i].Width;
                Rectangle cell = new Rectangle(left, e.Bounds.Top, width, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, e.Item.SubItems[i].Text, ListViewAddressList.Font, cell, foreColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                left += width;
            }
        }

        /// <summary>The selected row's text in the given column; empty when no row is selected.</summary>
        public string getSelectedItem(COLUMN column)
        {
            if (ListViewAddressList.SelectedItems.Count == 0)
            {
                return string.Empty;
            }
            return ListViewAddressList.SelectedItems[0].SubItems[(int)column].Text;
        }

        /// <summary>Replaces an entry of the list with its state after an update on the device.</summary>
        public void exchangeAddressBookItem(string regNo, KeyValuePair<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>> newItem)
        {
            int index = entries.FindIndex(entry => entry.Key == regNo);
            if (index >= 0)
            {
                entries[index] = newItem;
                showPage(displayedPage);
            }
        }

        /// <summary>
        /// With false, records the Enabled state of the list's controls and disables them; with
        /// true, re-enables those that were enabled when recorded. Paging buttons follow the page.
        /// </summary>
        public void setAllControlsEnable(bool enable)
        {
            LOG.DebugFormat("AddressBookListControl:setAllControlsEnable：{0}", enable);
            if (!enable && !controlsEnabled)
            {
                return;
            }
            if (!enable)
            {
                controlsState.Clear();
                foreach (Control control in new Control[] { ButtonSearch, ComboBoxSelectWay, TextBoxSearch, ButtonMachineSelect, ListViewAddressList })
                {
                    if (control != null)
                    {
                        controlsState.Add(control, control.Enabled);
                    }
                }
            }
            foreach (KeyValuePair<Control, bool> item in controlsState)
            {
                item.Key.Enabled = (item.Value && enable);
            }
            if (enable)
            {
                controlsState.Clear();
            }
            controlsEnabled = enable;
            updatePageButtons();
        }
        #endregion

        #region Entry reading
        /// <summary>
        /// Reads one entry for editing from the device the list was read from (adrsGetUserWizard.cgi).
        /// Shows a message and returns null when it cannot be read.
        /// </summary>
        public async Task<Dictionary<ADDRESSBOOK_LIST_ITEM, string>> GetAddressBookInfo(string ip, string regNo, COMMUNICATION_ERROR_CODE comResult)
        {
            LOG.DebugFormat("GetAddressBookInfo：start {0} {1}", ip, regNo);
            SettingItemsSetupAddress info = new SettingItemsSetupAddress();
            info.host = ip;
            info.adminName = "admin";
            info.passwd = "";
            info.firstFlg = true;
            info.httpsFlg = (comResult != COMMUNICATION_ERROR_CODE.HTTP_ONLY);
            try
            {
                HtmlDocument htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(await mc.getAddressBookInfoXml(info, regNo));
                Dictionary<ADDRESSBOOK_LIST_ITEM, string> userInfo = new Dictionary<ADDRESSBOOK_LIST_ITEM, string>();
                foreach (KeyValuePair<string, ADDRESSBOOK_LIST_ITEM[]> field in wizardFields)
                {
                    HtmlNodeCollection inputs = htmlDoc.DocumentNode.SelectNodes(string.Format("//input[@name='{0}']", field.Key));
                    for (int i = 0; inputs != null && i < inputs.Count && i < field.Value.Length; i++)
                    {
                        userInfo.Add(field.Value[i], HtmlEntity.DeEntitize(inputs[i].GetAttributeValue("value", string.Empty)));
                    }
                }
                // The edit dialog needs every value.
                if (userInfo.Count < wizardFields.Values.Sum(items => items.Length))
                {
                    throw new Exception(Properties.Resources.ERR_MSG_FATAL);
                }
                LOG.Debug("GetAddressBookInfo：end");
                return userInfo;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}\n\n{1}", Properties.Resources.FAILED_GET_ADDRESSBOOK_SPECIFIED, checkException(ex, "GetAddressBookInfo")),
                    Properties.Resources.ERR_TITLE_GET_ADDR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.Debug("GetAddressBookInfo：end (error)");
                return null;
            }
        }

        /// <summary>
        /// Logs an exception met at <paramref name="where"/> and returns the text to show: the
        /// device's message, a lost connection, or a fatal error.
        /// </summary>
        public string checkException(Exception ex, string where)
        {
            LOG.ErrorFormat("{0}：{1}", where, ex.ToString());
            if (ex.Message.StartsWith(Properties.Resources.WIM_ERROR_DETECT))
            {
                return ex.Message.Substring(Properties.Resources.WIM_ERROR_DETECT.Length);
            }
            if (ex is HttpRequestException || ex is TaskCanceledException || ex is WebException)
            {
                return Properties.Resources.ERR_MSG_WIM_ERROR_DISCONNECTED;
            }
            return Properties.Resources.ERR_MSG_FATAL;
        }
        #endregion
    }
}
