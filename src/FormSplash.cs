using System.Windows.Forms;

using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// The window shown while the wizard starts: the current step and its progress.
    /// </summary>
    public partial class FormSplash : Form
    {
        /// <summary>The message of the current start-up step</summary>
        public string ProgressMsg
        {
            set { labelProgressMsg.Text = value; }
        }

        /// <summary>The progress of the start-up (0 to 100)</summary>
        public int ProgressRatio
        {
            set { progressBar.Value = value; }
        }

        public FormSplash()
        {
            InitializeComponent();
            Control[] controls = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(GetType().Name, controls);

            labelTitle.Text = Resources.PROGRAM_TITLE;
        }
    }
}
