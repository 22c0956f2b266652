using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using CreateFolder.Properties;
using System.Timers;
using System.Text;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using System.Security.AccessControl;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.TeamFoundation.Common;

namespace CreateFolder
{
    public partial class FormWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// The address book entry the troubleshooting repairs
        /// </summary>
        public class TroubleShootAddressBookInfo
        {
            /// <summary>
            /// Starts from the values read from the device
            /// </summary>
            /// <param name="original">Entry values read from the device</param>
            /// <param name="folder">Whether the analysis found that the folder must be set up again</param>
            public TroubleShootAddressBookInfo(Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> original, bool folder)
            {
                this.addressBookInfo = new Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string>(original);
                this.folder = folder;
            }

            /// <summary>Entry values, changed by the troubleshooting pages and sent to the device by Go</summary>
            public Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> addressBookInfo { get; }

            /// <summary>true: the shared folder must be set up again (folder and destination pages are shown)</summary>
            public bool folder { get; }
        }

        /// <summary>
        /// Device connection of the troubleshooting address book list; Go updates the entry in its session
        /// </summary>
        private MachineControl machineCtrl;

        /// <summary>
        /// Next on the device page: checks the chosen device and hands it to the entry list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTRP2Next_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            this.Cursor = Cursors.WaitCursor;
            this.menuStrip1.Enabled = false;
            this.machineSelectControlTRP2.Enabled = false;
            this.btnTRP2Back.Enabled = false;
            this.btnTRP2Next.Enabled = false;
            this.linkLabelTRP2.Visible = false;
            try
            {
                machineSelectCheck(machineSelectControlTRP2, label_TRP2ConnectCheck, linkLabelTRP2, fMain.DhcpCaution);

                // The list of the next page searches the chosen device.
                labelTRP3MFP_Selected.Text = displayedContents;
                adrBookListCtrl.MFP_SelectedAddress = mfpIpAddr;
                machineSelectControlTRP2.setBackDisplayName(displayedContents);
            }
            finally
            {
                this.menuStrip1.Enabled = true;
                this.machineSelectControlTRP2.Enabled = true;
                this.btnTRP2Back.Enabled = true;
                this.btnTRP2Next.Enabled = true;
                this.Cursor = Cursors.Default;
                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }

        /// <summary>
        /// Search of the entry list
        /// </summary>
        private void buttonTRP3Search_Click(object sender, EventArgs e)
        {
            adrBookListCtrl.buttonSearch_Click();
        }

        /// <summary>
        /// Suspends the collection of the entry list
        /// </summary>
        private void buttonTRP3Break_Click(object sender, EventArgs e)
        {
            adrBookListCtrl.buttonBreak_Click();
        }

        /// <summary>
        /// Resumes the collection of the entry list
        /// </summary>
        private void buttonResume_Click(object sender, EventArgs e)
        {
            adrBookListCtrl.buttonResume_Click();
        }

