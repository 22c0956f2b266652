/*
 * Validates a password and its confirmation, shows each problem to the user in a dialog, and then
 * throws an exception so the caller stops. Placeholder texts from the resources count as empty
 * input, and mismatched entries and passwords over 64 Shift_JIS bytes are rejected. An empty
 * password is rejected outright on a domain-joined PC. Otherwise it leads the user through warning
 * dialogs that can open the Advanced sharing settings page, where choosing Close throws and
 * continuing accepts the empty password. Returning without an exception means the input passed.
 */
#region using

using System;
using System.Windows.Forms;

#endregion

namespace CreateFolder
{
    class PasswordCheck
    {
        private static readonly log4net.ILog LOG =
            log4net.LogManager.GetLogger(
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public PasswordCheck()
        {

        }



        /// <summary>
        /// Signals failure only by throwing. textBoxName appears only in the exception message, and
        /// errorMsg, when given, replaces the default text for the mismatch case alone.
        /// </summary>
        public void checkPassword(string password, string passwordConfirm, string textBoxName, string errorMsg = "")
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
            // A field still showing its initial placeholder text is treated as empty, so an
            // untouched password and an untouched confirmation compare equal and go to the
            // blank-password branch.
            string pass1 = password.Equals(Properties.Resources.TXT_P3_INITIAL_001) ? string.Empty : password;
            string pass2 = passwordConfirm.Equals(Properties.Resources.TXT_P3_INITIAL_002) ? string.Empty : passwordConfirm;
            if (pass2 != pass1)
            {
                if (string.IsNullOrEmpty(errorMsg))
                {
                    errorMsg = Properties.Resources.PASSWORD_MISMATCH_CONFIRMATION_ERROR_TEXT;
                }

                // The dialog is shown before throwing, so the caller gets the exception only after
                // the user has dismissed the message.
                MessageBox.Show(errorMsg, Properties.Resources.PASSWORD_ERROR_CAPTION, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                throw new Exception("input error. " + textBoxName);
            }
            else
            {
                if (!string.IsNullOrEmpty(pass1))
                {
                    // The limit is on encoded bytes, not characters. 64 ASCII characters give 64
                    // bytes and pass, while 40 full-width characters take 80 bytes in Shift_JIS
                    // and are rejected.
                    if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(pass1) > 64)
                    {
                        MessageBox.Show(Properties.Resources.PASSWORD_LENGTH_ERROR_TEXT,
                            Properties.Resources.PASSWORD_ERROR_CAPTION, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                        throw new Exception("input error. " + textBoxName);
                    }
                }
                else
                {
                    // FormSetup is created only to call isPCDomain. BlankPasswordAllowed is
                    // static, so setting it to false here affects every FormSetup, whatever the
                    // outcome below.
                    FormSetup frm = new FormSetup();
                    FormSetup.BlankPasswordAllowed = false;

                    // On a domain-joined PC a blank password is never accepted, and no warning
                    // dialogs are offered.
                    if (frm.isPCDomain())
                    {
                        MessageBox.Show(Properties.Resources.ASK_TO_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN, Properties.Resources.ASK_TO_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN_CAPTION, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                        throw new Exception("input error Domain User. " + textBoxName);
                    }
                    else
                    {
                        string msg1 = string.Format("{0}{1}{2}[{3}]{4}\n\n\n{5}[{6}]{7}\n", Properties.Resources.ASK_TO_SET_PASSWORD_FOR_SECURENESS_01,
                            Properties.Resources.ASK_TO_SET_PASSWORD_FOR_SECURENESS_02, Properties.Resources.ASK_TO_SET_PASSWORD_FOR_SECURENESS_03,
                            Properties.Resources.BUTTON_CLOSE, Properties.Resources.ASK_TO_SET_PASSWORD_FOR_SECURENESS_05,
                            Properties.Resources.SECURITY_DIALOG_MESSAGE_01, Properties.Resources.BUTTON_CONTINUE, Properties.Resources.ASK_TO_SET_PASSWORD_FOR_SECURENESS_05);
                        string caption1 = Properties.Resources.ASK_TO_SET_PASSWORD_FOR_SECURENESS_CAPTION;
                        // Continue maps to OK and Close to Cancel, so the DialogResult checks
                        // below read OK as continue and Cancel as close.
                        CustomizableMessageBox box1 = new CustomizableMessageBox();
                        box1.ButtonText.OK = Properties.Resources.BUTTON_CONTINUE;
                        box1.ButtonText.Cancel = Properties.Resources.BUTTON_CLOSE;
                        DialogResult result1 = box1.Show(msg1, caption1, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (result1 == DialogResult.OK)
                        {
                            // Reached only after Continue. box2's result overwrites result1, so
                            // the final Cancel check also catches a refusal in this second dialog.
                            CustomDialogBox box2 = new CustomDialogBox();
                            string msg2 = string.Format("\n{0}{1}{2}\n\n\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_01,
                                Properties.Resources.SECURITY_DIALOG_MESSAGE_02, Properties.Resources.SECURITY_DIALOG_MESSAGE_03);
                            // The style setters are interleaved with the SetMessages calls, so
                            // keep their order when editing the text. ResizeWindow is called only
                            // once all text is set.
                            box2.SetIcon(System.Drawing.SystemIcons.Warning);
                            box2.SetMessageBoxSize(550, 350);
                            box2.SetHangingIndent(0);
                            box2.SetMessages(msg2);
                            box2.SetUnderLineMode(true);
                            box2.SetMessages(string.Format("{0}\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_04));
                            box2.SetUnderLineMode(false);
                            box2.SetSelectionBullet(true, 10);
                            box2.SetMessages(string.Format("{0}\n{1}\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_05,
                                Properties.Resources.SECURITY_DIALOG_MESSAGE_06));
                            box2.SetSelectionBullet(false, -1);
                            box2.SetMessages(string.Format("\n\n{0}{1}\n\n{2}\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_07,
                                Properties.Resources.SECURITY_DIALOG_MESSAGE_08, Properties.Resources.SECURITY_AGREEMENT_03));
                            box2.ResizeWindow();
                            result1 = box2.ShowDialog();
                            box2.Dispose();
                            if (result1 == DialogResult.OK)
                            {

                                // A failure to start the control panel is only logged, so the
                                // guidance dialog below still appears and the check does not fail.
                                try
                                {
                                    LOG.InfoFormat("{0}：パスワード保護共有呼び出し",
                                                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

                                    System.Diagnostics.ProcessStartInfo procInfo = new System.Diagnostics.ProcessStartInfo();
                                    procInfo.FileName = "control.exe";
                                    procInfo.Arguments = @"/name Microsoft.NetworkAndSharingCenter /page Advanced";
                                    procInfo.UseShellExecute = true;    // Win8.1でControl $ /name Microsoft.NetworkAndSharingCenterが起動失敗する為
                                    System.Diagnostics.Process.Start(procInfo);
                                    LOG.InfoFormat("{0}：パスワード保護共有呼び出し終了",
                                                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

                                }
                                catch (Exception ex)
                                {
                                    LOG.ErrorFormat("{0}：パスワード保護共有呼び出しでエラー Exception = {1}",
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, ex.ToString());

                                }

                                // box3's result is ignored and its agree button is hidden, so it
                                // only shows guidance. After it, result1 is still OK and the
                                // method returns normally.
                                CustomDialogBox box3 = new CustomDialogBox();
                                string msg3 = string.Format("\n{0}\n\n\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_11);
                                box3.SetIcon(System.Drawing.SystemIcons.Warning);
                                box3.SetMessageBoxSize(550, 430);
                                box3.SetHangingIndent(0);
                                box3.SetMessages(msg3);
                                box3.SetUnderLineMode(true);
                                box3.SetMessages(string.Format("{0}\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_12));
                                box3.SetUnderLineMode(false);
                                box3.SetHangingIndent(40);
                                box3.SetMessages(string.Format(" {0}\n {1}\n {2}\n {3}\n {4}\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_13,
                                                Properties.Resources.SECURITY_DIALOG_MESSAGE_14, Properties.Resources.SECURITY_DIALOG_MESSAGE_15,
                                                Properties.Resources.SECURITY_DIALOG_MESSAGE_16, Properties.Resources.SECURITY_DIALOG_MESSAGE_17));
                                box3.HideAgreeButton();
                                box3.ResizeWindow();
                                box3.ShowDialog();
                                box3.Dispose();
                            }
                        }
                        // Covers Close in the first dialog and Cancel in the second. Any other
                        // result leaves the blank password accepted without an exception.
                        if (result1 == DialogResult.Cancel)
                        {
                            throw new Exception("Cancel PassWord set. " + textBoxName);
                        }
                    }
                }
            }
        }
    }
}
