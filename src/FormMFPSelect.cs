using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using log4net;

using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// The dialog that picks one device from the device list. It is used through its static
    /// members: initialize, setMachineList, then GetDisplayedIPAddress shows it; getIpAddress
    /// returns the address of the device picked last.
    /// </summary>
    public partial class FormMFPSelect : Form
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>The one dialog, made by initialize</summary>
        private static FormMFPSelect formMFPSelect = null;
        /// <summary>The address of the device picked last</summary>
        private static string selectedIPAddress = string.Empty;

        public FormMFPSelect()
        {
            InitializeComponent();
            Control[] controls = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(GetType().Name, controls);

            this.Text = Resources.FORM_MFPSELECT_CAPTION;
            buttonOK.Text = Resources.ITEM_BUTTON_SET;
            buttonCancel.Text = Resources.ITEM_BUTTON_CANCEL;
        }

        /// <summary>
        /// Makes the dialog ready with an empty list and forgets the device picked before.
        /// </summary>
        public static void initialize()
        {
            if (formMFPSelect == null || formMFPSelect.IsDisposed)
            {
                formMFPSelect = new FormMFPSelect();
            }
            formMFPSelect.machineSelectControl.initialize();
            selectedIPAddress = string.Empty;
        }

        /// <summary>
        /// Shows the devices of the list in the dialog.
        /// </summary>
        public static void setMachineList(List<string> machineList)
        {
            formMFPSelect.machineSelectControl.setMachineList(machineList);
        }

        /// <summary>
        /// Shows the dialog and returns the text shown for the device picked; empty when it was
        /// cancelled or no device was picked.
        /// </summary>
        public static string GetDisplayedIPAddress()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            string displayedContents = string.Empty;
            if (formMFPSelect.ShowDialog() == DialogResult.OK)
            {
                displayedContents = formMFPSelect.machineSelectControl.GetDisplayedIPAddress();
                selectedIPAddress = formMFPSelect.machineSelectControl.getIpAddress();
            }

            LOG.DebugFormat("{0}：end {1}", MethodBase.GetCurrentMethod().Name, displayedContents);
            return displayedContents;
        }

        /// <summary>
        /// The address of the device picked last; empty when none was picked.
        /// </summary>
        public static string getIpAddress()
        {
            return selectedIPAddress;
        }

        /// <summary>
        /// The dialog's buttons wait while the device search runs.
        /// </summary>
        private void machineSelectControl_SearchButtonClicked(object sender, ControlEnableFlag e)
        {
            bool enableFlag = e.flag;
            this.Invoke((Action)(() =>
            {
                buttonOK.Enabled = enableFlag;
                buttonCancel.Enabled = enableFlag;
            }));
        }
    }
}
