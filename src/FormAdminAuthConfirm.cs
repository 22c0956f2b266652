using System;
using System.Reflection;
using System.Windows.Forms;

using log4net;

using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// Asks for the device administrator's user name and password when the device refused the
    /// login (MachineControl.retryWithAuthentication). OK hands the typed values back through
    /// getAuthUser/getAuthPass; Cancel stops the device job.
    /// </summary>
    public partial class FormAdminAuthConfirm : Form
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormAdminAuthConfirm()
        {
            InitializeComponent();

            Control[] c = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(this.GetType().Name, c);

            this.Text = Resources.FORM_ADMIN_AUTH_CAPTION;
            labelMessage.Text = Resources.FORM_ADMIN_AUTH_MESSAGE;
            labelUser.Text = Resources.ITEM_USER_NAME;
            labelPassword.Text = Resources.FORM_ADMIN_AUTH_PASSWORD;
            labelFailed.Text = Resources.FAILED_AUTHENTICATION_MSG;
            buttonCancel.Text = Resources.ITEM_BUTTON_CANCEL;
        }

        /// <summary>
        /// Chooses the message: the first prompt (firstFlg true) only asks for the account; a
        /// later one (false, after typed values were refused as well) also says the
        /// authentication failed.
        /// </summary>
        /// <param name="firstFlg">true: first prompt of the job</param>
        public void setMsg(bool firstFlg)
        {
            LOG.DebugFormat("{0}：firstFlg={1}", MethodBase.GetCurrentMethod().Name, firstFlg);
            labelFailed.Visible = !firstFlg;
        }

        /// <summary>The administrator user name typed</summary>
        public string getAuthUser()
        {
            return textBoxUser.Text;
        }

        /// <summary>The administrator password typed</summary>
        public string getAuthPass()
        {
            return textBoxPassword.Text;
        }
    }
}
