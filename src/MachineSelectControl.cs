using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

using log4net;

using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// The device list: a drop-down of the devices found (plus one typed in by hand), a button
    /// that searches the network again and a note on how to choose.
    /// </summary>
    public partial class MachineSelectControl : UserControl
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Raised off the UI thread with false when a search starts and with true when it ends.
        /// </summary>
        public event ControlEnableEventHandler SearchButtonClicked;

        public MachineSelectControl()
        {
            InitializeComponent();
            Control[] controls = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(GetType().Name, controls);

            comboBoxMFP.First_Displayed = Resources.CMB_FIRST_DISP;
            comboBoxMFP.DefaultManualInput = Resources.CMB_DEFAULT_INPUT;
            buttonSearch.Text = Resources.ITEM_BUTTON_UPDATE_LIST;
            labelInfo.Text = string.Format("{0}\n{1}\n{2}", Resources.TXT_SELECT_MACHINE_INFO_01,
                Resources.TXT_SELECT_MACHINE_INFO_02, Resources.TXT_SELECT_MACHINE_INFO_03);
        }

        /// <summary>
        /// Empties the list, leaving only the item for typing an address in.
        /// </summary>
        public void initialize()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            comboBoxMFP.ClearList();
            comboBoxMFP.RecreateDropDownList();
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Shows the devices of the list.
        /// </summary>
        public void setMachineList(List<string> machineList)
        {
            new FolderSetting().setComboBoxMFPList(comboBoxMFP, machineList);
        }

        /// <summary>
        /// Rebuilds the list with the given shown text selected again. An address that was typed
        /// in is kept in the list for this.
        /// </summary>
        public void setBackDisplayName(string displayName)
        {
            LOG.DebugFormat("{0}：start {1}", MethodBase.GetCurrentMethod().Name, displayName);
            bool shown = comboBoxMFP.Items.Contains(displayName);
            comboBoxMFP.RecreateDropDownList(displayName);
            if (shown && !comboBoxMFP.Items.Contains(displayName))
            {
                comboBoxMFP.AddMachine(displayName);
                comboBoxMFP.RecreateDropDownList(displayName);
            }
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// The text shown for the selected device, e.g. "name (192.168.0.10)" or "192.168.0.10";
        /// empty when no device is selected.
        /// </summary>
        public string GetDisplayedIPAddress()
        {
            string selected = comboBoxMFP.SelectedItem as string;
            if (string.IsNullOrEmpty(selected)
                || selected == comboBoxMFP.First_Displayed
                || selected == comboBoxMFP.DefaultManualInput)
            {
                return string.Empty;
            }
            return selected;
        }

        /// <summary>
        /// The IP address of the selected device (the part in the last parentheses, or the whole
        /// text for an address typed in without a host name); empty when no device is selected.
        /// </summary>
        public string getIpAddress()
        {
            string selected = GetDisplayedIPAddress();
            int open = selected.LastIndexOf('(');
            if (open >= 0 && selected.EndsWith(")"))
            {
                return selected.Substring(open + 1, selected.Length - open - 2).Trim();
            }
            return selected.Trim();
        }

        /// <summary>
        /// Choosing the item for typing an address in asks for the address.
        /// </summary>
        private void comboBoxMFP_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxMFP.callIPAddressSetting();
        }

        /// <summary>
        /// Searches the network for devices again off the UI thread and shows what was found.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            string methodName = MethodBase.GetCurrentMethod().Name;
            LOG.DebugFormat("{0}：start", methodName);
            comboBoxMFP.Enabled = false;
            buttonSearch.Enabled = false;

            Task.Run(() =>
            {
                SearchButtonClicked?.Invoke(this, new ControlEnableFlag(false));
                List<string> machineList = null;
                try
                {
                    machineList = FormWizard.GetMFPList();
                }
                catch (Exception ex)
                {
                    LOG.ErrorFormat("{0}：機器検索でエラー：\n{1}", methodName, ex.ToString());
                }
                this.Invoke((Action)(() =>
                {
                    if (machineList != null)
                    {
                        setMachineList(machineList);
                    }
                    else
                    {
                        MessageBox.Show(Resources.ERR_MSG_FATAL, Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    comboBoxMFP.Enabled = true;
                    buttonSearch.Enabled = true;
                }));
                SearchButtonClicked?.Invoke(this, new ControlEnableFlag(true));
                LOG.DebugFormat("{0}：end", methodName);
            });
        }
    }
}
