/*
 * Edits one address-book entry in a modal dialog and hands the edited values back as a dictionary
 * keyed by ADDRESSBOOK_LIST_ITEM. setParameters keeps the original dictionary in userInfoOrg and
 * fills the name box, the headline sub-form, the folder and send-path combos and the account
 * combo. Every edit handler records in the BitVector32 changeNeeds whether its item now differs
 * from the original, using bit 1 << item. OK is enabled only while some bit is set. buttonOK_Click
 * checks Shift_JIS byte lengths and the password before setting DialogResult.OK, and the caller
 * then reads the result through getParameters. Choosing a folder rebuilds the send-path choices,
 * so the two combos change together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static CreateFolder.AddressBookListControl;

namespace CreateFolder
{
    /// <summary>
    /// FormAddressBookSettingクラス
    /// </summary>
    public partial class FormAddressBookSetting : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormAddressBookSetting()
        {
            // Builds the controls first, because every line below overwrites a designer
            // placeholder text with a localized resource string.
            this.InitializeComponent();

            //表示文字列
            this.Text = Properties.Resources.ADDRESSBOOK_TITLE;
            this.btnHeadLine.Text = Properties.Resources.SETTING_HEADLINE;
            this.buttonOK.Text = Properties.Resources.ITEM_BUTTON_SET;
            this.buttonCancel.Text = Properties.Resources.ITEM_BUTTON_CANCEL;
            this.radioButtonPasswordOn.Text = Properties.Resources.ADDRESSBOOK_ON_NAME;
            this.radioButtonPasswordOff.Text = Properties.Resources.ADDRESSBOOK_OFF_NAME;
            this.label_name.Text = Properties.Resources.CREATE_HTML_DEFAULT_DEST;
            this.label_Folder.Text = Properties.Resources.FORM_MAIN_FOLDER_NAME;
            this.label_SendPath.Text = Properties.Resources.FORM_MAIN_PATH_NAME;
            this.label_PCUser.Text = Properties.Resources.ADDRESSBOOK_LOGIN_USER_NAME;
            this.label_PasswordChange.Text = Properties.Resources.ADDRESSBOOK_CHANGE_LOGIN_PASSWORD_NAME;
            this.label_Password.Text = Properties.Resources.ADDRESSBOOK_LOGIN_PASSWORD_NAME;
            this.label_PasswordConfirm.Text = Properties.Resources.ADDRESSBOOK_CONFIRM_LOGIN_PASSWORD_NAME;

            // One headline sub-form is kept for the life of this form. setParameters writes into
            // it, and buttonHeadLine_Click and getParameters read from it, so it must exist before
            // setParameters runs.
            this.fSettingHeadline = new FormSettingHeadLine();
            this.fSettingHeadline.Initialize(true);
        }

        /// <summary>
        /// 表示パラメータ設定
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="userInfo">アドレス帳情報</param>
        public void setParameters(string ipaddress, Dictionary<ADDRESSBOOK_LIST_ITEM, string> userInfo)
        {
            // Call this once, after construction and before the dialog is shown. Each key is
            // optional, and a missing key leaves its control or field at its default.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            this.ipaddressPC = ipaddress;
            int number = 0;
            // Stored before any control is filled, because setting name.Text and the combo
            // selections below raises change handlers that read userInfoOrg.
            this.userInfoOrg = userInfo;

            //登録番号
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX))
            {
                // TryParse leaves number at 0 for text that is not a number. A RegistrationNo of 0
                // later makes getParameters keep the original index string.
                int.TryParse(userInfo[ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX], out number);
                this.fSettingHeadline.RegistrationNo = number;
            }

            //宛先名称
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.ENTRY_NAME))
            {
                this.name.Text = userInfo[ADDRESSBOOK_LIST_ITEM.ENTRY_NAME];
            }

            //宛先インデックス
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX_NAME))
            {
                this.indexName = userInfo[ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX_NAME];
            }

            //宛先キー表示
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.ENTRY_DISPLAY_NAME))
            {
                this.displayName = userInfo[ADDRESSBOOK_LIST_ITEM.ENTRY_DISPLAY_NAME];
            }

            //見出し1
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1))
            {
                int.TryParse(userInfo[ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1], out number);
                // The entry holds headlines 1-based and the sub-form 0-based. For example "3"
                // becomes 2, and a value that does not parse becomes -1. getParameters and
                // buttonHeadLine_Click add the 1 back.
                this.fSettingHeadline.Index1Headline = number - 1;
            }

            //見出し2
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2))
            {
                int.TryParse(userInfo[ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2], out number);
                this.fSettingHeadline.Index2Headline = number - 1;
            }

            //見出し3
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3))
            {
                int.TryParse(userInfo[ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3], out number);
                this.fSettingHeadline.Index3Headline = number - 1;
            }

            //定型見出し
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ))
            {
                int.TryParse(userInfo[ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ], out number);
                // The regular heading is passed through with no offset, unlike the three headlines
                // above.
                this.fSettingHeadline.IndexRegularHeading = number;
            }

            //保存先パス
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME))
            {
                this.pathNameOrg = userInfo[ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME];
                // The folder name is the last backslash segment. For example "\\host\scan" splits
                // into "", "", "host", "scan", giving "scan". A path with no backslash leaves
                // folderNameOrg empty.
                string[] pathArray = this.pathNameOrg.Split('\\');
                if (pathArray.Length > 1)
                {
                    this.folderNameOrg = pathArray[pathArray.Length - 1];
                }
                bool ret = this.setPathName();
                // The BitVector32 int indexer takes a mask, so mask 10 sets or clears bits 2 and 8
                // together. They are set when setPathName reports no valid setting, which alone
                // enables OK.
                this.changeNeeds[10] = !ret;

                this.label_CurrentSendPath.Text = Properties.Resources.ADDRESSBOOK_CURRENT_VALUE + this.pathNameOrg;
            }

            //プリント認証ユーザアカウント
            if (userInfo.ContainsKey(ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME))
            {
                // Selecting the account here raises comboBoxPCUser_SelectedIndexChanged, which
                // updates the account's change bit. It must therefore run before OK's state is
                // computed below.
                this.setLoginUserName(userInfo[ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME]);

                this.label_CurrentPCUser.Text = Properties.Resources.ADDRESSBOOK_CURRENT_VALUE + userInfo[ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME];
            }
            // Enabled only when at least one change bit is set, and the event handlers re-evaluate
            // this same expression after each edit.
            this.buttonOK.Enabled = this.changeNeeds.Data > 0;

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// 表示用現フォルダ/共有パス設定
        /// </summary>
        /// <returns>有効な設定か?</returns>
        private bool setPathName()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            bool retvalue = false;
            //共有フォルダリストテーブル生成
            this.fs.setSharedFolderListTable();
            //フォルダリストセット
            {
                // The folder list comes from the shared-folder table built just before, so
                // setSharedFolderListTable must run first. The return value is kept unless the
                // original folder is missing from the list.
                retvalue = this.fs.setComboBoxFolderList(this.comboBoxFolder, this.folderNameOrg);
                if (!comboBoxFolder.Items.Contains(folderNameOrg))
                {
                    // The combo is sorted, so Add returns the item's sorted position. Selecting
                    // that position raises comboBoxFolder_SelectedIndexChanged, which rebuilds the
                    // send-path list with the original path selected.
                    int index = comboBoxFolder.Items.Add(folderNameOrg);
                    comboBoxFolder.SelectedIndex = index;
                    retvalue = true;
                }
            }

            this.label_CurrentFolder.Text = Properties.Resources.ADDRESSBOOK_CURRENT_VALUE + this.folderNameOrg;

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);

            return retvalue;
        }

        /// <summary>
        /// プリント認証ユーザアカウント情報定
        /// </summary>
        /// <param name="authUserName">プリント認証ユーザアカウント</param>
        private void setLoginUserName(string authUserName)
        {
            // The session account comes from WmiManager and falls back to the process's domain and
            // user name when it returns nothing.
            string sessionUserName = WmiManager.GetUserName();
            if (string.IsNullOrEmpty(sessionUserName))
            {
                sessionUserName = Environment.UserDomainName + @"\" + Environment.UserName;
            }

            bool isCurrent = false;
            string findCurrent = string.Empty;
            foreach (UserInfo user in UserInfo.GetList("WinNT://" + Environment.MachineName))
            {
                // ParentName and Name are joined with no separator. Both comparisons below use a
                // case-insensitive current-culture match.
                string userName = user.ParentName + user.Name;
                this.comboBoxPCUser.Items.Add(userName);
                // isCurrent becomes true once any listed account matches the session account.
                isCurrent |= sessionUserName.Equals(userName, StringComparison.CurrentCultureIgnoreCase);
                if (authUserName.Equals(userName, StringComparison.CurrentCultureIgnoreCase))
                {
                    findCurrent = userName;
                }
            }

            //set connection user
            if (!isCurrent)
            {
                // The session account is appended when it is not among the local accounts, so it
                // can always be chosen.
                this.comboBoxPCUser.Items.Add(sessionUserName);
            }

            //宛先情報にユーザが登録されていない場合
            if (string.IsNullOrEmpty(findCurrent))
            {
                // A stored account that matches no listed account is still added and selected, so
                // the original value stays visible.
                findCurrent = authUserName;
                this.comboBoxPCUser.Items.Add(authUserName); 
            }

            // Raises comboBoxPCUser_SelectedIndexChanged, which compares the selection with the
            // stored account by exact string equality.
            this.comboBoxPCUser.SelectedItem = findCurrent;
        }

        /// <summary>
        /// 入力パラメータ取得
        /// </summary>
        /// <param name="include_password">パスワードを含むか</param>
        /// <returns>入力パラメータ</returns>
        public Dictionary<ADDRESSBOOK_LIST_ITEM, string> getParameters(bool include_password = true)
        {
            // Builds a new dictionary on every call. All keys are present except the two password
            // keys, which depend on include_password.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            Dictionary<ADDRESSBOOK_LIST_ITEM, string> ret = new Dictionary<ADDRESSBOOK_LIST_ITEM, string>();
            int regNo = fSettingHeadline.RegistrationNo;
            if (regNo == 0)
            {
                //指定がなければ、元の番号を使用
                ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX, userInfoOrg[ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX]);
            }
            else
            {
                // A chosen registration number is zero-padded to five digits, for example 12
                // becomes "00012".
                ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX, String.Format("{0:D5}", regNo));
            }
            ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_NAME, name.Text);
            ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX_NAME, indexName);
            ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_DISPLAY_NAME, displayName);
            
            //見出し1 - 3
            regNo = fSettingHeadline.Index1Headline + 1;
            // Reverses the -1 applied in setParameters, so 2 gives "3" and -1 gives "0".
            ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1, regNo.ToString());
            regNo = fSettingHeadline.Index2Headline + 1;
            ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2, regNo.ToString());
            regNo = fSettingHeadline.Index3Headline + 1;
            ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3, regNo.ToString());

            //定型見出し
            ret.Add(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ, fSettingHeadline.IndexRegularHeading.ToString());

            //保存先パス
            ret.Add(ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME, this.comboBoxSendPath.Text);

            //プリント認証ユーザアカウント
            ret.Add(ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME, this.comboBoxPCUser.Text);
            
            //パスワード
            if (include_password)
            {
                // "1" means the password is to be changed and "2" means it is not.
                ret.Add(ADDRESSBOOK_LIST_ITEM.FOLDER_PASSWORD_CHANGE, this.radioButtonPasswordOn.Checked ? "1" : "2");
                ret.Add(ADDRESSBOOK_LIST_ITEM.FOLDER_PASSWORD, this.password.Text);
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);

            return ret;
        }

        /// <summary>
        /// パスワードの変更 on/off コントロールの状態設定
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void radioButtonPasswordON_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the option on enables both password boxes and shows their hint text. Turning
            // it off clears both boxes.
            bool enabled = this.radioButtonPasswordOn.Checked;
            this.password.Enabled = enabled;
            this.passwordConfirm.Enabled = enabled;

            if (enabled)
            {
                textBox_LeaveCommon(this.password, Properties.Resources.TXT_P3_INITIAL_001, true);
                textBox_LeaveCommon(this.passwordConfirm, Properties.Resources.TXT_P3_INITIAL_002, true);
            }
            else
            {
                this.password.Text = string.Empty;
                this.passwordConfirm.Text = string.Empty;
            }


            // Bit 8192 is 1 << 13 and records that a password change is requested, so choosing
            // "on" alone enables OK.
            int bit = 8192;
            this.changeNeeds[bit] = enabled;
            this.buttonOK.Enabled = this.changeNeeds.Data > 0;
        }

        /// <summary>
        /// OKボタン押下イベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order: name length, display-name update, path length, then
            // password. The first failure returns and leaves the dialog open.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            //宛先名称　文字数オーバー チェック
            if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(name.Text) > Properties.Settings.Default.userNameLength)
            {
                MessageBox.Show(Properties.Resources.ERR_MSG_SEND_FOLDER_NAME_DATA_LIMIT, Properties.Resources.ERR_TITLE_FOLDER_NAME,
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.InfoFormat("{0}", Properties.Resources.ERR_MSG_SEND_FOLDER_NAME_DATA_LIMIT);
                return;
            }

            // The display name is rebuilt from the name only when the name's change bit is set.
            // Otherwise the original display name from setParameters is sent back.
            if (checkItemChange(ADDRESSBOOK_LIST_ITEM.ENTRY_NAME))
            {
                int maxLength = Properties.Settings.Default.userKeyDisplayLength;
                this.displayName = name.Text;

                //SHIFT-JISのバイト数で判定する
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                // Lengths are measured in Shift_JIS bytes, where a full-width character counts two
                // bytes and an ASCII character counts one.
                if (enc.GetByteCount(displayName) > maxLength)
                {
                    // Keeps the longest prefix whose byte count fits. For example, with maxLength
                    // 4 and three full-width characters (6 bytes), prefixes of 2, 4 and 6 bytes
                    // are tested and the first two characters are kept.
                    displayName = new String(displayName.
                        TakeWhile((c, i) => enc.GetByteCount(displayName.Substring(0, i + 1)) <= maxLength).
                        ToArray());
                }
            }

            //パス文字数パラメータのチェック
            if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(comboBoxSendPath.Text) > Properties.Settings.Default.userPathLength)
            {
                // The path is checked by the combo's displayed text, which is the same value
                // getParameters returns.
                MessageBox.Show(Properties.Resources.FOLDER_NAME_LENGTH_ERROR_TEXT, Properties.Resources.ERR_TITLE_PATH,
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.InfoFormat("{0}", Properties.Resources.FOLDER_NAME_LENGTH_ERROR_TEXT);
                return;
            }

            // The password is checked last, and a failure returns without any message from this
            // method.
            if (!checkPassword())
            {
                return;
            }

            // Assigning DialogResult closes the modal dialog, and the caller then reads the values
            // through getParameters.
            this.DialogResult = DialogResult.OK;
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// パスワードのチェックを行う
        /// </summary>
        /// <returns>パスワードに問題なければ:真</returns>
        private bool checkPassword()
        {
            // When the password option is off, no check is made and the result is true.
            if (this.radioButtonPasswordOn.Checked)
            {
                PasswordCheck passwordCheck = new PasswordCheck();
                try
                {
                    // Any exception thrown by PasswordCheck.checkPassword counts as a failed check
                    // and is not rethrown.
                    passwordCheck.checkPassword(this.password.Text, this.passwordConfirm.Text, "password", Properties.Resources.ADDRESSBOOK_PASSWORD_MISMATCH);
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
                }
            }

            return true;
        }

        #region キャンセルボタン押下イベント
        /// <summary>
        /// [キャンセル]ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so the caller sees Cancel.
            LOG.DebugFormat("{0}：cancel", MethodBase.GetCurrentMethod().Name);
            this.Close();
        }
        #endregion

        #region 宛先名称 入力値変更イベント
        /// <summary>
        /// 宛先名称 入力値変更イベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void nameValueChanged(object sender, EventArgs e)
        {
            // Each keystroke compares the whole name with the original value.
            changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM.ENTRY_NAME, name.Text);
        }
        #endregion

        #region パラメータに変更があった場合、OKボタンを活性化する
        /// <summary>
        /// Numeric overload: a stored value that does not parse compares as 0. For example, an
        /// original "00012" parses to 12, so a current value of 12 clears the bit.
        /// </summary>
        private void changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM index, int current)
        {
            int comparison = 0;
            int.TryParse(userInfoOrg[index], out comparison);
            // Each item owns bit 1 << its enum value. userInfoOrg must contain index, or the
            // lookup above throws KeyNotFoundException.
            int bit = 1 << (int)index;
            changeNeeds[bit] = comparison != current;
            this.buttonOK.Enabled = changeNeeds.Data > 0;
        }
        private void changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM index, string currentStr)
        {
            string comparison = userInfoOrg[index];
            int bit = 1 << (int)index;
            // Ordinal, case-sensitive comparison, and two nulls count as equal.
            changeNeeds[bit] = !string.Equals(comparison, currentStr);
            this.buttonOK.Enabled = changeNeeds.Data > 0;
        }
        private bool checkItemChange(ADDRESSBOOK_LIST_ITEM index)
        {
            // Reads the same per-item bit that changeOkButtonEnabled writes.
            int bit = 1 << (int)index;

            return changeNeeds[bit];
        }
        #endregion

        #region 保存先パス 関連処理
        /// <summary>
        /// フォルダリスト 変更イベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void comboBoxFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pathIndex = 0;
            //選択フォルダ取得
            string selItem = (string)comboBoxFolder.SelectedItem;

            // Offers two UNC paths for the chosen folder, one through the stored IP address and
            // one through this machine's DNS host name.
            comboBoxSendPath.Items.Clear();
            comboBoxSendPath.Items.Add(@"\\" + ipaddressPC + @"\" + selItem);
            comboBoxSendPath.Items.Add(@"\\" + Dns.GetHostName() + @"\" + selItem);
            // When the original folder is chosen again, the original path is added if it is
            // missing and then selected.
            if (string.Equals(selItem, folderNameOrg) == true)
            {
                if (comboBoxSendPath.Items.Contains(pathNameOrg) == false)
                {
                    comboBoxSendPath.Items.Add(pathNameOrg);
                }
                //元のパスを選択する
                pathIndex = comboBoxSendPath.Items.IndexOf(pathNameOrg);
            }

            // For any other folder, index 0 is chosen, which is the first path in sorted order.
            // The assignment raises comboBoxSendPath_SelectedIndexChanged.
            comboBoxSendPath.SelectedIndex = pathIndex;
        }

        /// <summary>
        /// 保存先パス 変更イベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void comboBoxSendPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected path is compared with the stored FOLDER_PATH_NAME value to set or clear
            // its change bit.
            changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM.FOLDER_PATH_NAME, (string)comboBoxSendPath.SelectedItem);
        }
        #endregion

        /// <summary>
        /// プリント認証ユーザアカウント フォルダリスト 変更
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void comboBoxPCUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected account is compared with the stored FOLDER_AUTH_USER_NAME value to set
            // or clear its change bit.
            changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM.FOLDER_AUTH_USER_NAME, (string)comboBoxPCUser.SelectedItem);
        }

        /// <summary>
        /// パスワードテキストボックスのフォーカスアウトが発生すると呼び出されるイベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void password_Leave(object sender, EventArgs e)
        {
            // On leaving an empty box, the password hint is shown again.
            textBox_LeaveCommon(this.password, Properties.Resources.TXT_P3_INITIAL_001, true);
        }

        /// <summary>
        /// パスワードテキストボックスのフォーカスインが発生すると呼び出されるイベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void password_Enter(object sender, EventArgs e)
        {
            // On entering, the password hint is removed so typing starts in an empty, masked box.
            textBox_EnterCommon(this.password, Properties.Resources.TXT_P3_INITIAL_001, true);
        }

        /// <summary>
        /// パスワード(確認)テキストボックスのフォーカスアウトが発生すると呼び出されるイベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void passwordConfirm_Leave(object sender, EventArgs e)
        {
            textBox_LeaveCommon(this.passwordConfirm, Properties.Resources.TXT_P3_INITIAL_002, true);
        }

        /// <summary>
        /// パスワード(確認)テキストボックスのフォーカスインが発生すると呼び出されるイベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void passwordConfirm_Enter(object sender, EventArgs e)
        {
            textBox_EnterCommon(this.passwordConfirm, Properties.Resources.TXT_P3_INITIAL_002, true);
        }

        /// <summary>
        /// テキストボックスのフォーカスアウトが発生すると呼び出される共通処理
        /// </summary>
        /// <param name="textBoxObj"></param>
        /// <param name="initialStr"></param>
        /// <param name="passwordUse"></param>
        internal static void textBox_LeaveCommon(System.Windows.Forms.TextBox textBoxObj, string initialStr, bool passwordUse)
        {
            // Real input is kept. Only empty text or text equal to the hint is replaced with the
            // hint.
            if (!string.IsNullOrEmpty(textBoxObj.Text) && !textBoxObj.Text.Equals(initialStr))
            {
                return;
            }

            textBoxObj.Text = initialStr;
            // The hint is drawn in grey italics. Setting PasswordChar to '\0' below turns masking
            // off so the hint can be read.
            textBoxObj.Font = new Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Italic);

            textBoxObj.ForeColor = Color.FromArgb(195, 195, 195);

            if (passwordUse)
            {
                textBoxObj.PasswordChar = '\0';
            }
        }

        /// <summary>
        /// テキストボックスのフォーカスインが発生すると呼び出される共通処理
        /// </summary>
        /// <param name="textBoxObj"></param>
        /// <param name="initialStr"></param>
        /// <param name="passwordUse"></param>
        internal static void textBox_EnterCommon(System.Windows.Forms.TextBox textBoxObj, string initialStr, bool passwordUse)
        {
            // Only the hint text is cleared, so input the user already typed stays untouched.
            if (!textBoxObj.Text.Equals(initialStr))
            {
                return;
            }

            textBoxObj.Text = string.Empty;
            textBoxObj.Font = new Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular);

            textBoxObj.ForeColor = Color.Black;

            if (passwordUse)
            {
                textBoxObj.PasswordChar = '*';
            }
        }

        /// <summary>
        /// 見出し設定押下イベント
        /// </summary>
        /// <param name="sender">イベントの発行オブジェクト</param>
        /// <param name="e">イベント引数の格納</param>
        private void buttonHeadLine_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

            // After SetHeadLine returns, the sub-form's current values are compared with the
            // original entry.
            fSettingHeadline.SetHeadLine(this);
            // A RegistrationNo of 0 means no number was chosen, so the index bit keeps its
            // previous state.
            if (fSettingHeadline.RegistrationNo > 0)
            {
                changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM.ENTRY_INDEX, fSettingHeadline.RegistrationNo);
            }

            // Adds 1 to each 0-based headline so it compares against the 1-based stored strings.
            // For example, a stored "2" read back as 1 gives 2 again and clears the bit.
            changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_1, fSettingHeadline.Index1Headline + 1);
            changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_2, fSettingHeadline.Index2Headline + 1);
            changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_3, fSettingHeadline.Index3Headline +1);
            changeOkButtonEnabled(ADDRESSBOOK_LIST_ITEM.ENTRY_TAG_INFO_FREQ, fSettingHeadline.IndexRegularHeading);

            LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }
}
