/*
 * Runs the wizard's execute step: it checks that a supported device answers at the entered IPv4
 * address and that SMB passes the firewall check, connects to the device and checks the chosen
 * address book registration number, creates or reuses a shared folder with share and NTFS
 * permissions for the login user (and Everyone when no password is given), then registers the
 * destination in the device address book. executeCreateFolderAddressBook drives these steps in
 * that order, stops at the first failure, and writes the outcome to the finish page through
 * setFinishPage and setReportCreateFolderAddressMsg. executeAddressbook keeps the registration
 * number the device answers in the registrationNumber field, and the finish report reads it back
 * later. The ErrorCode enum carries results between the check, connection and registration steps.
 * A single MachineControl connection serves both the number check and the final registration and
 * is disposed at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using System.DirectoryServices.AccountManagement;


namespace CreateFolder
{
    /// <summary>セットアップウィザードを起動するWizardForm クラス</summary>
    public partial class FormWizard : Form
    {
        /// <summary>
        /// Builds the multi-line result report into one StringBuilder and assigns it to reportLabel
        /// once at the end. The report covers the shared folder, the login, the address book entry
        /// and, on the finish page only, the SMB and blank password settings. finishFlg true means
        /// the finish page after a completed registration, so the number comes from the device
        /// answer; false means a preview built from the form values. cmbP4FolderPath must have a
        /// selection, because SelectedItem.ToString() is called on it.
        /// </summary>
        private void setReportCreateFolderAddressMsg(bool finishFlg, Label reportLabel)
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

            StringBuilder stringbuilder = new StringBuilder();

#region [実行結果 レポート]
            //-----------------------------------------------------------------------
            // 実行結果 レポート
            //-----------------------------------------------------------------------
            //
            // 自動実行で行った設定
            //   * 共有フォルダ
            //      共有フォルダ名         : xxxx
            //      共有フォルダのパス     : c:\⊿xxxx⊿
            //
            stringbuilder.AppendFormat("{0}\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_01_13);
            // The share name comes from the new folder text box when a new folder is being
            // created, otherwise from the existing share picked in cmbP2Folder. For an existing
            // share the path below is looked up by that name through fs instead of being read from
            // the form.
            string shareName = (createNewFolderRadioButton.Checked ? textBoxFolderName.Text : cmbP2Folder.Text);
            //共有フォルダ名の出力
            stringbuilder.AppendFormat ("  {0}\t{1}\n", CreateFolder.Properties.Resources.ITEM_SHARE_FOLDER_NAME, shareName);
            //新規作成の場合は作成場所、既存フォルダの場合は共有フォルダのパスを出力
            string shareFolderPath = (createNewFolderRadioButton.Checked ? textBoxFolderPath.Text : fs.getSharedFolderPath(shareName, false));
            //共有フォルダパスの出力
            stringbuilder.AppendFormat("  {0}\t\t{1}\n\n", CreateFolder.Properties.Resources.ITEM_DEST_SHARE_FOLDER, shareFolderPath);
            //
            // * ログイン情報
            //      ログインユーザ名       : xxxx
            //      ログインパスワード     : (設定した任意のパスワード) / (初期値のパスワード)
            //
            stringbuilder.AppendFormat("{0}\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_04_13);
            //ログインユーザ名の出力
            stringbuilder.AppendFormat("  {0}\t\t{1}\n", CreateFolder.Properties.Resources.ITEM_USER_NAME, cmbP3UserName.Text);
            //ログインパスワードの出力
            if (textBoxP3Pass.Text.Equals(CreateFolder.Properties.Resources.TXT_P3_INITIAL_001))
            {
                // When the password box still holds the TXT_P3_INITIAL_001 resource text the
                // report shows message 06A, and any other text shows 06B, so the typed password
                // itself is never written into the report.
                stringbuilder.AppendFormat("  {0}\n\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_06A_13);
            }
            else
            {
                stringbuilder.AppendFormat("  {0}\n\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_06B_13);
            }
            
            // * アドレス帳登録
            //      (連携先機種) に以下のアドレス情報をアドレス帳登録モードで新規追加しました
            //      登録番号：   xxx
            //      名前        ：       xxx
            //      機種名      ：       xxx
            //      フォルダパス：       xxx
            //      見出し１   ：       xxx 
            //      見出し２   ：       xxx
            //      見出し３   ：       xxx
            //      頭紙登録     ：
            //
            stringbuilder.AppendFormat("{0}\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_07_13);
            string wkNo = String.Empty;
            // registrationNumber holds the first field stored by executeAddressbook, still wrapped
            // in one character at each end, and Substring(1, Length - 2) drops those two. For
            // example, '00004' (7 characters) gives Substring(1, 5) = 00004, so the value needs at
            // least 2 characters. In the preview branch a RegistrationNo of 0 means no number is
            // used and is shown as REGISTRATION_NUMBER_NOT_USE.
            if (finishFlg)
            {
                //終了ページ出力の場合は入力値
                wkNo = this.registrationNumber.Substring(1, this.registrationNumber.Length - 2);
            }
            else
            {
                //レポート出力の場合はフォームの値
                wkNo = ( this.fSettingHeadline.RegistrationNo == 0)? CreateFolder.Properties.Resources.REGISTRATION_NUMBER_NOT_USE : this.fSettingHeadline.RegistrationNo.ToString();
            }
            //登録番号出力
            stringbuilder.AppendFormat("{0}\t{1}\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_00_13, wkNo);
            //拠点名の出力
            stringbuilder.AppendFormat("  {0}\t{1}\n", CreateFolder.Properties.Resources.ITEM_ADDRESS_NAME, this.textP4Destination.Text);
            // The device is shown by displayedContents when that is set, otherwise by its IP
            // address in mfpIpAddr.
            string value = string.IsNullOrEmpty(this.displayedContents) ? this.mfpIpAddr : this.displayedContents;
            //機種名の出力
            stringbuilder.AppendFormat("  {0}\t{1}\n", CreateFolder.Properties.Resources.ITEM_MACHINE, value);
            //フォルダパスの出力
            stringbuilder.AppendFormat("  {0}{1}\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_10_13, this.cmbP4FolderPath.SelectedItem.ToString());
            //設定した見出しの出力
            stringbuilder.AppendFormat("    {0}\n", CreateFolder.Properties.Resources.SETTING_HEADLINE);
            // The three headline strings and the regular heading are copied from the
            // fSettingHeadline form as they are, even when empty.
            stringbuilder.AppendFormat("        {0}:\t{1}\n", CreateFolder.Properties.Resources.TITLE_01, fSettingHeadline.Str1Headline);
            stringbuilder.AppendFormat("        {0}:\t{1}\n", CreateFolder.Properties.Resources.TITLE_02, fSettingHeadline.Str2Headline);
            stringbuilder.AppendFormat("        {0}:\t{1}\n", CreateFolder.Properties.Resources.TITLE_03, fSettingHeadline.Str3Headline);
            stringbuilder.AppendFormat("        {0}:\t{1}\n\n", CreateFolder.Properties.Resources.TITLE_ADD_TO_FREQ, fSettingHeadline.StrRegularHeading);

            //終了ページ出力の場合は追加で下記2点を出力
            if (finishFlg)
            {
                //自動実行で行った設定
                //   + 共有フォルダと機種との接続                         : する/しない
                //   + 接続制限の解除                                     : する/しない
                //
                stringbuilder.AppendFormat("{0}\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_11_13);
                //共有フォルダと機種との接続
                //SMB状態
                string smbEnabled = "-";
                //ブランクパスワード許可状態
                string baEnabled = "-";

                //SMB状態取得
                if (FormSetup.SmbOpened )
                {
                    // SmbOpened and BlankPasswordAllowed are static flags read from FormSetup.
                    // Each report line shows DO_DO when its flag is true and keeps "-" otherwise.
                    smbEnabled = CreateFolder.Properties.Resources.DO_DO;
                }
                //ブランクパスワード許可状態
                if (FormSetup.BlankPasswordAllowed)
                {
                    baEnabled = CreateFolder.Properties.Resources.DO_DO;
                }
                //共有フォルダと機種との接続出力
                stringbuilder.AppendFormat("  {0}\t{1}\n", CreateFolder.Properties.Resources.STATE_RELEASING_CONNECTION_RESTRICTION_SHARE_FOLDER, smbEnabled);
                //接続制限の解除を行うかの出力
                stringbuilder.AppendFormat("  {0}\t{1}\n\n", CreateFolder.Properties.Resources.SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_13_13, baEnabled);
            }
            // The label text is replaced rather than appended to, so a report left over from an
            // earlier run is overwritten.
            reportLabel.Text = stringbuilder.ToString();

#endregion

            LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// 共有フォルダのパスを取得する
        /// </summary>
        /// <param name="name">共有名</param>
        /// <returns>パス</returns>
        private string getSharedFolderPath(string name)
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
            // Returns an empty string both when no share matches and when the query fails, so the
            // result alone does not tell a missing share from a WMI error.
            string ret = string.Empty;
            //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
            //現在の状況を取得
            //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
            try
            {
                // Queries WMI's Win32_Share class for the shares of the local machine; the results
                // are enumerated only inside the using block, while the searcher is still alive.
                using (var searcher = new ManagementObjectSearcher("SELECT * FROM win32_share"))
                {
                    var folders = searcher.Get()
                                          .Cast<ManagementObject>()
                                          .Select(x => new { Name = x["Name"], Path = x["Path"] });
                    // The first share whose name equals the argument, ignoring case under the
                    // current culture, wins; for example, asking for "scan" matches a share named
                    // "SCAN". A share whose Path is null yields null rather than an empty string.
                    foreach (var folder in folders)
                    {
                        //大文字、小文字を区別しない
                        if (String.Equals((string)folder.Name, name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ret = (string)folder.Path;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user in a message box and also logged, and the method
                // then returns normally with the empty result.
                MessageBox.Show("******\n" + e.ToString() + "\n*****");
                LOG.ErrorFormat("{0}：！！！ 共有フォルダー確認でエラー  \n" + e.ToString() + "\n*******************************", System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
            return ret;
        }

        /// <summary>Result of the checks and steps of the destination registration</summary>
        public enum ErrorCode
        {
            /// <summary>Success (the device answers over HTTPS)</summary>
            NOERROR,
            /// <summary>Error</summary>
            ERROR,
            /// <summary>Stopped by the user (registration number in use, revise chosen)</summary>
            ABORT,
            /// <summary>Could not connect to the device</summary>
            CONNECTION_ERROR,
            /// <summary>Device login refused</summary>
            WIM_1EH3_MATCH_CERTIFICATION_FAILED,
            /// <summary>No device address</summary>
            ADRESS_EMPTY,
            /// <summary>The device address is not an IPv4 address</summary>
            ADRESS_FORMAT_ERROR,
            /// <summary>No device answers at the address</summary>
            MFP_NOT_FOUND,
            /// <summary>The device is not supported</summary>
            MFP_NOT_SUPPORTED,
            /// <summary>Success, the device answers over HTTP only</summary>
            NOERROR_HTTP_ONLY
        }

        /// <summary>
        /// Runs the whole execute step and returns its final ErrorCode; it returns NOERROR only
        /// when the check, the device connection, the folder creation and the address book
        /// registration all succeed. Every path ends in the finally block, which disposes the
        /// device connection, clears the progress label and bar, and restores the cursor, so the
        /// page is left idle whether the method returns, fails or throws.
        /// </summary>
        public async Task<ErrorCode> executeCreateFolderAddressBook()
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            /** =========================================================================================
             * 共有フォルダの作成実行
             *
             * 実行時は同期 (async) 処理とすること
             *           →同期処理中 (連携先へのコネクション作成中) は、実行ボタンを非活性化する
             *             さもなくないと、実行中に連携先へアクセスが重なる結果、WIM_ERROR_208 エラーが発生する
             * ===========================================================================================
             */
            MachineControl mc = null;
            ErrorCode rslt = ErrorCode.NOERROR;
            // Results of an earlier run are cleared from the finish labels and from the link areas
            // of labelP7Finish first, because later steps set these only on some paths.
            labelP7Finish.Text = string.Empty;
            labelP7Finish.Links.Clear();
            labelP7Report.Text = string.Empty;
            // 直接登録手順リンクメッセージ
            string directRegistLinkMsg = string.Format("{0}\n{1}",
                CreateFolder.Properties.Resources.DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_01,
                CreateFolder.Properties.Resources.DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_02);
            try
            {
                // The wait cursor stays in place until the finally block resets it.
                Cursor = Cursors.WaitCursor;

                // 入力チェック
                rslt = await checkAddressbook(this.mfpIpAddr, labelP7Report);
                // Only ERROR stops the run here; NOERROR and NOERROR_HTTP_ONLY both pass, and
                // which of the two arrived decides httpsFlg below. checkAddressbook has already
                // written the error details to labelP7Report, so setFinishPage gets an empty
                // report text and leaves them in place.
                if (rslt == ErrorCode.ERROR)
                {
                    setFinishPage(CreateFolder.Properties.Resources.EXE_RESULT_MSG_ERROR_REGIST_ADDRESS, string.Empty, directRegistLinkMsg, string.Empty);
                    LOG.DebugFormat("{0}：end4", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                    return ErrorCode.ERROR;
                }
                // MFPログイン情報を生成
                string outMfpPass = string.Empty;
                // The device gets an empty password when the box still shows the
                // TXT_P3_INITIAL_001 resource text; any other text is sent as typed.
                if (!this.textBoxP3Pass.Text.Equals(CreateFolder.Properties.Resources.TXT_P3_INITIAL_001))
                {
                    outMfpPass = this.textBoxP3Pass.Text;
                }
                //宛先登録処理
                //  SMBを有効にする
                FormSetup formSetup = new FormSetup();
                // SMB is enabled on this machine before the device is contacted; this FormSetup
                // instance is used only for that call.
                formSetup.enableSMB();

                // httpsFlg is true only when checkAddressbook returned NOERROR and false for
                // NOERROR_HTTP_ONLY. folderPath needs a selection in cmbP4FolderPath, otherwise
                // SelectedItem.ToString() throws into the catch below.
                SettingItemsSetupAddress setting = new SettingItemsSetupAddress()
                {
                    host = this.mfpIpAddr,
                    adminName = "admin",
                    passwd = "",
                    httpsFlg = (rslt == ErrorCode.NOERROR),
                    addressName = this.textP4Destination.Text,
                    authUserName = this.cmbP3UserName.Text,
                    authPassword = outMfpPass,
                    folderPath = cmbP4FolderPath.SelectedItem.ToString(),
                    firstFlg = true
                };

                // One connection object serves the number check inside the loop and the final
                // registration after it, and it is disposed only in finally.
                mc = new MachineControl(machineLang);

                // Each pass reconnects and checks the current registration number. The loop ends
                // on a connection failure, when no number is used (0), when the check passes, or
                // when SetHeadLine turns the number to 0; if the number is in use and SetHeadLine
                // leaves a new non-zero number, another pass runs. For example, if number 5 is in
                // use and is changed to a free 7, there are two passes and rslt ends as NOERROR.
                do {
                    // WI/M 送信処理
                    setting.registrationNo = fSettingHeadline.RegistrationNo;

                    // 機種情報取得
                    //WIMコネクション接続
                    MACHINE_CONTROL_RESULT wimResult = await mc.executeWimConnect(setting, labelP6Execute, progressBar1, 9, null, false);
                    if (wimResult != MACHINE_CONTROL_RESULT.SUCCESS)
                    {
                        LOG.DebugFormat("{0}：executeWimConnect() Failed.\n", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                        // MACHINE_CONTROL_RESULT.ERROR is reported as a refused login, and any
                        // other non-success result as a connection error.
                        rslt = wimResult == MACHINE_CONTROL_RESULT.ERROR ? ErrorCode.WIM_1EH3_MATCH_CERTIFICATION_FAILED : ErrorCode.CONNECTION_ERROR;
                        break;
                    }

                    // 登録番号の使用が選択されていなければ終了
                    if (fSettingHeadline.RegistrationNo == 0)
                    {
                        rslt = ErrorCode.NOERROR;
                        break;
                    }

                    // 見出し登録
                    rslt = await executeAddressbook(mc, setting, labelP7Report, true);
                    // Any result other than ABORT ends the loop, so a passed check leaves rslt as
                    // NOERROR here.
                    if (rslt != ErrorCode.ABORT)
                    {
                        break;
                    }
                    // 見出し情報変更
                    fSettingHeadline.SetHeadLine(this);
                    LOG.DebugFormat("{0}：New Registration No. = {1}\n", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, fSettingHeadline.RegistrationNo);
                    // If the revised settings drop the number, setting.registrationNo is cleared
                    // too and the loop exits with NOERROR, so registration continues without a
                    // number.
                    if (fSettingHeadline.RegistrationNo == 0)
                    {
                        setting.registrationNo = 0;
                        //登録番号を使用しない場合は正常として続行する
                        rslt = ErrorCode.NOERROR;
                    }
                } while (fSettingHeadline.RegistrationNo != 0);
                // Any failure from the loop ends the run here, before any folder is created, so a
                // failed device connection leaves the file system untouched.
                if (rslt != ErrorCode.NOERROR)
                {
                    // 直接登録手順リンクメッセージ制御
                    if (rslt == ErrorCode.ABORT)
                    {
                        // 宛先登録処理中断
                        setFinishPage(CreateFolder.Properties.Resources.EXE_RESULT_MSG_ERROR_REGIST_ADDRESS, String.Empty, String.Empty, CreateFolder.Properties.Resources.TEXT_STOP_EXECUTE);
                    }
                    else
                    {
                        // Other failures offer the direct registration help link instead of the
                        // stop text.
                        setFinishPage(CreateFolder.Properties.Resources.EXE_RESULT_MSG_ERROR_REGIST_ADDRESS, String.Empty, directRegistLinkMsg, String.Empty);
                    }
                    return rslt;
                }

                //共有フォルダ・ディレクトリを作成
                string shareFolderName = createNewFolderRadioButton.Checked ? textBoxFolderName.Text : cmbP2Folder.Text;
                // An empty path tells executeCreateFolder to reuse the existing share named in
                // cmbP2Folder instead of creating a directory.
                string shareFolderPath = createNewFolderRadioButton.Checked ? textBoxFolderPath.Text : string.Empty;

                // The folder step runs only after the device check succeeded. On failure its error
                // text is already in labelP7Finish, and that text is passed on as the report.
                if (!executeCreateFolder(shareFolderName, shareFolderPath, this.cmbP3UserName.Text, this.textBoxP3Pass.Text, labelP7Finish))
                {
                    // 結果画面へ遷移
                    setFinishPage(CreateFolder.Properties.Resources.MSG_FAILED_CREATION_SHARE_FOLDER +"\n", string.Empty, directRegistLinkMsg, labelP7Finish.Text);
                    LOG.DebugFormat("{0}：end3", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                    return ErrorCode.ERROR;
                }

                // The shared folder list held by fs is refreshed because a new share may have just
                // been added.
                fs.setSharedFolderListTable();

                // 見出し画面の設定
                setting.headlineIndex1 = fSettingHeadline.Index1Headline;
                // The headline and regular heading indexes are set only now, for the real
                // registration; the check passes in the loop ran before these were set.
                setting.headlineIndex2 = fSettingHeadline.Index2Headline;
                setting.headlineIndex3 = fSettingHeadline.Index3Headline;
                setting.regularHeadingIndex = fSettingHeadline.IndexRegularHeading;

                // アドレス帳への登録
                rslt = await executeAddressbook(mc, setting, labelP7Report, false);
                string linkMessage = CreateFolder.Properties.Resources.FOLDER_SEND_PROCEDURE_LINK_MESSAGE;
                // executeAddressbook with checkOnly false stores the device's entry number in
                // registrationNumber, and the finish report below reads it, so the report must
                // come after the registration.
                if (rslt == ErrorCode.NOERROR)
                {
                    //正常終了
                    setFinishPage(CreateFolder.Properties.Resources.EXE_RESULT_MSG_SUCCESS, linkMessage, string.Empty, string.Empty);
                    setReportCreateFolderAddressMsg(true, labelP7Report);
                    LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                    return rslt;
                }
                else
                {
                    //アドレス帳登録エラー
                    setFinishPage(CreateFolder.Properties.Resources.EXE_RESULT_MSG_ERROR_REGIST_ADDRESS, string.Empty, directRegistLinkMsg, string.Empty);
                }
                LOG.DebugFormat("{0}：end2", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                // A failed final registration returns ERROR even though the shared folder has
                // already been created and given permissions.
                return ErrorCode.ERROR;
            }
            catch (Exception err)
            {
                // Exceptions thrown by the device calls, and by any step that does not handle its
                // own errors, end up here; executeCreateFolder and checkAddressbook catch their
                // own.
                string errmsg = err.Message;
                LOG.ErrorFormat("{0}：共有フォルダの作成＆アドレス帳登録エラー\n" + err.ToString() + "\n*******************************", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

                LOG.ErrorFormat("{0}：Message\n" + errmsg + "\n*******************************", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                if (!string.IsNullOrEmpty(errmsg))
                {
                    // A message containing the WIM_ERROR_DETECT resource text has its first
                    // WIM_ERROR_DETECT.Length characters removed and is then shown in a message
                    // box and on the report. An empty message gets the generic ERR_MSG_FATAL_RETRY
                    // text instead.
                    if (errmsg.IndexOf(CreateFolder.Properties.Resources.WIM_ERROR_DETECT) >= 0)
                    {
                        errmsg = errmsg.Substring(CreateFolder.Properties.Resources.WIM_ERROR_DETECT.Length);
                        MessageBox.Show (errmsg, CreateFolder.Properties.Resources.ERR_TITLE_REGIST_ADDR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        labelP7Report.Text = errmsg;
                    }
                }
                else
                {
                    labelP7Report.Text = CreateFolder.Properties.Resources.ERR_MSG_FATAL_RETRY;
                }
                // As in the other failure paths, the send help link is hidden and the direct
                // registration link is shown, but here they are set directly rather than through
                // setFinishPage.
                linkLabelP7HelpSend.Visible = false;
                // リンクメッセージの表示制御
                linkLabelP7HelpRegist.Text = directRegistLinkMsg;
                linkLabelP7HelpRegist.Visible = true;
                return ErrorCode.ERROR;
            }
            finally
            {
                if (mc != null)
                {
                    mc.Dispose();
                    mc = null;
                }
                // Clears the progress text and bar that were passed to executeWimConnect.
                labelP6Execute.Text = string.Empty;
                progressBar1.Value = 0;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// FinishPage表示制御
        /// </summary>
        /// <param name="stateMsg">状態メッセージ</param>
        /// <param name="operationOrder">操作順序ガイドリンクメッセージ</param>
        /// <param name="helpMsg">ヘルプリンクメッセージ</param>
        /// <param name="reportMsg">レポートメッセージ</param>
        private void setFinishPage(string stateMsg, string operationOrder, string helpMsg, string reportMsg)
        {
            // An empty stateMsg or reportMsg leaves the current label text unchanged, while an
            // empty link message hides its link. The early error return in
            // executeCreateFolderAddressBook relies on this to keep the report text written by
            // checkAddressbook.
            if (!string.IsNullOrEmpty(stateMsg))
            {
                // 状態メッセージ
                this.labelP7_comment.Text = stateMsg;
            }
            // 操作順序ガイドリンクメッセージ
            this.linkLabelP7HelpSend.Visible = !string.IsNullOrEmpty(operationOrder);
            if (this.linkLabelP7HelpSend.Visible)
            {
                this.linkLabelP7HelpSend.Text = operationOrder;
            }
            // ヘルプリンクメッセージ
            this.linkLabelP7HelpRegist.Visible = !string.IsNullOrEmpty(helpMsg);
            if (this.linkLabelP7HelpRegist.Visible)
            {
                this.linkLabelP7HelpRegist.Text = helpMsg;
            }
            if (!string.IsNullOrEmpty(reportMsg))
            {
                // レポート
                this.labelP7Report.Text = reportMsg;
            }
        }

        /// <summary>
        /// TroubleShootFinishPage表示制御
        /// </summary>
        /// <param name="stateMsg">状態メッセージ</param>
        /// <param name="operationOrder">操作順序ガイドリンクメッセージ</param>
        /// <param name="helpMsg">ヘルプリンクメッセージ</param>
        /// <param name="reportMsg">レポートメッセージ</param>
        private void setTroubleShootFinishPage(string stateMsg, string operationOrder, string helpMsg, string reportMsg)
        {
            // Follows the same rules as setFinishPage for the troubleshooting finish page, and in
            // addition always sets the complete heading and shows both the top and end buttons.
            this.label_TRP10Head.Text = CreateFolder.Properties.Resources.FORM_WIZARD_COMPLETE;
            if (!string.IsNullOrEmpty(stateMsg))
            {
                // 状態メッセージ
                this.label_TRP10_comment.Text = stateMsg;
            }
            // 操作順序ガイドリンクメッセージ
            this.linkLabelTRP10HelpSend.Visible = !string.IsNullOrEmpty(operationOrder);
            if (this.linkLabelTRP10HelpSend.Visible)
            {
                this.linkLabelTRP10HelpSend.Text = operationOrder;
            }
            // ヘルプリンクメッセージ
            this.linkLabelTRP10HelpRegist.Visible = !string.IsNullOrEmpty(helpMsg);
            if (this.linkLabelTRP10HelpRegist.Visible)
            {
                this.linkLabelTRP10HelpRegist.Text = helpMsg;
            }
            if (!string.IsNullOrEmpty(reportMsg))
            {
                // レポート
                this.label_TRP10Report.Text = reportMsg;
            }
            // 前に戻るボタンを表示
            btnTRP10Top.Visible = true;
            btnTRP10End.Visible = true;
        }

        /// <summary>共有フォルダーを作成、登録を行う</summary>
        /// <param name="pFolderName">フォルダ名</param>
        /// <param name="pFolderPath">フォルダパス</param>
        /// <param name="pLoginUserName">ログイン時のユーザ名</param>
        /// <param name="password">ユーザパスワード</param>
        /// <param name="reportLabel">エラー内容を表示するラベル</param>
        /// <returns>true = 正常終了、false = エラー</returns>
        private bool executeCreateFolder(string pFolderName, string pFolderPath, string pLoginUserName, string password, LinkLabel reportLabel)
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
            // Returns false either when createShareFolder fails, in which case its message is
            // already on reportLabel, or when anything throws, in which case reportLabel is set to
            // ERR_MSG_CREATE_FOLDER. A non-empty pFolderPath creates a new folder and share; an
            // empty one reuses the existing share and keeps its current users.
            List<ShareFolderManager.ShareUser> currentUsers = null;
            string wPath = String.Empty;
            string accessPath = String.Empty;
            bool results = true;

            try
            {
                if (!String.IsNullOrEmpty(pFolderPath))
                {
                    wPath = getPathFromWindowsName(pFolderPath);
                    // A trailing backslash is added only when missing. If getPathFromWindowsName
                    // returns C:\Data or C:\Data\, wPath becomes C:\Data\, and with pFolderName
                    // Scan the accessPath is C:\Data\Scan.
                    wPath += (wPath.EndsWith("\\")) ? String.Empty : "\\";
                    accessPath = wPath + pFolderName;

                    // フォルダー作成
                    if (!createShareFolder(pFolderName, wPath, reportLabel))
                    {
                        return false;
                    }
                }
                else
                {
                    // For an existing share, the NTFS rights below go to the path found by share
                    // name, and its current share users are read first so they can be kept.
                    accessPath = fs.getSharedFolderPath(pFolderName, false);
                    //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                    //すでに共有に設定されているユーザを取得
                    //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                    currentUsers = ShareFolderManager.GetFolderCurrentUsers(pFolderName);
                }

                //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                //新規登録ユーザの追加
                //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                List<ShareFolderManager.ShareUser> newShareUsers = new List<ShareFolderManager.ShareUser>();
                //既存登録設定を保持
                if (currentUsers != null)
                {
                    // Existing entries are copied so that the list passed to ChangeStatus holds
                    // the old users as well as the new ones.
                    foreach (ShareFolderManager.ShareUser su in currentUsers)
                    {
                        newShareUsers.Add(su);
                    }
                }

                //増設ユーザ（変更で共有）
                ShareFolderManager.ShareMode mode = ShareFolderManager.ShareMode.SHARE_CHANGE;
                // The login user gets change-level share access. addShareUser replaces any
                // existing entry for the same account, ignoring case, so the user ends up listed
                // once with this mode.
                ShareFolderManager.ShareUser shu = new ShareFolderManager.ShareUser();
                shu.ShareMode = mode;
                shu.AccountName = pLoginUserName;
                shu.AceType = AceType.AccessAllowed ;
                // ログイン情報と同じユーザ情報を登録済みの場合は削除する
                addShareUser(shu, newShareUsers);

                // With no password, or with the box still showing the TXT_P3_INITIAL_001 resource
                // text, Everyone is also added with full share access; the same test is repeated
                // below for the NTFS rights.
                if (string.IsNullOrEmpty(password) || password.Equals(CreateFolder.Properties.Resources.TXT_P3_INITIAL_001))
                {
                    //パスワードを入力しない場合、全員共有を追加
                    mode = ShareFolderManager.ShareMode.SHARE_FULL;
                    shu = new ShareFolderManager.ShareUser();
                    shu.ShareMode = mode;
                    shu.AccountName = "Everyone";
                    shu.AceType = AceType.AccessAllowed;
                    // ログイン情報と同じユーザ情報を登録済みの場合は削除する
                    addShareUser(shu, newShareUsers);
                }
                // The share's user list is applied in one call after both possible additions, and
                // before the NTFS rights on accessPath are added.
                ShareFolderManager.ChangeStatus(pFolderName, newShareUsers.ToArray());

                //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                //フルコントロールの権限を指定
                //      1. ログイン情報のユーザ:フルコントロール　※パスワードの有無に関わらず設定
                //      2. Everyone :フルコントロール　※パスワードなしの場合のみ設定
                //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                //共有フォルダに権限を設定する
                ShareFolderManager.AddUsersAndPermissions(accessPath, pLoginUserName, FileSystemRights.FullControl, AccessControlType.Allow);
                // パスワードが未入力の場合はEveryoneにもフルコントロールを設定
                if (string.IsNullOrEmpty(password) || password.Equals(CreateFolder.Properties.Resources.TXT_P3_INITIAL_001))
                {
                    //共有フォルダに権限を設定する
                    ShareFolderManager.AddUsersAndPermissions(accessPath, "Everyone", FileSystemRights.FullControl, AccessControlType.Allow);
                }
                // wPath is empty in this log line when an existing share was reused.
                LOG.InfoFormat("{0}：〇〇〇 共有フォルダー作成完了  \n共有フォルダー名：{1}\n作成場所：{2}", System.Reflection.MethodBase.GetCurrentMethod().Name, pFolderName, wPath);
            }
            catch (Exception err)
            {
                Console.Out.WriteLine(err.ToString());
                LOG.ErrorFormat("{0}：！！！ 共有フォルダー作成エラー  \n" + err.ToString() + "\n*******************************", System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Any exception, including the one createShareFolder throws for an unexpected
                // share result or one from Directory.CreateDirectory, replaces the label text with
                // ERR_MSG_CREATE_FOLDER.
                reportLabel.Text = CreateFolder.Properties.Resources.ERR_MSG_CREATE_FOLDER;
                results = false;
            }

            LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
            return results;
        }

        /// <summary>
        /// 共有に設定しているユーザ情報にユーザ情報が存在していたら削除する
        /// </summary>
        /// <param name="newUser">設定するユーザ</param>
        /// <param name="shareUsers">共有に登録しているユーザ</param>
        private void addShareUser(ShareFolderManager.ShareUser newUser, List<ShareFolderManager.ShareUser> shareUsers) {
            // Removes at most one entry with the same account name, ignoring case, then appends
            // newUser at the end. The break right after Remove keeps the foreach valid, because a
            // List changed during enumeration throws on the next step. For example, the list
            // [UserA, userb] with new user USERB becomes [UserA, USERB].
            foreach (ShareFolderManager.ShareUser shu in shareUsers)
            {
                if (String.Equals(newUser.AccountName, shu.AccountName, StringComparison.CurrentCultureIgnoreCase))
                {
                    //削除する
                    shareUsers.Remove(shu);
                    break;
                }
            }

            //ユーザを追加
            shareUsers.Add(newUser);

        }

        /// <summary>共有フォルダーを作成、登録を行う</summary>
        /// <param name="folderName">フォルダ名</param>
        /// <param name="folderPath">フォルダパス</param>
        /// <param name="reportLabel">エラー内容を表示するラベル</param>
        /// <returns>true = 正常終了、false = エラー</returns>
        private bool createShareFolder(string folderName, string folderPath, LinkLabel reportLabel)
        {
            //結果：true = 正常終了、false = なんらかのエラー
            bool results = false;
            //フォルダパスの作成
            string accessPath = folderPath + folderName;
            //フォルダの作成
            System.IO.Directory.CreateDirectory(accessPath);
            // Directory.CreateDirectory does not fail when the folder already exists, and any
            // exception it throws is caught in executeCreateFolder, not here. The folder is then
            // shared under folderName with an empty user list, and the caller applies the users
            // later through ChangeStatus. On DUPLICATE_SHARE or INVALID_NAME the directory created
            // above stays in place.
            LOG.InfoFormat("{0}：フォルダ作成完了 … {1}", System.Reflection.MethodBase.GetCurrentMethod().Name, accessPath);
            //フォルダを共有設定
            ShareFolderManager.ErrorCode err = ShareFolderManager.shareFolderAdd(accessPath, folderName, "", new ShareFolderManager.ShareUser[]{});
            //共有登録時のエラーを判定する
            switch (err)
            {
                // Only SUCCESS returns true; the two known failures return false with a message on
                // reportLabel, and any other result throws.
                case ShareFolderManager.ErrorCode.SUCCESS:
                    LOG.InfoFormat("{0}：フォルダ共有完了 … {1}", System.Reflection.MethodBase.GetCurrentMethod().Name, folderName);
                    results = true;
                    break;
                case ShareFolderManager.ErrorCode.DUPLICATE_SHARE:
                    // Links are cleared so that no link area from earlier text remains on the new
                    // message.
                    reportLabel.Links.Clear();
                    //エラー内容 : 既に存在しています の確認メッセージを表示する
                    StringBuilder stringbuilder = new StringBuilder();
                    stringbuilder.Append(CreateFolder.Properties.Resources.EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_1 + "\n");
                    stringbuilder.Append(CreateFolder.Properties.Resources.EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_2 + "\n");
                    stringbuilder.Append(CreateFolder.Properties.Resources.EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_3);
                    stringbuilder.Append(" " + CreateFolder.Properties.Resources.ITEM_SHARE_FOLDER_NAME + textBoxFolderName.Text + "\n");
                    reportLabel.Text = stringbuilder.ToString();
                    LOG.ErrorFormat("{0}：共有フォルダー作成エラー発生 … DUPLICATE_SHARE 共有フォルダー名：{1} / 作成場所：{2}", System.Reflection.MethodBase.GetCurrentMethod().Name, folderName, folderPath);
                    break;
                case ShareFolderManager.ErrorCode.INVALID_NAME:
                    reportLabel.Links.Clear();
                    //入力値が正常でない エラー番号９
                    //エラー内容 : 共有フォルダの作成に失敗しました を確認メッセージを表示する
                    StringBuilder stringbuilder2 = new StringBuilder();
                    // The cast puts the numeric value of INVALID_NAME into the message rather than
                    // its name.
                    stringbuilder2.Append(CreateFolder.Properties.Resources.CREATE_FOLDER_FAILED + "ErrorNo=[" + (uint)ShareFolderManager.ErrorCode.INVALID_NAME + "]\n\n");
                    stringbuilder2.Append("  " + CreateFolder.Properties.Resources.ITEM_SHARE_FOLDER_NAME + folderName + "\n");
                    stringbuilder2.Append("  " + CreateFolder.Properties.Resources.ITEM_DEST_SHARE_FOLDER + folderPath + "\n\n");
                    stringbuilder2.Append(CreateFolder.Properties.Resources.FAILED_CREATION_TARGET_FOLDER + "\n");
                    reportLabel.Text = stringbuilder2.ToString();
                    LOG.ErrorFormat("{0}：共有フォルダー作成エラー発生 … INVALID_NAME 共有フォルダー名：{1} / 作成場所：{2}", System.Reflection.MethodBase.GetCurrentMethod().Name, folderName, folderPath);
                    break;
                default:
                    //その他エラーの場合（本来あり得ない）
                    StringBuilder stringbuilder3 = new StringBuilder();
                    //エラーが発生しました。再度入力して実行して下ください。
                    stringbuilder3.Append(CreateFolder.Properties.Resources.REPORT_OCCURED_ILLEGAL_ERROR);
                    stringbuilder3.Append("  " + CreateFolder.Properties.Resources.ITEM_SHARE_FOLDER_NAME + folderName + "\n");
                    stringbuilder3.Append("  " + CreateFolder.Properties.Resources.ITEM_DEST_SHARE_FOLDER + folderPath + "\n\n");
                    stringbuilder3.Append(CreateFolder.Properties.Resources.FAILED_CREATION_TARGET_FOLDER + "\n");
                    reportLabel.Text = stringbuilder3.ToString();
                    LOG.ErrorFormat("{0}：共有フォルダー作成エラー発生 … UNKNOWN_ERROR 共有フォルダー名：{1} / 作成場所：{2}", System.Reflection.MethodBase.GetCurrentMethod().Name, folderName, folderPath);
                    // executeCreateFolder catches this exception and overwrites the text set just
                    // above with ERR_MSG_CREATE_FOLDER; the log line above keeps the details.
                    throw new Exception(string.Format("{0}", err));
            }

            return results;
        }
        /// <summary>
        /// Checks the registration number only (checkOnly) or registers the destination in the
        /// device's address book, and keeps the number the device answers for the report.
        /// </summary>
        /// <param name="mc">Device connection, logged in by executeWimConnect</param>
        /// <param name="setting">Destination settings</param>
        /// <param name="reportLabel">Report label (errors are thrown to the caller, which writes the report)</param>
        /// <param name="checkOnly">true: registration number check only</param>
        /// <returns>ABORT when the number is in use and the user chose to revise it, otherwise NOERROR</returns>
        private async Task<ErrorCode> executeAddressbook(MachineControl mc, SettingItemsSetupAddress setting, Label reportLabel, bool checkOnly)
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
            string[] result = await mc.executeSetupAddress(setting, checkOnly);
            // The in-use marker is checked before checkOnly, so both the check pass and the final
            // registration return ABORT for a taken number without touching registrationNumber.
            if (result[0] == MachineControl.REGISTRATION_NUMBER_INUSE)
            {
                LOG.DebugFormat("{0}：registration number {1} in use", System.Reflection.MethodBase.GetCurrentMethod().Name, setting.registrationNo);
                return ErrorCode.ABORT;
            }
            // Only the real registration updates registrationNumber. TrimStart removes every
            // leading '[', so a first field of [['00004' is stored as '00004' with its quotes,
            // which setReportCreateFolderAddressMsg strips later.
            if (!checkOnly)
            {
                // The device answers with the registered entry, [['00004','name',...]]; its first
                // field is the quoted registration number.
                registrationNumber = result[0].TrimStart('[');
                LOG.InfoFormat("{0}：registered No.{1}", System.Reflection.MethodBase.GetCurrentMethod().Name, registrationNumber);
            }
            LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
            return ErrorCode.NOERROR;
        }

        /// <summary>
        /// Checks the device address and whether a supported device answers there
        /// </summary>
        /// <param name="ip">Device IP address</param>
        /// <returns>ADRESS_EMPTY, ADRESS_FORMAT_ERROR, MFP_NOT_FOUND, MFP_NOT_SUPPORTED, NOERROR_HTTP_ONLY or NOERROR (HTTPS)</returns>
        private ErrorCode IsConnectMFP(string ip)
        {
            // The checks run in order: empty address, then IPv4 format, then a live check through
            // communicateConfirm, so no connection is tried for a bad address. Any
            // communicateConfirm result other than the three listed counts as NOERROR.
            if (string.IsNullOrEmpty(ip))
            {
                return ErrorCode.ADRESS_EMPTY;
            }
            if (!FormSetIPAddress.isIPv4Address(ip))
            {
                return ErrorCode.ADRESS_FORMAT_ERROR;
            }
            switch (new MachineControl(machineLang).communicateConfirm(ip))
            {
                case COMMUNICATION_ERROR_CODE.ERROR:
                    return ErrorCode.MFP_NOT_FOUND;
                case COMMUNICATION_ERROR_CODE.NOT_SUPPORT:
                    return ErrorCode.MFP_NOT_SUPPORTED;
                case COMMUNICATION_ERROR_CODE.HTTP_ONLY:
                    return ErrorCode.NOERROR_HTTP_ONLY;
                default:
                    return ErrorCode.NOERROR;
            }
        }

        /// <summary>入力チェック 及び 宛先情報の作成を行う</summary>
        /// <param name="mfpIpAddrText">機種のIPアドレス</param>
        /// <param name="reportLabel">エラー内容を表示するラベル</param>
        /// <returns>チェック結果</returns>
        private async Task<ErrorCode> checkAddressbook(string mfpIpAddrText, Label reportLabel)
        {
            // Maps the result of IsConnectMFP to ERROR, or passes NOERROR and NOERROR_HTTP_ONLY
            // through, then checks SMB against the firewall. The caller uses the returned success
            // code to choose HTTPS.
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            //アドレス帳登録ボタン押下時のログ
            LOG.DebugFormat("{0}：アドレス帳登録ボタン押下 チェック開始\n", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

            try
            {
                // ---------------------
                // -     入力チェック
                // ---------------------
                ErrorCode rslt = IsConnectMFP(mfpIpAddrText);
                // 入力チェック結果
                ErrorCode retCode = ErrorCode.NOERROR;
                switch (rslt)
                {
                    // An empty address and a bad format show the same message box; only the log
                    // tells them apart.
                    case ErrorCode.ADRESS_EMPTY:
                        // IPアドレスの未入力エラー
                        MessageBox.Show(CreateFolder.Properties.Resources.MACHINE_NOT_SELECTED_ERROR2_TEXT, CreateFolder.Properties.Resources.MACHINE_SETTING_ERROR_CAPTION, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        LOG.ErrorFormat("{0}：IPアドレス入力エラー：IPアドレス無し\n", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                        retCode = ErrorCode.ERROR;
                        break;

                    case ErrorCode.ADRESS_FORMAT_ERROR:
                        // IPアドレスのフォーマットエラー
                        MessageBox.Show(CreateFolder.Properties.Resources.MACHINE_NOT_SELECTED_ERROR2_TEXT, CreateFolder.Properties.Resources.MACHINE_SETTING_ERROR_CAPTION, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        LOG.InfoFormat("{0}：IPアドレス：フォーマットエラー：{1}\n", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, mfpIpAddrText);
                        retCode = ErrorCode.ERROR;
                        break;

                    // A device that is not found is reported on reportLabel instead of in a
                    // message box.
                    case ErrorCode.MFP_NOT_FOUND:
                        StringBuilder stringbuilder = new StringBuilder();
                        //    指定したIPアドレスを持つ機器が以下の理由で見つかりません。
                        //    ・指定したアドレスを持つ機器が存在しない
                        //    ・ネットワーク的に機器が認識できない位置にある
                        //    ・STFメイン処理未対応機種
                        stringbuilder.AppendFormat("{0}\n\n", CreateFolder.Properties.Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_1_5);
                        stringbuilder.AppendFormat("  {0}\n", CreateFolder.Properties.Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_2_5);
                        stringbuilder.AppendFormat("  {0}\n", CreateFolder.Properties.Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_3_5);
                        stringbuilder.AppendFormat("  {0}\n\n", CreateFolder.Properties.Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_4_5);
                        stringbuilder.AppendFormat("{0}", CreateFolder.Properties.Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_5_5);
                        // 宛先登録エラー内容に表示
                        reportLabel.Text = stringbuilder.ToString();
                        retCode = ErrorCode.ERROR;
                        break;

                    // An unsupported device ends the run with ERROR, and this method shows no
                    // message box or report text for it.
                    case ErrorCode.MFP_NOT_SUPPORTED:
                        LOG.DebugFormat("{0}：not supported machine：{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, mfpIpAddrText);
                        retCode = ErrorCode.ERROR;
                        break;

                    case ErrorCode.NOERROR_HTTP_ONLY:
                        LOG.DebugFormat("{0}：http only IP Address：{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, mfpIpAddrText);
                        retCode = ErrorCode.NOERROR_HTTP_ONLY;
                        break;

                    case ErrorCode.NOERROR:
                        LOG.DebugFormat("{0}：IP Address：{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, mfpIpAddrText);
                        retCode = ErrorCode.NOERROR;
                        break;

                    default:
                        LOG.ErrorFormat("{0}：State Error：{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, rslt);
                        retCode = ErrorCode.ERROR;
                        break;
                }
                // Both success codes fall through to the SMB check, so that check runs only for an
                // answering, supported device.
                if (retCode == ErrorCode.ERROR)
                {
                    return retCode;
                }

                // SMB状態判定処理
                FormSetup formSetup = new FormSetup();
                // When checkEnableSMB returns false, the run stops with the firewall report text
                // on reportLabel.
                if (!formSetup.checkEnableSMB(true))
                {
                    reportLabel.Text = CreateFolder.Properties.Resources.REPORT_INTERRUPTION_BY_FW_SETTING;
                    return ErrorCode.ERROR;
                }
                return retCode;
            }
            catch (Exception err)
            {
                // An exception here becomes ERROR, with its message appended to
                // REPORT_CHECK_ERROR_REGISTER_DEST on the report label, so the caller stops at its
                // first check.
                LOG.ErrorFormat("{0}：宛先の登録チェックエラー\n{1}\n*******************************", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, err.ToString());
                reportLabel.Text = CreateFolder.Properties.Resources.REPORT_CHECK_ERROR_REGISTER_DEST + err.Message;
                return ErrorCode.ERROR;
            }
            finally
            {
                LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }
    }

}
