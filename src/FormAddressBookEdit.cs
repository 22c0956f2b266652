/*
 * Lets the user pick a device from a machine list, search and page through its address book, and
 * edit one selected entry on the device. The constructor localizes the texts and creates the
 * MachineControl and the AddressBookListControl. initialize() must then hand the form's controls
 * to the list control, because the search, paging, drawing and break/resume handlers only forward
 * to it. An edit runs from buttonEdit_Click: it stops list collection, disables the controls,
 * checks communication and fetches one record. It then loops over the setting dialog and
 * updateMfpAddressbook until the change is accepted or cancelled, and finally replaces the list
 * row and restores the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net;
using log4net;

namespace CreateFolder
{
    public partial class FormAddressBookEdit : Form
    {
        #region メンバー変数
        /// <summary>アドレス帳登録名「氏」部用ラジオボタン選択肢</summary>
        public enum RADIO_BUTTON
        {
            /// <summary>登録する</summary>
            DO = 1,
            /// <summary>登録しない</summary>
            IDO_NOT = 2,
        }

        /// <summary>
        /// Logger
        /// </summary>
        #region ロガー
        private static readonly ILog LOG = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        #endregion
        /// <summary>
        /// MfpControl用インスタンス
        /// </summary>
        #region MFPの制御
        private MachineControl mc;
        #endregion
        /// <summary>
        /// プロパティ設定用インスタンス
        /// </summary>
        #region プロパティの設定
        private List<string> machineList = new List<string>();
        /// <summary>
        /// Address handed to the constructor; it is passed unchanged to
        /// FormAddressBookSetting.setParameters every time an entry is opened for editing.
        /// </summary>
        private string ipaddrPC = string.Empty;
        #endregion
        /// <summary>
        /// 表示一覧変換表
        /// </summary>
        #region 表示一覧
        private Dictionary<string, string> inputAreaConverter = new Dictionary<string, string>(){
            {"entryIndexIn", Properties.Resources.ADDRESSBOOK_REGISTRATION_NO_NAME},
            {"entryNameIn", Properties.Resources.CREATE_HTML_DEFAULT_DEST},
            {"entryReadNameIn", Properties.Resources.ADDRESSBOOK_INDEX_NAME},
            {"entryDisplayNameIn", Properties.Resources.ADDRESSBOOK_KEY_DISPLAY_NAME},
            {"folderPathNameIn",Properties.Resources.FORM_MAIN_FOLDER_NAME}
        };
        #endregion
        #region 一覧表示機能選択
        /// <summary>
        /// Owns the list view contents, paging, search and collection state; the form's list and
        /// paging handlers only forward to it, and it shares the same MachineControl instance as
        /// this form.
        /// </summary>
        private AddressBookListControl adrBookListCtrl;
        #endregion

        /// <summary>
        /// Holds Enabled states saved by setAllControlsEnable(false) until the matching true call
        /// restores them.
        /// </summary>
        private Dictionary<object, bool> controlsState = new Dictionary<object, bool>();

        #endregion
        /// <summary>
        /// ipaddr is only stored for the edit dialog, while lang is passed to both MachineControl
        /// and AddressBookListControl; callers must still call initialize() before the list
        /// features work.
        /// </summary>
        public FormAddressBookEdit(string ipaddr, string lang)
        {
            // InitializeComponent must run first, because GetAllControls and ResetFontToControl
            // below work on the controls it creates.
            InitializeComponent();
            //コントロールにフォントセット　全体対処
            Control[] c = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(this.GetType().Name, c);

            Text = Properties.Resources.ADDRESSBOOK_TITLE;
            buttonEdit.Text = Properties.Resources.ADDRESSBOOK_BUTTON_EDIT_NAME;
            buttonClose.Text = Properties.Resources.ITEM_BUTTON_BACK;
            buttonBreak.Text = Properties.Resources.ITEM_BUTTON_SUSPEND;
            buttonResume.Text = Properties.Resources.ITEM_BUTTON_RESUME;
            buttonSearch.Text = Properties.Resources.ITEM_BUTTON_SEARCH;
            buttonMachineSelect.Text = Properties.Resources.FORM_MFPINFO_SELECT_BUTTON;
            labelPage.Text = Properties.Resources.LABEL_PAGE_NAME;
            labelMFP_Info.Text = Properties.Resources.FORM_MFPINFO_OPE_MESSAGE;
            labelMFP_Select.Text = Properties.Resources.FORM_MFPINFO_SELECTED_MACHINE;
            // Clearing this label raises TextChanged, which keeps the search button disabled until
            // a machine has been chosen.
            labelMFP_Selected.Text = string.Empty;
            progressText.Text = string.Empty;
            displayedPage.Text = string.Empty;
            // mc is created before the list control because the list control's constructor
            // receives it.
            mc = new MachineControl(lang);
            ipaddrPC = ipaddr;
            //一覧表示コントロール
            adrBookListCtrl = new AddressBookListControl(lang, mc);
        }

        #region　フォーム画面上のコントロールに関連する変数の追加など、追加の初期化を実行
        /// <summary>
        /// Wires every list-related control into the list control, and only then calls its own
        /// initialize(), so that call sees all the assignments.
        /// </summary>
        public void initialize()
        {
            // Each property set here gives the list control a reference to this form's control;
            // the list control then drives the control's state, such as Visible and Enabled,
            // during collection.
            adrBookListCtrl.ButtonBreak = buttonBreak;
            adrBookListCtrl.ButtonResume = buttonResume;
            adrBookListCtrl.ButtonNext = buttonNext;
            adrBookListCtrl.ButtonPrevious = buttonPrevious;
            adrBookListCtrl.ButtonSearch = buttonSearch;
            adrBookListCtrl.ButtonToBottom = buttonToBottom;
            adrBookListCtrl.ButtonToTop = buttonToTop;
            adrBookListCtrl.ButtonMachineSelect = buttonMachineSelect;
            adrBookListCtrl.ComboBoxSelectWay = comboBoxSelectWay;
            adrBookListCtrl.DisplayedPage = displayedPage;
            adrBookListCtrl.ListViewAddressList = listViewAddressList;
            adrBookListCtrl.ProgressText = progressText;
            adrBookListCtrl.TextBoxSearch = textBoxSearch;
            adrBookListCtrl.initialize();
        }
        #endregion 追加の初期化

        #region　MFPリスト関連
        /// <summary>
        /// Drops all known machines; call this before setMachineList when the list should be
        /// replaced rather than merged.
        /// </summary>
        public void clearMachineList()
        {
            machineList.Clear();
        }
        /// <summary>
        /// Merges into the existing list and skips duplicates: with {A} already stored, passing {A,
        /// B, B} leaves {A, B}.
        /// </summary>
        public void setMachineList(List<string> machines)
        {
            foreach (string machine in machines)
            {
                if (!machineList.Contains(machine))
                {
                    machineList.Add(machine);
                }
            }
        }
        #endregion

        #region アドレス帳編集

        /// <summary>
        /// Returns null when any HTTP response is not OK. Returns an empty dictionary when the
        /// device reports an ERROR kind, and the caller treats that as a cue to reopen the edit
        /// dialog. Otherwise it returns the records produced by setAddressbookGo.
        /// </summary>
        private async Task<Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>> updateMfpAddressbook(string ipAddress, Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> userInfoOrg, Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> newUserInfo, COMMUNICATION_ERROR_CODE comResult)
        {
            LOG.Debug("updateMfpAddressbook：start");
            //MFPにアドレス帳登録更新
            SettingItemsSetupAddress addressBook = new SettingItemsSetupAddress();
            addressBook.host = ipAddress;
            addressBook.adminName = "admin";
            addressBook.passwd = "";
            addressBook.firstFlg = true;
            // HTTPS is used unless the earlier communication check found that only HTTP works.
            addressBook.httpsFlg = (comResult != COMMUNICATION_ERROR_CODE.HTTP_ONLY);
            addressBook.addressName = newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_NAME];
            addressBook.readName = newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX_NAME];
            addressBook.displayName = newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_DISPLAY_NAME];
            addressBook.authUserName = newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME];
            addressBook.authPassword = newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PASSWORD];
            addressBook.folderPath = newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME];
            // TryParse sets number to 0 when the text does not parse, so an empty tag field
            // becomes 0 and "12" becomes 12. Reusing the variable therefore never carries a value
            // over from the previous field.
            int number = 0;
            int.TryParse(newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1], out number);
            addressBook.headlineIndex1 = number;
            int.TryParse(newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2], out number);
            addressBook.headlineIndex2 = number;
            int.TryParse(newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3], out number);
            addressBook.headlineIndex3 = number;
            int.TryParse(newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ], out number);
            addressBook.regularHeadingIndex = number;
            int.TryParse(newUserInfo[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX], out number);
            addressBook.registrationNo = number;
            //古い登録番号
            int.TryParse(userInfoOrg[AddressBookListControl.ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX], out number);
            // The base fields are sent first, and the folder fields only after the base step
            // succeeds; the order of the three device calls matters.
            HttpResponseMessage res = await mc.setAddressbookBase(addressBook);
            if (res.StatusCode != HttpStatusCode.OK)
            {
                LOG.Debug("updateMfpAddressbook：end（エラー）");
                return null;
            }
            // Each step runs only when the device reports a kind other than ERROR. An ERROR at
            // any step skips the remaining steps and falls through to the error handling below.
            WimError wimError = mc.checkWimErrorCode(res);
            // The WIM id, message and error point are logged before any branching, so a failing
            // step can be traced from the debug log.
            LOG.DebugFormat("WIM Info. id:[{0}] msg:[{1}] [{2}]", wimError.id, wimError.message, wimError.errPoint);
            if (wimError.kind != WIM_MESSAGE_KIND.ERROR)
            {
                res = await mc.setAddressbookFolder(addressBook);
                if (res.StatusCode != HttpStatusCode.OK)
                {
                    LOG.Debug("updateMfpAddressbook：end（エラー）");
                    return null;
                }
                wimError = mc.checkWimErrorCode(res);
                LOG.DebugFormat("WIM Info. id:[{0}] msg:[{1}] [{2}]", wimError.id, wimError.message, wimError.errPoint);
                if (wimError.kind != WIM_MESSAGE_KIND.ERROR)
                {
                    // The final call commits the change and returns the resulting entries, keyed
                    // by string; the caller uses only the first of them.
                    Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>> userInfos = await mc.setAddressbookGo();
                    LOG.Debug("updateMfpAddressbook：end");
                    return userInfos;
                }
            }

            //エラーが発生した場合
            string errMsg = string.Empty;
            // Only two ids produce a message. INDEX_E names the registration number padded to five
            // digits, so 42 is shown as "No. 00042". NGPARAM_WIZARD_E shows the device's own
            // message and error point.
            if (string.Equals(wimError.id, "INDEX_E"))
            {
                errMsg = String.Format("{0}\n\n No. {1:D5}", Properties.Resources.ASK_IF_RESUNDANT_REGISTRATION_NUMBER_01, addressBook.registrationNo);
                LOG.Debug("checkWimError：end（登録番号重複）");
            }
            else if (string.Equals(wimError.id, "NGPARAM_WIZARD_E"))
            {
                errMsg = String.Format("{0}\n\n{1}", wimError.message, wimError.errPoint);
                LOG.Debug("checkWimError：end（入力エラー）");
            }

            //出力値の設定
            if (!string.IsNullOrEmpty(errMsg))
            {
                // Any other ERROR id shows nothing, but the method still returns an empty
                // dictionary, so the dialog is reopened silently.
                MessageBox.Show(errMsg, Properties.Resources.SET_REGISTRATION_NUMBER_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // An empty result, unlike null, tells buttonEdit_Click that the device rejected the
            // input and the user may correct it.
            return new Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>>();
        }
        #endregion アドレス帳編集

        #region アドレス帳編集　コントロールイベント

        #region buttonEdit_Click　アドレス帳編集ボタン処理
        /// <summary>
        /// アドレス帳編集ボタンを押した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private async void buttonEdit_Click(object sender, EventArgs e)
        {
            // The machine address comes from FormMFPSelect and the registration number from the
            // selected list row; both must be chosen before this button is enabled.
            LOG.Debug("buttonEdit_Click：start");
            //一覧表示機能の一時無効化をすませておく
            setCollectionMode(AddressBookListControl.COLLECTION_STATE.NONE);
            // Read after collection is stopped, from the static FormMFPSelect state that
            // buttonMachineSelect_Click last initialized.
            string machineIPAddress = FormMFPSelect.getIpAddress();

            //アドレス帳編集不可に設定
            buttonEdit.Enabled = false;

            // Declared outside the try block so that the finally block can dispose the dialog on
            // every exit path.
            FormAddressBookSetting userInfoSettingDlg = null;
            //選択行番号
            string regNo = adrBookListCtrl.getSelectedItem(AddressBookListControl.COLUMN.REGISTRATION_NO);
            // The progress text is shown while one record is fetched and is cleared again once the
            // fetch returns.
            progressText.Text = Properties.Resources.ADDRESSBOOK_GET_ONE_RECORD;
            try
            {
                // This call saves the Enabled states; the matching setAllControlsEnable(true) in
                // the finally block restores them. The two calls must stay paired.
                setAllControlsEnable(false);

                // The wait cursor is set inside the try block, so the finally block resets it even
                // on the early returns below.
                this.Cursor = Cursors.WaitCursor;

                //機能が利用可能かどうか事前確認
                COMMUNICATION_ERROR_CODE comResult = mc.communicateConfirm(machineIPAddress, true);
                // ERROR and NOT_SUPPORT return without a message here. The finally block still
                // restores the controls and the cursor.
                if (comResult == COMMUNICATION_ERROR_CODE.ERROR)
                {
                    LOG.Debug("buttonEdit_Click：communicateConfirm failed");
                    return;
                }
                if (comResult == COMMUNICATION_ERROR_CODE.NOT_SUPPORT)
                {
                    LOG.Debug("buttonEdit_Click：machine not support");
                    return;
                }

                //MFPから、一行ぶんの登録済みアドレス帳情報を取得し、編集ダイアログ表示に渡す値に格納。ダイアログを表示（初期状態は表示のみ）
                Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> userInfoOrg = await adrBookListCtrl.GetAddressBookInfo(machineIPAddress, regNo, comResult);
                progressText.Text = string.Empty;
                // A null record means nothing could be fetched; no dialog is shown and the method
                // falls through to the return.
                if (userInfoOrg != null)
                {
                    //編集ダイアログ 初期化
                    userInfoSettingDlg = new FormAddressBookSetting();
                    userInfoSettingDlg.setParameters(ipaddrPC, userInfoOrg);
                    // Cancel exits the loop. A null update result (HTTP failure) exits without
                    // touching the list. An empty result reopens the same dialog instance. A
                    // non-empty result replaces the list row with the first returned record.
                    while (true)
                    {
                        // The same dialog instance is shown again on each pass of the loop, and it
                        // is disposed only in the finally block.
                        DialogResult res = userInfoSettingDlg.ShowDialog();
                        //「キャンセル」処理
                        if (res == DialogResult.Cancel)
                        {
                            break;
                        }
                        // Shown while the edited entry is sent to the device; updateMfpAddressbook
                        // may block here on a message box for a rejected entry.
                        progressText.Text = Properties.Resources.ADDRESSBOOK_SET_ONE_RECORD;
                        Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> newUserInfo = userInfoSettingDlg.getParameters(true);
                        //更新
                        Dictionary<string, Dictionary<MachineControl.ADDRESSBOOK_ITEM, string>> userinfos = await updateMfpAddressbook(machineIPAddress, userInfoOrg, newUserInfo, comResult);
                        if (userinfos != null)
                        {
                            if (userinfos.Count == 0)
                            {
                                continue;
                            }
                            //表示一覧の更新
                            adrBookListCtrl.exchangeAddressBookItem(regNo, userinfos.First());
                        }
                        // Reached after a successful update or an HTTP failure; both end the edit
                        // session.
                        break;
                    }
                }
                // Returning here still runs the finally block, which clears the progress text and
                // restores the controls and the cursor.
                return;
            }
            catch (Exception ex)
            {
                // The message text is built by the list control from the exception, and the
                // finally block still runs afterwards.
                MessageBox.Show(adrBookListCtrl.checkException(ex, "buttonEdit_Click"), Properties.Resources.ERR_MSG_SEARCH_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // The finally block runs on every return path, including the early returns for
                // ERROR and NOT_SUPPORT and the exception path.
                progressText.Text = string.Empty;
                if (userInfoSettingDlg != null)
                {
                    // Dispose is guarded because the dialog is never created when the record fetch
                    // fails or an early return happens.
                    userInfoSettingDlg.Dispose();
                }
                // This must come before the Edit button line below; otherwise the restored saved
                // state would overwrite the selection-based value.
                setAllControlsEnable(true);
                this.Cursor = Cursors.Default;

                // Edit stays available only while a row is still selected, whatever state was
                // saved before the edit.
                buttonEdit.Enabled = (listViewAddressList.SelectedItems.Count > 0);
                LOG.Debug("buttonEdit_Click：end");
            }
        }
        #endregion

        #region buttonClose_Click　「終了」ボタン処理
        /// <summary>
        /// 「終了」ボタンを押した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Only hides the form; the instance is not disposed, so its machine list and loaded
            // entries remain for the next time it is shown.
            LOG.Debug("buttonClose_Click");
            //閉じる
            Visible = false;
        }
        #endregion

        #region buttonMachineSelect_Click　ボタン処理
        /// <summary>
        /// 「MFP選択」ボタンを押した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMachineSelect_Click(object sender, EventArgs e)
        {
            // Stops any running collection and clears the search state before the selection dialog
            // runs, so results from the previous machine are not mixed in.
            LOG.Debug("buttonMachineSelect_Click：start");
            //一覧表示機能の一時無効化をすませておく
            setCollectionMode(AddressBookListControl.COLLECTION_STATE.NONE);
            adrBookListCtrl.resetSearchEnvironments();
            //初期化する
            FormMFPSelect.initialize();
            FormMFPSelect.setMachineList(machineList);

            // Setting this text raises TextChanged, which enables the search button when the
            // returned text is not empty.
            labelMFP_Selected.Text = FormMFPSelect.GetDisplayedIPAddress();
            //検索対象の照会MFP選択状態保持用に、MFP一覧表示Listコントロールに、値をセットしておく
            adrBookListCtrl.MFP_SelectedAddress = FormMFPSelect.getIpAddress(); ;
            LOG.Debug("buttonMachineSelect_Click：end");
        }
        #endregion

        #region ボタン処理連動
        #region labelMFP_Selected_TextChanged　表示文字列変更に連動してボタン有効無効を変更
        private void labelMFP_Selected_TextChanged(object sender, EventArgs e)
        {
            // The search button is enabled exactly when a machine is shown in the label.
            buttonSearch.Enabled = !string.IsNullOrEmpty(labelMFP_Selected.Text);
        }
        #endregion
        #endregion ボタン処理連動

        #region buttonSearch_Click 「検索」ボタン処理
        /// <summary>
        /// 「検索」ボタンを押した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            adrBookListCtrl.buttonSearch_Click();
            // The machine name is added in parentheses only once: a label "A" becomes "Name (A)",
            // and a later search sees "(" and leaves it unchanged.
            if (!labelMFP_Selected.Text.Contains("("))
            {
                labelMFP_Selected.Text = string.Format("{0} ({1})", mc.DisplayMachineName, labelMFP_Selected.Text);
            }

        }
        #endregion

        #region アドレス帳表示リスト操作
        #region 一覧表示処理　状態管理
        /// <summary>
        /// Thin wrapper; the list control decides what each collection state means for its
        /// controls.
        /// </summary>
        private void setCollectionMode(AddressBookListControl.COLLECTION_STATE newState)
        {
            adrBookListCtrl.setCollectionMode(newState);
        }
        #endregion　一覧表示処理

        #region 一覧表示処理　ダミーコントロールイベント
        #region listViewAddressList_DrawColumnHeader　ColumnHeaderを初期化
        /// <summary>
        /// ColumnHeaderを初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewAddressList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // The list view is owner-drawn, so this forwarded handler paints all column headers.
            adrBookListCtrl.listViewAddressList_DrawColumnHeader(e);
        }
        #endregion

        #region listViewAddressList_DrawItem　ListviewのItemを初期化
        /// <summary>
        /// ListviewのItemを初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewAddressList_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Item painting is delegated too, including the row colors that ItemSelectionChanged
            // checks.
            adrBookListCtrl.listViewAddressList_DrawItem(e);
        }
        #endregion
        #endregion

        #region buttonNext_Click　「次へ」処理
        /// <summary>
        /// 「次へ」ボタンを押した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Paging is handled entirely by the list control, which also decides the visibility of
            // the paging buttons.
            adrBookListCtrl.buttonNext_Click();
        }
        #endregion 「次へ」ボタンイベント処理

        #region buttonPrevious_Click　「前へ」処理
        /// <summary>前へ処理</summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            // Forwarded to the list control like the other paging buttons.
            adrBookListCtrl.buttonPrevious_Click();
        }
        #endregion 「前へ」処理

        #region buttonToTheTop_Click　先頭へ表示処理
        /// <summary>再表示処理</summary>
        private void buttonToTheTop_Click(object sender, EventArgs e)
        {
            // Forwarded; the list control moves to the first page.
            adrBookListCtrl.buttonToTheTop_Click();
        }
        #endregion 先頭表示処理

        #region buttonToTheBottom_Click　最終表示処理
        /// <summary>再表示処理</summary>
        private void buttonToTheBottom_Click(object sender, EventArgs e)
        {
            // Forwarded; the list control moves to the last page.
            adrBookListCtrl.buttonToTheBottom_Click();
        }
        #endregion 最終表示処理

        #region listViewAddressList_ItemSelectionChanged　リスト選択状況の監視
        //選択状態が変わる都度実行する
        private void listViewAddressList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Rows drawn in the select-denied color are deselected at once, and the Edit button is
            // left untouched in this branch. Because MultiSelect is off, at most one row drives
            // the Edit button otherwise.
            if (e.IsSelected && (e.Item.BackColor == adrBookListCtrl.ListViewSelectDeniedColor))
            {
                e.Item.Selected = false;
            }
            else
            {
                // Any other selection change makes the Edit button follow the row's selected
                // state.
                buttonEdit.Enabled = e.IsSelected;
            }
        }
        #endregion　選択状態監視

        #region setAllControlsEnable
        /// <summary>
        /// A false call stores the current states of Close and Edit, then disables both. A true
        /// call gives each back its stored value and empties the store. For example, Edit disabled
        /// before a false call stays disabled after the true call.
        /// </summary>
        private void setAllControlsEnable(bool enable)
        {
            LOG.DebugFormat("FormAddressbookEdit:setAllControlsEnable：{0}", enable);
            // The list control saves and restores its own controls, so this form tracks only its
            // own two buttons.
            adrBookListCtrl.setAllControlsEnable(enable);
            if (enable == false)
            {
                controlsState.Clear();
                controlsState.Add(this.buttonClose, buttonClose.Enabled);
                controlsState.Add(this.buttonEdit, buttonEdit.Enabled);
            }
            foreach (KeyValuePair<object, bool> item in controlsState)
            {
                Type targetType = item.Key.GetType();
                // Types are compared exactly, so only entries whose runtime type is one of the
                // four listed classes are changed.
                if (targetType == typeof(Button))
                {
                    ((Button)item.Key).Enabled = (item.Value && enable);
                }
                else if (targetType == typeof(ComboBox))
                {
                    ((ComboBox)item.Key).Enabled = (item.Value && enable);
                }
                else if (targetType == typeof(TextBox))
                {
                    ((TextBox)item.Key).Enabled = (item.Value && enable);
                }
                else if (targetType == typeof(ListView))
                {
                    ((ListView)item.Key).Enabled = (item.Value && enable);
                }
            }
            // The store is emptied after restoring, so a later true call with no preceding false
            // call changes nothing.
            if (enable)
            {
                controlsState.Clear();
            }
        }
        #endregion
        #endregion アドレス帳表示リスト操作

        #region 補助機能
        #region textBoxSearch_KeyPress　ENTERキー押下時の動作
        /// <summary>
        /// キー押下時動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void textBoxSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling, including the behavior on Enter, belongs to the list control.
            adrBookListCtrl.textBoxSearch_KeyPress(e);
        }
        #endregion ENTERキー押下時の動作

        #region buttonBreak_Click text内容ごとクリア、ドロップダウンリスト開放
        /// <summary>表示中断操作</summary>
        private void buttonBreak_Click(object sender, EventArgs e)
        {
            // Forwarded; the list control handles the suspend button.
            adrBookListCtrl.buttonBreak_Click();
        }
        #endregion 表示中断

        #region buttonResume_Click 表示再開操作
        /// <summary>再表示操作</summary>
        private void buttonResume_Click(object sender, EventArgs e)
        {
            // Forwarded; the list control handles the resume button.
            adrBookListCtrl.buttonResume_Click();
        }
        #endregion 再表示操作
        #endregion 補助機能
        #endregion
    }
}
