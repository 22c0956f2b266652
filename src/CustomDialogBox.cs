using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using log4net;

using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// A message dialog whose text is built piece by piece: each SetMessages call appends its text
    /// with the hanging indent, underline and bullet set by the calls before it. ShowDialog
    /// returns OK when the user agrees and Cancel when the dialog is closed.
    /// </summary>
    public partial class CustomDialogBox : Form
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>Hanging indent (pixels) for the text appended next</summary>
        private int hangingIndent = 0;
        /// <summary>Whether the text appended next is underlined</summary>
        private bool underLine = false;
        /// <summary>Whether the text appended next is bulleted</summary>
        private bool bullet = false;

        public CustomDialogBox()
        {
            InitializeComponent();
            Control[] controls = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(GetType().Name, controls);

            this.Text = Resources.SECURITY_DLG_CAPTION;
            buttonAgree.Text = Resources.BUTTON_AGREE;
            buttonClose.Text = Resources.BUTTON_CLOSE;
        }

        /// <summary>
        /// Shows the icon at the left of the message.
        /// </summary>
        public void SetIcon(Icon icon)
        {
            pictureBoxIcon.Image = icon.ToBitmap();
        }

        /// <summary>
        /// Sets the size of the dialog. ResizeWindow only makes it taller, when the text needs it.
        /// </summary>
        public void SetMessageBoxSize(int width, int height)
        {
            this.Size = new Size(width, height);
        }

        /// <summary>
        /// Sets the hanging indent of the text appended next.
        /// </summary>
        public void SetHangingIndent(int indent)
        {
            hangingIndent = indent;
        }

        /// <summary>
        /// Switches underlining of the text appended next.
        /// </summary>
        public void SetUnderLineMode(bool mode)
        {
            underLine = mode;
        }

        /// <summary>
        /// Switches bullets of the text appended next. The indent is used only when bullets are on.
        /// </summary>
        public void SetSelectionBullet(bool mode, int indent)
        {
            bullet = mode;
            if (mode)
            {
                richTextBoxMessage.BulletIndent = indent;
            }
        }

        /// <summary>
        /// Appends the text to the message with the current indent, underline and bullet settings.
        /// </summary>
        public void SetMessages(string message)
        {
            int start = richTextBoxMessage.TextLength;
            richTextBoxMessage.AppendText(message);

            // The appended range is formatted after it is inserted.
            richTextBoxMessage.Select(start, richTextBoxMessage.TextLength - start);
            richTextBoxMessage.SelectionFont = new Font(richTextBoxMessage.Font, underLine ? FontStyle.Underline : FontStyle.Regular);
            richTextBoxMessage.SelectionHangingIndent = hangingIndent;
            richTextBoxMessage.SelectionBullet = bullet;
            richTextBoxMessage.Select(richTextBoxMessage.TextLength, 0);
        }

        /// <summary>
        /// Hides the agree button, so the dialog only informs and can only be closed.
        /// </summary>
        public void HideAgreeButton()
        {
            buttonAgree.Visible = false;
        }

        /// <summary>
        /// Makes the dialog taller when the message does not fit, up to the height of the screen.
        /// </summary>
        public void ResizeWindow()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            // The text is laid out, and its positions known, only once the box has its window.
            if (!richTextBoxMessage.IsHandleCreated)
            {
                IntPtr handle = richTextBoxMessage.Handle;
            }
            // The message is shown from its start; positions are measured from there.
            richTextBoxMessage.Select(0, 0);
            richTextBoxMessage.ScrollToCaret();
            int textHeight = richTextBoxMessage.GetPositionFromCharIndex(Math.Max(0, richTextBoxMessage.TextLength - 1)).Y
                + richTextBoxMessage.Font.Height * 2;
            int lack = textHeight - richTextBoxMessage.ClientSize.Height;
            if (lack > 0)
            {
                this.Height = Math.Min(this.Height + lack, Screen.PrimaryScreen.WorkingArea.Height);
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }
    }
}
