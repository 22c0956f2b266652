/*
 * A modal settings dialog that gathers three headline choices from drop-down lists, an optional
 * registration number and a yes/no "add to frequent" choice, and exposes them as properties the
 * caller reads afterwards. The constructor fills each list from a comma-separated resource string,
 * selects the first entry and applies localized texts. Initialize resets the same controls before
 * reuse. Done and the close box only hide the form, so one instance keeps its state between
 * showings through SetHeadLine.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using log4net;

using CreateFolder.Properties;

namespace CreateFolder
{
    public partial class FormSettingHeadLine : Form
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public int RegistrationNo
        {
            get
            {
                // Yields 0 whenever No is chosen; otherwise the spinner value, which the designer
                // limits to 1 to 50000.
                return registNumSpecifyRadioButton.Checked ? 
                    decimal.ToInt32(registrationNo.Value) : 0;
            }
            // A number checks Specify and shows it; 0 checks Do not specify and leaves the control's
            // 1 to 50000 range alone.
            set {
                // Checking Yes raises CheckedChanged, which enables the spinner before the value
                // is written below.
                registNumSpecifyRadioButton.Checked = value != 0;
                // Unchecking one radio button does not check its partner, so No is set here
                // explicitly to keep exactly one of the pair checked.
                registNumNotSpecifyRadioButton.Checked = !registNumSpecifyRadioButton.Checked;
                if (value != 0)
                {
                    registrationNo.Value = value;
                }
            }
        }
        /// <summary>
        /// Each index property mirrors its combo's SelectedIndex, which reads -1 when nothing is
        /// selected.
        /// </summary>
        public int Index1Headline
        {
            get { return comboBoxTitle1.SelectedIndex; }
            set { comboBoxTitle1.SelectedIndex = value; }
        }
        public int Index2Headline
        {
            get { return comboBoxTitle2.SelectedIndex; }
            set { comboBoxTitle2.SelectedIndex = value; }
        }
        public int Index3Headline
        {
            get { return comboBoxTitle3.SelectedIndex; }
            set { comboBoxTitle3.SelectedIndex = value; }
        }
        /// <summary>
        /// Each text property assumes its combo has a selection, as the constructor and Initialize
        /// ensure; SelectedItem is null otherwise.
        /// </summary>
        public string Str1Headline
        {
            get { return comboBoxTitle1.SelectedItem.ToString(); }
        }
        public string Str2Headline
        {
            get { return comboBoxTitle2.SelectedItem.ToString(); }
        }
        public string Str3Headline
        {
            get { return comboBoxTitle3.SelectedItem.ToString(); }
        }
        public int IndexRegularHeading
        {
            // Encodes Yes as 1 and No as 2; the setter treats any value other than 1 as No, so 0
            // or 3 both check No.
            get { return radioButtonAddFreq.Checked ? 1 : 2; }
            set {
                radioButtonAddFreq.Checked = value == 1 ? true : false;
                radioButtonNotAddFreq.Checked = !radioButtonAddFreq.Checked;
            }
        }
        public string StrRegularHeading
        {
            // Returns the localized caption of whichever button is checked, not a fixed code.
            get { return radioButtonAddFreq.Checked ?
                radioButtonAddFreq.Text :
                radioButtonNotAddFreq.Text; }
        }

        public void SetHeadLine(Form parent)
        {
            CreateFolderUtil.ShowDialog(this, parent);
        }
        public void Initialize(bool regNoEnable = true)
        {
            registNumSpecifyRadioButton.Checked = false;
            registrationNo.Value = decimal.One;
            comboBoxTitle1.SelectedIndex = 0;
            comboBoxTitle2.SelectedIndex = 0;
            comboBoxTitle3.SelectedIndex = 0;
            radioButtonAddFreq.Checked = true;

            // Only the two radio buttons follow this flag; the spinner's Enabled is still driven
            // by the Yes button through CheckedChanged.
            registNumSpecifyRadioButton.Enabled = regNoEnable;
            registNumNotSpecifyRadioButton.Enabled = regNoEnable;
        }

        public FormSettingHeadLine()
        {
            InitializeComponent();
            // Items must exist before SelectedIndex = 0 below, or those assignments would fail on
            // an empty list.
            setComboboxItems(comboBoxTitle1.Items, Resources.TITLE_MEMBER_01);
            setComboboxItems(comboBoxTitle2.Items, Resources.TITLE_MEMBER_02);
            setComboboxItems(comboBoxTitle3.Items, Resources.TITLE_MEMBER_03);
            StartPosition = FormStartPosition.CenterParent;
            comboBoxTitle1.SelectedIndex = 0;
            comboBoxTitle2.SelectedIndex = 0;
            comboBoxTitle3.SelectedIndex = 0;
            Control[] controls = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(GetType().Name, controls);

            // リソースファイルから読込
            this.Text = Resources.SETTING_HEADLINE;
            label_NumSpecify.Text = Resources.FORM_SETTINGHEADLINE_NUM_SPECIFY;
            registNumSpecifyRadioButton.Text = Resources.REGIST_NO_SPECIFY;
            registNumNotSpecifyRadioButton.Text = Resources.REGIST_NO_NOT_SPECIFY;
            label_Title1.Text = Resources.TITLE_01;
            label_Title2.Text = Resources.TITLE_02;
            label_Title3.Text = Resources.TITLE_03;
            label_AddFreq.Text = Resources.TITLE_ADD_TO_FREQ_SETTING;
            radioButtonAddFreq.Text = Resources.DO_DO;
            radioButtonNotAddFreq.Text = Resources.DO_NOT;
            buttonOK.Text = Resources.ITEM_BUTTON_SET;
            // Replaces the designer's plain blue with RGB 63, 72, 204 on every heading label.
            label_NumSpecify.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
            label_Title1.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
            label_Title2.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
            label_Title3.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
            label_AddFreq.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Rejects exactly one combination: all three lists on their first entry together with
            // No; changing any list or choosing Yes lets Done through.
            if (comboBoxTitle1.SelectedIndex == 0 &&
                comboBoxTitle2.SelectedIndex == 0 &&
                comboBoxTitle3.SelectedIndex == 0 &&
                radioButtonNotAddFreq.Checked)
            {
                MessageBox.Show(Resources.ERR_MSG_HEADLINE, Resources.ERR_TITLE_HEADLINE,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Hiding ends ShowDialog while keeping the controls alive for the property getters.
            this.Visible = false;
        }

        private void FormSettingHeadLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled so the form is not disposed and the same instance can be shown
            // again.
            e.Cancel = true;
            this.Visible = false;
        }
        private void registNumSpecifyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            registrationNo.Enabled = registNumSpecifyRadioButton.Checked;
        }

        private void setComboboxItems(ComboBox.ObjectCollection items, string itemcsv)
        {
            // Pieces are added in order without trimming, so "A, B" gives the items "A" and " B".
            foreach (string item in itemcsv.Split(','))
            {
                items.Add(item);
            }
        }
    }
}
