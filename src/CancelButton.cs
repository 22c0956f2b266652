/*
 * Cancel button. After raising the normal Click event, it asks for confirmation in a message box
 * owned by its form and closes that form only when the user picks OK.
 */
using System;
using System.Windows.Forms;
using CreateFolder;

namespace CreateFolder
{
    /// <summary>キャンセルボタン</summary>
    public class CancelButton : Button
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (MessageBox.Show(this.Parent.FindForm(), CreateFolder.Properties.Resources.CANCEL_TEXT, CreateFolder.Properties.Resources.CONFIRM, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                this.FindForm().Close();
            }

        }
    }
}