        /// <summary>
        /// Next page of the entry list
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            adrBookListCtrl.buttonNext_Click();
        }

        /// <summary>
        /// Previous page of the entry list
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            adrBookListCtrl.buttonPrevious_Click();
        }

        /// <summary>
        /// First page of the entry list
        /// </summary>
        private void buttonToTop_Click(object sender, EventArgs e)
        {
            adrBookListCtrl.buttonToTheTop_Click();
        }

        /// <summary>
        /// Last page of the entry list
        /// </summary>
        private void buttonToBottom_Click(object sender, EventArgs e)
        {
            adrBookListCtrl.buttonToTheBottom_Click();
        }

        /// <summary>
        /// Enter in the search box searches
        /// </summary>
        private void textBoxSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            adrBookListCtrl.textBoxSearch_KeyPress(e);
        }

        /// <summary>
        /// Draws a column header of the entry list
        /// </summary>
        private void listViewAddressList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            adrBookListCtrl.listViewAddressList_DrawColumnHeader(e);
        }

        /// <summary>
        /// Draws a row of the entry list
        /// </summary>
        private void listViewAddressList_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            adrBookListCtrl.listViewAddressList_DrawItem(e);
        }

        /// <summary>
        /// Selection of the entry list: Next is shown only while an entry is selected
        /// </summary>
        private void listViewAddressList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Rows painted in the denied color cannot stay selected; clearing Selected raises
            // this event again with IsSelected false, which hides Next.
            if (e.IsSelected && (e.Item.BackColor == adrBookListCtrl.ListViewSelectDeniedColor))
            {
                e.Item.Selected = false;
            }
            else
            {
                btnTRP3Next.Visible = e.IsSelected;
            }
        }

        /// <summary>
        /// Back on the entry page: the list of the device being left stops
        /// </summary>
        private void btnTRP3Back_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            adrBookListCtrl.resetSearchEnvironments();
            btnTRP3Next.Visible = false;
        }

        /// <summary>
        /// Next on the entry page: takes the selected entry; the analysis reads it from the device
        /// </summary>
        private void btnTRP3Next_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            adrBookListCtrl.setCollectionMode(AddressBookListControl.COLLECTION_STATE.NONE);
            string regNo = adrBookListCtrl.getSelectedItem(AddressBookListControl.COLUMN.REGISTRATION_NO);
            if (string.IsNullOrEmpty(regNo))
            {
                throw new Exception("input error . no entry selected");
            }
            troubleShootAddressBookInfo = new Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string>
            {
                { AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX, regNo }
            };
            LOG.DebugFormat("{0}：end No.{1}", MethodBase.GetCurrentMethod().DeclaringType.Name, regNo);
        }

        /// <summary>
        /// A page is shown: the analysis page starts the analysis, the confirmation page shows the settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void tabControl1_Main_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabTRP4_analyze)
            {
                await analyzeTroubleShoot();
            }
            else if (e.TabPage == tabTRP9_confirm)
            {
                setTrAddressBookCheck();
            }
        }

        /// <summary>
        /// Analysis: reads the chosen entry from the device, checks it against this PC, writes the
        /// result page and moves on to it (back to the entry list when the entry cannot be read)
        /// </summary>
        private async Task analyzeTroubleShoot()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            // One analysis at a time.
            if (!semaphoreTroubleShootAddressBookInfo.Wait(0))
            {
                return;
            }
            StateMachineTroubleShoot.EventType ev = StateMachineTroubleShoot.EventType.NEXT;
            this.menuStrip1.Enabled = false;
            progressBarTRP4.Value = 0;
            try
            {
                // 1: device. The check runs off the UI thread, so the page shows while it waits
                // and the button that opened the page finishes its state change first.
                stepTroubleShootProgress(Resources.PROGRESS_MESSAGE_0);
                COMMUNICATION_ERROR_CODE comResult = await Task.Run(() => machineCtrl.communicateConfirm(mfpIpAddr, false));
                if (comResult == COMMUNICATION_ERROR_CODE.ERROR)
                {
                    throw new Exception("machine connect error . " + mfpIpAddr);
                }

                // 2: the entry
                stepTroubleShootProgress(Resources.ADDRESSBOOK_GET_ONE_RECORD);
                Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> entry = await adrBookListCtrl.GetAddressBookInfo(mfpIpAddr,
                    troubleShootAddressBookInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX], comResult);
                if (entry != null)
                {
                    troubleShootAddressBookInfo = entry;
                    richTextBoxTRP5.Text = checkTroubleShootEntry(entry, comResult);
                }
                else
                {
                    // GetAddressBookInfo has told why; the entry list is shown again.
                    ev = StateMachineTroubleShoot.EventType.PREVEW;
                }
            }
            catch (Exception ex)
            {
                LOG.ErrorFormat("{0}：analysis error\n{1}", MethodBase.GetCurrentMethod().Name, ex.ToString());
                MessageBox.Show(Resources.ERR_MSG_DIAGNOSE_RETRY, Resources.TROUBLE_SHOOTING_ANALYZE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ev = StateMachineTroubleShoot.EventType.PREVEW;
            }
            finally
            {
                this.menuStrip1.Enabled = true;
                label_TRP4_progress.Text = string.Empty;
                semaphoreTroubleShootAddressBookInfo.Release();
            }

            // The page has no buttons, so the analysis changes the state the way they do.
            await StateMachineTroubleShoot.execute(ev);
            panelChangeTroubleShoot(StateMachineTroubleShoot.NowState, StateMachineTroubleShoot.NextState);
            StateMachineTroubleShoot.NowState = StateMachineTroubleShoot.NextState;
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Checks 3-9 of the analysis: the entry against this PC; decides whether the folder must be
        /// set up again
        /// </summary>
        /// <param name="entry">Entry values read from the device</param>
        /// <param name="comResult">Result of the device check</param>
        /// <returns>Result page text</returns>
        private string checkTroubleShootEntry(Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> entry, COMMUNICATION_ERROR_CODE comResult)
        {
            string account = getTrValue(entry, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME);
            string path = getTrValue(entry, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME);
            // \\host\share, optionally followed by sub folders
            Match unc = Regex.Match(path, @"^\\\\([^\\]+)\\([^\\]+)");
            StringBuilder result = new StringBuilder();
            result.AppendFormat("\t{0}\t{1}\n", Resources.TROUBLE_SHOOTING_DIAG_CONTENTS, Resources.TROUBLE_SHOOTING_DIAG_RESULT);
            bool folder = false;

            // 3: the host of the path is this PC (by address or by name). The host, folder and
            // access checks are judged only on a path of the right form.
            stepTroubleShootProgress(Resources.TROUBLE_SHOOTING_CHECK_HOST_ADDRESS);
            if (unc.Success)
            {
                string host = unc.Groups[1].Value;
                IPAddress hostAddress;
                string warning = (host.Equals(fMain.getIPAddress()) || host.Equals(Dns.GetHostName(), StringComparison.CurrentCultureIgnoreCase)) ? string.Empty
                    : IPAddress.TryParse(host, out hostAddress) ? Resources.TROUBLE_SHOOTING_WARNING_IP_ADDRESS : Resources.TROUBLE_SHOOTING_WARNING_HOSTNAME;
                folder |= addTroubleShootResult(result, Resources.TROUBLE_SHOOTING_CHECK_HOST_ADDRESS, warning);
            }

            // 4: the entry has a folder path of the form \\host\share
            stepTroubleShootProgress(Resources.TROUBLE_SHOOTING_CHECK_PATH);
            folder |= addTroubleShootResult(result, Resources.TROUBLE_SHOOTING_CHECK_PATH, string.IsNullOrEmpty(path) ? Resources.TROUBLE_SHOOTING_WARNING_NO_FOLDER_SETTING
                : unc.Success ? string.Empty : Resources.TROUBLE_SHOOTING_INVALID_PATH_FORMAT);

            // 5: the share exists on this PC with a real folder
            stepTroubleShootProgress(Resources.TROUBLE_SHOOTING_CHECK_FOLDER);
            string shareName = unc.Groups[2].Value;
            fs.setSharedFolderListTable();
            bool shared = unc.Success && !string.IsNullOrEmpty(fs.getSharedFolderPath(shareName, false));
            if (unc.Success)
            {
                folder |= addTroubleShootResult(result, Resources.TROUBLE_SHOOTING_CHECK_FOLDER, shared ? string.Empty
                    : string.IsNullOrEmpty(fs.getSharedFolderPath(shareName, true)) ? Resources.TROUBLE_SHOOTING_WARNING_NO_FOLDER : Resources.TROUBLE_SHOOTING_WARNING_NO_REAL_FOLDER);
            }

            // 6: the share lets the entry's account (or everyone) in
            stepTroubleShootProgress(Resources.TROUBLE_SHOOTING_CHECK_FOLDER_ACCESS);
            if (shared)
            {
                bool allowed = ShareFolderManager.GetFolderCurrentUsers(shareName).Any(u => u.AceType == AceType.AccessAllowed
                    && (u.AccountName.Equals(account, StringComparison.CurrentCultureIgnoreCase) || u.AccountName.Equals("Everyone", StringComparison.CurrentCultureIgnoreCase)));
                folder |= addTroubleShootResult(result, Resources.TROUBLE_SHOOTING_CHECK_FOLDER_ACCESS, allowed ? string.Empty : Resources.TROUBLE_SHOOTING_WARNING_FOLDER_ACCESS);
            }

            // 7: the account is one of this PC's accounts (the user list). The password page
            // registers it again; an account the PC does not know gives way to the PC's login user.
            stepTroubleShootProgress(Resources.TROUBLE_SHOOTING_CHECK_ACCOUNT);
            int accountIndex = cmbTRP7PcUser.FindStringExact(account);
            folder |= addTroubleShootResult(result, Resources.TROUBLE_SHOOTING_CHECK_ACCOUNT, accountIndex >= 0 ? string.Empty : Resources.TROUBLE_SHOOTING_WARNING_LOGIN_USER);
            cmbTRP7PcUser.SelectedIndex = accountIndex >= 0 ? accountIndex : cmbTRP7PcUser.FindStringExact(getLoginUserName());

            // 8: the firewall lets SMB in (Go opens it in any case)
            stepTroubleShootProgress(Resources.TROUBLE_SHOOTING_CHECK_FIREWALL);
            addTroubleShootResult(result, Resources.TROUBLE_SHOOTING_CHECK_FIREWALL,
                new FormSetup().getPortState(Microsoft.TeamFoundation.Build.Common.NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP)
                ? string.Empty : Resources.TROUBLE_SHOOTING_WARNING_FIREWALL);

            // 9: the device supports the functions
            stepTroubleShootProgress(Resources.TROUBLE_SHOOTING_CHECK_FIRMWARE_VERSION);
            addTroubleShootResult(result, Resources.TROUBLE_SHOOTING_CHECK_FIRMWARE_VERSION,
                comResult == COMMUNICATION_ERROR_CODE.NOT_SUPPORT ? Resources.TROUBLE_SHOOTING_ERROR_UNSUPPORT_FIRMWARE : string.Empty);

            troubleShootAddressBookInfoUpdate = new TroubleShootAddressBookInfo(entry, folder);
            LOG.InfoFormat("{0}：folder={1}\n{2}", MethodBase.GetCurrentMethod().Name, folder, result);
            return result.ToString();
        }

        /// <summary>
        /// Shows the analysis step now running
        /// </summary>
        /// <param name="text">The step now running</param>
        private void stepTroubleShootProgress(string text)
        {
            label_TRP4_progress.Text = text;
            progressBarTRP4.Value++;
            // The parent too: the label shrinks with a shorter text.
            label_TRP4_progress.Parent.Refresh();
        }

        /// <summary>
        /// Adds one line to the analysis result
        /// </summary>
        /// <param name="result">Result text</param>
        /// <param name="check">Check name</param>
        /// <param name="warning">Problem found, empty when none</param>
        /// <returns>true when the check found a problem</returns>
        private bool addTroubleShootResult(StringBuilder result, string check, string warning)
        {
            result.AppendFormat("\t{0}\t{1}\n", check, string.IsNullOrEmpty(warning) ? Resources.TROUBLE_SHOOTING_NO_ERROR : warning);
            return !string.IsNullOrEmpty(warning);
        }

        /// <summary>
        /// A value of the entry, empty when it has none
        /// </summary>
        private static string getTrValue(Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM item)
        {
            string value;
            return info.TryGetValue(item, out value) && value != null ? value : string.Empty;
        }

        /// <summary>
        /// A number of the entry, 0 when it has none or it is not a number
        /// </summary>
        private static int getTrNumber(Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM item)
        {
            int value;
            int.TryParse(getTrValue(info, item), out value);
            return value;
        }

        /// <summary>
        /// Next on the result page: without a folder problem the folder page is skipped
        /// </summary>
        private void btnTRP5Next_Click(object sender, EventArgs e)
        {
            // The state is moved past the folder page, so Next lands on the password page.
            if (!troubleShootAddressBookInfoUpdate.folder)
            {
                StateMachineTroubleShoot.StateType nextState = StateMachineTroubleShoot.StateType.TR_CREATE_FOLDER_SETUP;
                LOG.DebugFormat("{0} Change State:{1} -> {2}", MethodBase.GetCurrentMethod().Name, StateMachineTroubleShoot.NowState, nextState);
                StateMachineTroubleShoot.NowState = nextState;
            }
        }

        /// <summary>
        /// AddressBook設定情報をセット
        /// </summary>
        private void setTrAddressBookSetup()
        {
            textTRP8Destination.Text = troubleShootAddressBookInfoUpdate.addressBookInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_NAME];

            ipaddr = string.Empty;
            hostname = string.Empty;

            // Clearing keeps repeated visits to this step from piling up duplicate paths.
            cmbTRP8FolderPath.Items.Clear();
            // With "create new folder" checked the name comes from the text box, otherwise from
            // the existing-folder combo.
            string folderName = radioButtonTRP6createNewFolder.Checked ? this.textBoxTRP6FolderName.Text : this.cmbTRP6Folder.Text;

            ipaddr = fMain.getIPAddress();
            // Entry 0 is the IP form, such as \\<ip>\<folder>, and entry 1 is the host-name form.
            // SelectedIndex 0 below makes the IP form the default.
            cmbTRP8FolderPath.Items.Add("\\\\" + ipaddr + "\\" + folderName);
            hostname = Dns.GetHostName();
            cmbTRP8FolderPath.Items.Add("\\\\" + hostname + "\\" + folderName);

            cmbTRP8FolderPath.SelectedIndex = 0;
        }

        /// <summary>
        /// 次へボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTRP8Next_Click(object sender, EventArgs e)
        {

            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            this.Cursor = Cursors.WaitCursor;
            // The link is hidden before validation, so it stays hidden even if validation fails.
            linkLabelP4Connect.Visible = false;
            try
            {
                // 空のチェック
                if(string.IsNullOrEmpty(this.textTRP8Destination.Text) || this.textTRP8Destination.Text.Equals(Resources.TXT_P4_INITIAL_001))
                {
                    MessageBox.Show(Resources.TEXT_P4_ADDRESS_NAME_EMPTY_ERROR_TEXT,
                        Resources.ERR_TITLE_FOLDER_NAME, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Throwing here skips the dictionary updates below, so an invalid name is
                    // never stored. The finally block still restores the cursor.
                    throw new Exception("input error . textP4Destination");
                }

                // 文字数チェック
                if(Encoding.GetEncoding("Shift_JIS").GetByteCount(this.textTRP8Destination.Text) > 16)
                {
                    MessageBox.Show(Resources.TEXT_P4_ADDRESS_NAME_LENGTH_ERROR_TEXT,
                        Resources.ERR_TITLE_FOLDER_NAME, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LOG.InfoFormat("{0}：機器の設定エラー：宛先名16バイト以上{1}", MethodBase.GetCurrentMethod().DeclaringType.Name, this.textTRP8Destination.Text);

                    throw new Exception("input error . textTRP8Destination");
                }

                // 値をDictionaryにセット
                this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_NAME, this.textTRP8Destination.Text);
                // This relies on setTrAddressBookSetup having filled the list and selected index
                // 0. With no selection, SelectedItem would be null.
                this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME, this.cmbTRP8FolderPath.SelectedItem.ToString());

            }
            finally
            {
                this.Cursor = Cursors.Default;
                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }

        }

        /// <summary>
        /// Dictionaryに登録されているアドレス確認の値をセット
        /// </summary>
        /// <param name="item">項目</param>
        /// <param name="valueStr">値</param>
        private void updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM item, string valueStr)
        {
            // Remove comes first because Dictionary.Add throws on a duplicate key. An empty or
            // null value leaves the item absent rather than storing an empty string.
            if (this.troubleShootAddressBookInfoUpdate.addressBookInfo.ContainsKey(item))
            {
                this.troubleShootAddressBookInfoUpdate.addressBookInfo.Remove(item);
            }

            if (!string.IsNullOrEmpty(valueStr))
            {
                this.troubleShootAddressBookInfoUpdate.addressBookInfo.Add(item, valueStr);
            }
        }

        /// <summary>
        /// 次へボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTRP6Next_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            this.checkFolderSetting(this.radioButtonTRP6createNewFolder.Checked, this.textBoxTRP6FolderName.Text, this.textBoxTRP6FolderPath.Text, this.cmbTRP6Folder.Text);
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
        }
        /// <summary>
        /// トラブルシューティングの戻るボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTRP9Back_Click(object sender, EventArgs e)
        {
            // While the folder flag is set the state is left unchanged, so this button does not
            // move the wizard back.
            if (!troubleShootAddressBookInfoUpdate.folder)
            {
                StateMachineTroubleShoot.StateType nextState = StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_SETUP;
                LOG.DebugFormat("{0} Change State:{1} -> {2}", MethodBase.GetCurrentMethod().Name, StateMachineTroubleShoot.NowState, nextState);
                StateMachineTroubleShoot.NowState = nextState;
            }
        }

        /// <summary>
        /// トラブルシューティングの戻るボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTRP7Back_Click(object sender, EventArgs e)
        {
            if (!troubleShootAddressBookInfoUpdate.folder)
            {
                StateMachineTroubleShoot.StateType nextState = StateMachineTroubleShoot.StateType.TR_CREATE_FOLDER_SETUP;
                LOG.DebugFormat("{0} Change State:{1} -> {2}", MethodBase.GetCurrentMethod().Name, StateMachineTroubleShoot.NowState, nextState);
                StateMachineTroubleShoot.NowState = nextState;
            }
        }

        /// <summary>
        /// Switches between a new folder and an existing shared folder (troubleshooting)
        /// </summary>
        private void radioButtonTRP6createNewFolder_CheckedChanged(object sender, EventArgs e)
        {
            bool createNew = radioButtonTRP6createNewFolder.Checked;
            label_TRP6_FolderName.Enabled = textBoxTRP6FolderName.Enabled = createNew;
            label_TRP6_FolderPath.Enabled = textBoxTRP6FolderPath.Enabled = buttonTRP6SelectFolder.Enabled = createNew;
            label_TRP6_Folder.Enabled = label_TRP6_SelectFolder.Enabled = cmbTRP6Folder.Enabled = !createNew;
            if (!createNew)
            {
                fs.setComboBoxFolderList(cmbTRP6Folder);
            }
        }

        /// <summary>
        /// Browse for the folder to create the new folder in (troubleshooting)
        /// </summary>
        private void buttonTRP6SelectFolder_Click(object sender, EventArgs e)
        {
            setSelectFolder(textBoxTRP6FolderPath);
        }

        private void textBoxTRP6FolderName_Enter(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_EnterCommon(textBoxTRP6FolderName, Resources.TXT_P2_INITIAL_001, false);
        }

        private void textBoxTRP6FolderName_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textBoxTRP6FolderName, Resources.TXT_P2_INITIAL_001, false);
        }

        private void textBoxTRP6FolderPath_Enter(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_EnterCommon(textBoxTRP6FolderPath, Resources.TXT_P2_INITIAL_002, false);
        }

        private void textBoxTRP6FolderPath_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textBoxTRP6FolderPath, Resources.TXT_P2_INITIAL_002, false);
        }

        private void textBoxTRP7Pass_Enter(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_EnterCommon(textBoxTRP7Pass, Resources.TXT_P3_INITIAL_001, true);
        }

        private void textBoxTRP7Pass_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textBoxTRP7Pass, Resources.TXT_P3_INITIAL_001, true);
        }

        private void textBoxTRP7PassConfirm_Enter(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_EnterCommon(textBoxTRP7PassConfirm, Resources.TXT_P3_INITIAL_002, true);
        }

        private void textBoxTRP7PassConfirm_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textBoxTRP7PassConfirm, Resources.TXT_P3_INITIAL_002, true);
        }

        /// <summary>
        /// Next on the password page: the entry gets the account and password; without a folder
        /// problem the destination page is skipped
        /// </summary>
        private void btnTRP7Next_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            passwordCheck(textBoxTRP7Pass.Text, textBoxTRP7PassConfirm.Text, "textBoxTRP7Pass");

            this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME, cmbTRP7PcUser.Text);
            // The placeholder counts as no password; the device then keeps the entry's password.
            this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PASSWORD,
                textBoxTRP7Pass.Text.Equals(Resources.TXT_P3_INITIAL_001) ? string.Empty : textBoxTRP7Pass.Text);

            if (!troubleShootAddressBookInfoUpdate.folder)
            {
                StateMachineTroubleShoot.StateType nextState = StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_SETUP;
                LOG.DebugFormat("{0} Change State:{1} -> {2}", MethodBase.GetCurrentMethod().Name, StateMachineTroubleShoot.NowState, nextState);
                StateMachineTroubleShoot.NowState = nextState;
            }
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
        }

        /// <summary>
        /// Title settings of the troubleshooting: the dialog starts from the entry's values
        /// </summary>
        private void buttonTRP8HeadLine_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> info = troubleShootAddressBookInfoUpdate.addressBookInfo;
            // A dialog of its own, so the register job's headline settings stay as they are.
            using (FormSettingHeadLine headline = new FormSettingHeadLine())
            {
                headline.Initialize(true);
                int regNo = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX);
                if (regNo > 0)
                {
                    headline.RegistrationNo = regNo;
                }
                // Headings are stored 1-based, the dialog holds them 0-based.
                headline.Index1Headline = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1) - 1;
                headline.Index2Headline = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2) - 1;
                headline.Index3Headline = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3) - 1;
                headline.IndexRegularHeading = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ);

                headline.SetHeadLine(this);

                // 0 means no new number was chosen, so the entry keeps its own.
                if (headline.RegistrationNo > 0)
                {
                    this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX, String.Format("{0:D5}", headline.RegistrationNo));
                }
                this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1, (headline.Index1Headline + 1).ToString());
                this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2, (headline.Index2Headline + 1).ToString());
                this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3, (headline.Index3Headline + 1).ToString());
                this.updateTroubleShootAddressBookInfo(AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ, headline.IndexRegularHeading.ToString());
            }
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        private void textTRP8Destination_Enter(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_EnterCommon(textTRP8Destination, Resources.TXT_P4_INITIAL_001, false);
        }

        private void textTRP8Destination_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textTRP8Destination, Resources.TXT_P4_INITIAL_001, false);
        }

        /// <summary>
        /// Fills the confirmation page
        /// </summary>
        private void setTrAddressBookCheck()
        {
            Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> info = troubleShootAddressBookInfoUpdate.addressBookInfo;
            StringBuilder sb = new StringBuilder();
            if (troubleShootAddressBookInfoUpdate.folder)
            {
                bool createNew = radioButtonTRP6createNewFolder.Checked;
                string shareName = createNew ? textBoxTRP6FolderName.Text : cmbTRP6Folder.Text;
                sb.AppendFormat("{0}\t{1}\n", Resources.ITEM_SHARE_FOLDER_NAME, shareName);
                sb.AppendFormat("{0}\t{1}\n", Resources.ITEM_DEST_SHARE_FOLDER, createNew ? textBoxTRP6FolderPath.Text : fs.getSharedFolderPath(shareName, false));
            }
            sb.AppendFormat("{0}\t{1}\n", Resources.ITEM_USER_NAME, getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME));
            sb.AppendFormat("{0}\t{1}\n", Resources.ITEM_MACHINE, labelTRP3MFP_Selected.Text);
            sb.AppendFormat("{0}\t{1}\n", Resources.ITEM_ADDRESS_NAME, getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_NAME));
            sb.AppendFormat("{0}{1}\n", Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_10_13, getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME));
            richTextBoxTRP9.Text = sb.ToString();
        }

        /// <summary>
        /// Go of the troubleshooting: folder (when needed), SMB port, device entry;
        /// the button shows the finish page, whose Top and End appear when the work is done
        /// </summary>
        private async void btnTRP9Execute_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            btnTRP10Top.Visible = false;
            btnTRP10End.Visible = false;
            label_TRP10_comment.Text = Resources.LABEL_P6_001;
            label_TRP10Report.Text = string.Empty;
            labelTRP10finish.Text = string.Empty;
            labelTRP10finish.Links.Clear();
            string directRegistLinkMsg = string.Format("{0}\n{1}", Resources.DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_01, Resources.DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_02);
            // The button changes the page when this handler returns here.
            await Task.Yield();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (troubleShootAddressBookInfoUpdate.folder)
                {
                    bool createNew = radioButtonTRP6createNewFolder.Checked;
                    string shareFolderName = createNew ? textBoxTRP6FolderName.Text : cmbTRP6Folder.Text;
                    string shareFolderPath = createNew ? textBoxTRP6FolderPath.Text : string.Empty;
                    if (!executeCreateFolder(shareFolderName, shareFolderPath, cmbTRP7PcUser.Text, textBoxTRP7Pass.Text, labelTRP10finish))
                    {
                        setTroubleShootFinishPage(Resources.MSG_FAILED_CREATION_SHARE_FOLDER + "\n", string.Empty, directRegistLinkMsg, labelTRP10finish.Text);
                        return;
                    }
                    fs.setSharedFolderListTable();
                }
                new FormSetup().enableSMB();

                if (await updateTroubleShootAddressbook())
                {
                    setTroubleShootFinishPage(Resources.EXE_RESULT_MSG_SUCCESS, Resources.FOLDER_SEND_PROCEDURE_LINK_MESSAGE, string.Empty, richTextBoxTRP9.Text);
                }
                else
                {
                    setTroubleShootFinishPage(Resources.EXE_RESULT_MSG_ERROR_REGIST_ADDRESS, string.Empty, directRegistLinkMsg, string.Empty);
                }
            }
            catch (Exception ex)
            {
                LOG.ErrorFormat("{0}：troubleshooting execute error\n{1}", MethodBase.GetCurrentMethod().DeclaringType.Name, ex.ToString());
                setTroubleShootFinishPage(Resources.EXE_RESULT_MSG_ERROR_REGIST_ADDRESS, string.Empty, directRegistLinkMsg, adrBookListCtrl.checkException(ex, "btnTRP9Execute_Click"));
            }
            finally
            {
                this.Cursor = Cursors.Default;
                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }

        /// <summary>
        /// Updates the entry on the device: base data, folder data, then commit, in the session of the list
        /// that read the entry (as FormAddressBookEdit.updateMfpAddressbook does)
        /// </summary>
        /// <returns>true when the device took the entry</returns>
        private async Task<bool> updateTroubleShootAddressbook()
        {
            Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> info = troubleShootAddressBookInfoUpdate.addressBookInfo;
            SettingItemsSetupAddress addressBook = new SettingItemsSetupAddress()
            {
                addressName = getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_NAME),
                readName = getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX_NAME),
                displayName = getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_DISPLAY_NAME),
                authUserName = getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME),
                authPassword = getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PASSWORD),
                folderPath = getTrValue(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME),
                headlineIndex1 = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1),
                headlineIndex2 = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2),
                headlineIndex3 = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3),
                regularHeadingIndex = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ),
                registrationNo = getTrNumber(info, AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX)
            };

            // Each step goes on only when the device reports a kind other than ERROR.
            HttpResponseMessage res = await machineCtrl.setAddressbookBase(addressBook);
            if (res.StatusCode != HttpStatusCode.OK || machineCtrl.checkWimErrorCode(res).kind == WIM_MESSAGE_KIND.ERROR)
            {
                return false;
            }
            res = await machineCtrl.setAddressbookFolder(addressBook);
            if (res.StatusCode != HttpStatusCode.OK || machineCtrl.checkWimErrorCode(res).kind == WIM_MESSAGE_KIND.ERROR)
            {
                return false;
            }
            return (await machineCtrl.setAddressbookGo()).Count > 0;
        }
        /// <summary>
        /// 検索ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void machineSelectControl_SearchButtonClicked(object sender, ControlEnableFlag e)
        {
            bool enableFlag = e.flag;
            // Invoke runs the control updates on the UI thread and blocks until they finish, so
            // the log line after it sees the new state.
            this.Invoke((Action)(() =>
            {
                this.menuStrip1.Enabled = enableFlag;
                this.textP4Destination.Enabled = enableFlag;
                this.cmbP4FolderPath.Enabled = enableFlag;
                this.buttonP4HeadLine.Enabled = enableFlag;
                this.btnP4Back.Enabled = enableFlag;
                this.btnP4Next.Enabled = enableFlag;

                // The link is only hidden on disable. Re-enabling does not show it again.
                if (!enableFlag)
                {
                    this.linkLabelP4Connect.Visible = false;
                }
            }));

            LOG.DebugFormat("{0} Enabled:{1}", MethodBase.GetCurrentMethod().Name, this.buttonP4HeadLine.Enabled);
        }

        /// <summary>
        /// 検索ボタン押下時(TRP2)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void machineSelectControlTRP2_SearchButtonClicked(object sender, ControlEnableFlag e)
        {
            bool enableFlag = e.flag;
            this.Invoke((Action)(() =>
            {
                this.menuStrip1.Enabled = enableFlag;
                this.btnTRP2Back.Enabled = enableFlag;
                this.btnTRP2Next.Enabled = enableFlag;

                if (!enableFlag)
                {
                    this.linkLabelTRP2.Visible = false;
                }
            }));

            LOG.DebugFormat("{0} Enabled:{1}", MethodBase.GetCurrentMethod().Name, this.btnTRP2Next.Enabled);
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
