using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using log4net;

namespace CreateFolder
{
    /// <summary>
    /// A message box whose buttons carry the texts set in ButtonText (for example "Revise" and
    /// "Continue" instead of Yes and No). The results are the usual DialogResult values of the
    /// buttons; a text left unset shows the button's standard name.
    /// </summary>
    public class CustomizableMessageBox
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Texts of the buttons
        /// </summary>
        public class ButtonTextSet
        {
            public string OK;
            public string Cancel;
            public string Yes;
            public string No;
        }

        /// <summary>
        /// Texts for the buttons of the next Show
        /// </summary>
        public ButtonTextSet ButtonText { get; } = new ButtonTextSet();

        /// <summary>
        /// Shows the message modally and returns the button chosen.
        /// </summary>
        /// <param name="text">Message</param>
        /// <param name="caption">Title</param>
        /// <param name="buttons">OK, OKCancel, YesNo or YesNoCancel</param>
        /// <param name="icon">Icon beside the message</param>
        /// <returns>DialogResult of the button chosen</returns>
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            LOG.DebugFormat("{0}：start {1}", MethodBase.GetCurrentMethod().Name, caption);
            var results = new List<KeyValuePair<DialogResult, string>>();
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    results.Add(new KeyValuePair<DialogResult, string>(DialogResult.OK, ButtonText.OK));
                    break;
                case MessageBoxButtons.OKCancel:
                    results.Add(new KeyValuePair<DialogResult, string>(DialogResult.OK, ButtonText.OK));
                    results.Add(new KeyValuePair<DialogResult, string>(DialogResult.Cancel, ButtonText.Cancel));
                    break;
                case MessageBoxButtons.YesNo:
                    results.Add(new KeyValuePair<DialogResult, string>(DialogResult.Yes, ButtonText.Yes));
                    results.Add(new KeyValuePair<DialogResult, string>(DialogResult.No, ButtonText.No));
                    break;
                case MessageBoxButtons.YesNoCancel:
                    results.Add(new KeyValuePair<DialogResult, string>(DialogResult.Yes, ButtonText.Yes));
                    results.Add(new KeyValuePair<DialogResult, string>(DialogResult.No, ButtonText.No));
                    results.Add(new KeyValuePair<DialogResult, string>(DialogResult.Cancel, ButtonText.Cancel));
                    break;
                default:
                    throw new NotSupportedException(buttons.ToString());
            }

            using (Form box = new Form())
            {
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterParent;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ShowIcon = false;
                box.ShowInTaskbar = false;
                // As with the standard message box, only a box with Cancel can be closed from its
                // title bar, so the result is always one of its buttons.
                box.ControlBox = results.Exists(r => r.Key == DialogResult.Cancel);
                box.AutoSize = true;
                box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                box.Padding = new Padding(12);

                var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2 };
                Icon shown = getIcon(icon);
                if (shown != null)
                {
                    layout.Controls.Add(new PictureBox { Image = shown.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) }, 0, 0);
                }
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0) }, 1, 0);

                var buttonPanel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, Margin = new Padding(0, 12, 0, 0) };
                // RightToLeft flow: add the last button first so they read left to right.
                for (int i = results.Count - 1; i >= 0; i--)
                {
                    var button = new Button
                    {
                        Text = results[i].Value ?? results[i].Key.ToString(),
                        DialogResult = results[i].Key,
                        AutoSize = true,
                        MinimumSize = new Size(75, 23),
                        TabIndex = i
                    };
                    buttonPanel.Controls.Add(button);
                    if (i == 0)
                    {
                        box.AcceptButton = button;
                    }
                    if (results[i].Key == DialogResult.Cancel)
                    {
                        box.CancelButton = button;
                    }
                }
                layout.Controls.Add(buttonPanel, 0, 1);
                layout.SetColumnSpan(buttonPanel, 2);
                box.Controls.Add(layout);

                DialogResult result = box.ShowDialog();
                LOG.DebugFormat("{0}：end {1}", MethodBase.GetCurrentMethod().Name, result);
                return result;
            }
        }

        /// <summary>
        /// System icon for a MessageBoxIcon (null for None)
        /// </summary>
        private static Icon getIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                default:
                    return null;
            }
        }
    }
}
