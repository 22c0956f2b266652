using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using log4net;

using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// Machine information: the user picks a device from the list (or types its address) and
    /// Get reads the device's system, network, SMB and firmware values through
    /// MachineControl.GetMFPInfo.
    /// </summary>
    public partial class FormMFPInfo : Form
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Keys of the values GetMFPInfo returns
        /// </summary>
        public enum KEY
        {
            MODELNAME,
            SYSTEMCOPY,
            NETWORKSUPPORT,
            WEBSUPPORT,
            NETBIOSNAME,
            IPV4ADRESS,
            SUBNETMASK,
            GATEWAY,
            PRIMARYWINS,
            SECONDARYWINS,
            DNS1,
            DNS2,
            DNS3,
            SMBENABLE,
            SMBPORT,
            SMBVERSION,
            SCANNER,
            ANIMATION
        }

        /// <summary>Language segment of the device's page paths</summary>
        private string machineLang;

        public FormMFPInfo(string lang)
        {
            InitializeComponent();

            Control[] c = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(this.GetType().Name, c);

            machineLang = lang;
            this.Text = Resources.ITEM_MACHINE_ENVIRONMENTS;
            labelSelect.Text = Resources.FORM_MFPINFO_SELECTED_MACHINE;
            labelSelected.Text = string.Empty;
            buttonGet.Text = Resources.FORM_MFPINFO_GET_BUTTON;
            buttonClose.Text = Resources.ITEM_BUTTON_BACK;
        }

        /// <summary>
        /// Fills the device list (the devices found by the SNMP search) and clears the previous
        /// result. Called before each showing.
        /// </summary>
        /// <param name="machineList">Devices as listed by the search, "name  (address)"</param>
        public void setMachineList(List<string> machineList)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            machineSelectControl.setMachineList(machineList);
            labelSelected.Text = string.Empty;
            richTextBoxInfo.Text = string.Empty;
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Get: reads the chosen device's information and lists it.
        /// </summary>
        private async void buttonGet_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            string item = machineSelectControl.GetDisplayedIPAddress();
            if (string.IsNullOrEmpty(item))
            {
                MessageBox.Show(Resources.MACHINE_NOT_SELECTED_ERROR_TEXT, Resources.MACHINE_SETTING_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string host = machineSelectControl.getIpAddress();

            buttonGet.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                labelSelected.Text = item;
                richTextBoxInfo.Text = string.Empty;
                MachineControl mc = new MachineControl(machineLang);
                // communicateConfirm shows its own message when the device does not answer.
                COMMUNICATION_ERROR_CODE comResult = mc.communicateConfirm(host, true);
                if (comResult == COMMUNICATION_ERROR_CODE.ERROR || comResult == COMMUNICATION_ERROR_CODE.NOT_SUPPORT)
                {
                    return;
                }
                SettingItemsSetupAddress info = new SettingItemsSetupAddress
                {
                    host = host,
                    adminName = "admin",
                    passwd = "",
                    firstFlg = true,
                    httpsFlg = (comResult != COMMUNICATION_ERROR_CODE.HTTP_ONLY)
                };
                Hashtable values = await mc.GetMFPInfo(info, richTextBoxInfo);
                // null: the administrator login was cancelled; the box already says so.
                if (values != null)
                {
                    richTextBoxInfo.Text = formatInfo(values);
                }
            }
            catch (Exception ex)
            {
                LOG.ErrorFormat("{0}：{1}", MethodBase.GetCurrentMethod().Name, ex.ToString());
                string message = ex.Message;
                if (message.StartsWith(Resources.WIM_ERROR_DETECT))
                {
                    message = message.Substring(Resources.WIM_ERROR_DETECT.Length);
                }
                richTextBoxInfo.Text = string.Empty;
                MessageBox.Show(message, Resources.ERR_MSG_MACHINE_INFO_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                buttonGet.Enabled = true;
                Cursor = Cursors.Default;
                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// One line per value with its machine information label (the device page's own label
        /// where there is none), a blank line between the system, network, SMB and firmware
        /// groups.
        /// </summary>
        private string formatInfo(Hashtable values)
        {
            string dns = Resources.WIM_ITEM_DNS_SERVER;
            object[] lines = {
                KEY.MODELNAME, Resources.TXT_MACHINE_INFO_02_13,
                KEY.SYSTEMCOPY, Resources.WIM_ITEM_SYSTEM_COPY,
                KEY.NETWORKSUPPORT, Resources.TXT_MACHINE_INFO_08_13,
                KEY.WEBSUPPORT, Resources.TXT_MACHINE_INFO_12_13,
                null, null,
                KEY.NETBIOSNAME, Resources.TXT_MACHINE_INFO_06_13,
                KEY.IPV4ADRESS, Resources.TXT_MACHINE_INFO_03_13,
                KEY.SUBNETMASK, Resources.TXT_MACHINE_INFO_04_13,
                KEY.GATEWAY, Resources.TXT_MACHINE_INFO_05_13,
                KEY.PRIMARYWINS, Resources.TXT_MACHINE_INFO_10_13,
                KEY.SECONDARYWINS, Resources.TXT_MACHINE_INFO_11_13,
                KEY.DNS1, dns + "1",
                KEY.DNS2, dns + "2",
                KEY.DNS3, dns + "3",
                null, null,
                KEY.SMBENABLE, Resources.TXT_MACHINE_INFO_14_13,
                KEY.SMBPORT, Resources.TXT_MACHINE_INFO_15_13,
                KEY.SMBVERSION, Resources.TXT_MACHINE_INFO_16_13,
                null, null,
                KEY.SCANNER, Resources.TXT_MACHINE_INFO_17_13,
                KEY.ANIMATION, Resources.WIM_ITEM_ANIMATION };
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lines.Length; i += 2)
            {
                if (lines[i] == null)
                {
                    sb.Append("\n");
                }
                else
                {
                    sb.AppendFormat("{0} : {1}\n", lines[i + 1], values[lines[i]]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Back: closes the dialog (the instance is kept for the next showing).
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
