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
using Microsoft.TeamFoundation.Common;

namespace CreateFolder
{
    public partial class FormWizard : System.Windows.Forms.Form
    {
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

            LOG.DebugFormat("{0} Enabled:{1}", MethodBase.GetCurrentMethod().Name, this.buttonP4HeadLine.Enabled);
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
