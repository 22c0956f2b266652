using System;
using System.Reflection;
using System.Windows.Forms;

using log4net;

using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// Asks for the IPv4 address of a device that is typed in by hand.
    /// </summary>
    public partial class FormSetIPAddress : Form
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormSetIPAddress()
        {
            InitializeComponent();
            Control[] controls = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(GetType().Name, controls);

            this.Text = Resources.FORM_SETIPADDRESS_CAPTION;
            buttonOK.Text = Resources.ITEM_BUTTON_SET;
            buttonCancel.Text = Resources.ITEM_BUTTON_CANCEL;
        }

        /// <summary>
        /// Shows the dialog and returns the address entered, or null when it was cancelled.
        /// </summary>
        public static string GetSetIPAddress()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            string ipAddress = null;
            using (FormSetIPAddress form = new FormSetIPAddress())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ipAddress = form.textBoxIPAddress.Text.Trim();
                }
            }

            LOG.DebugFormat("{0}：end {1}", MethodBase.GetCurrentMethod().Name, ipAddress);
            return ipAddress;
        }

        /// <summary>
        /// Closes the dialog only when the address has the IPv4 form; otherwise tells the user and
        /// stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!isIPv4Address(textBoxIPAddress.Text.Trim()))
            {
                MessageBox.Show(string.Format("{0}\n{1}", Resources.ERR_SET_ILLEGAL_FORMAT_1_2, Resources.ERR_SET_ILLEGAL_FORMAT_2_2),
                    Resources.ERR_SET_ILLEGAL_FORMAT_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxIPAddress.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Four dot-separated decimal numbers from 0 to 255.
        /// </summary>
        internal static bool isIPv4Address(string address)
        {
            string[] parts = address.Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                if (part.Length == 0 || part.Length > 3)
                {
                    return false;
                }
                foreach (char c in part)
                {
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
                if (int.Parse(part) > 255)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
