using System;
namespace CreateFolder{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// ウィンドウ
    /// </summary>
    public partial class FormWizard : Form
    {
        /// <summary>
        /// Designer form used to show and edit this form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWizard));
            tabPage5_confirm = new System.Windows.Forms.TabPage();
            panel_P5_3 = new System.Windows.Forms.Panel();
            panel_P5_2 = new System.Windows.Forms.Panel();
            panel15 = new System.Windows.Forms.Panel();
            labelP5Info = new System.Windows.Forms.Label();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            labelP5Head = new System.Windows.Forms.Label();
            labelP5_comment = new System.Windows.Forms.Label();
            panel_P5_1 = new System.Windows.Forms.Panel();
            tabPage4_address = new System.Windows.Forms.TabPage();
            panel_P4_3 = new System.Windows.Forms.Panel();
            panel_P4_2 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            labelP4_Path = new System.Windows.Forms.Label();
            cmbP4FolderPath = new System.Windows.Forms.ComboBox();
            labelP4ConnectCheck = new System.Windows.Forms.Label();
            buttonP4HeadLine = new System.Windows.Forms.Button();
            linkLabelP4Connect = new System.Windows.Forms.LinkLabel();
            textP4Destination = new System.Windows.Forms.TextBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            labelP4Head = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            labelP4_Destination = new System.Windows.Forms.Label();
            labelP4_Machine = new System.Windows.Forms.Label();
            labelP4_comment = new System.Windows.Forms.Label();
            panel_P4_1 = new System.Windows.Forms.Panel();
            tabPage3_shareFolder = new System.Windows.Forms.TabPage();
            panel_P3_3 = new System.Windows.Forms.Panel();
            panel_P3_2 = new System.Windows.Forms.Panel();
            labelP3_PasswordConfirm = new System.Windows.Forms.Label();
            textBoxP3PassConfirm = new System.Windows.Forms.TextBox();
            textBoxP3Pass = new System.Windows.Forms.TextBox();
            labelP3_Password = new System.Windows.Forms.Label();
            cmbP3UserName = new System.Windows.Forms.ComboBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            labelP3Head = new System.Windows.Forms.Label();
            labelP3_UserName = new System.Windows.Forms.Label();
            labelP3_comment = new System.Windows.Forms.Label();
            panel_P3_1 = new System.Windows.Forms.Panel();
            tabPage2_setupSelect = new System.Windows.Forms.TabPage();
            panel_P2_3 = new System.Windows.Forms.Panel();
            panel_P2_2 = new System.Windows.Forms.Panel();
            labelP2_selectFolder = new System.Windows.Forms.Label();
            cmbP2Folder = new System.Windows.Forms.ComboBox();
            selectFolderRadioButton = new System.Windows.Forms.RadioButton();
            createNewFolderRadioButton = new System.Windows.Forms.RadioButton();
            labelP2_Folder = new System.Windows.Forms.Label();
            buttonSelectFolder = new System.Windows.Forms.Button();
            textBoxFolderPath = new System.Windows.Forms.TextBox();
            labelP2_FolderPath = new System.Windows.Forms.Label();
            textBoxFolderName = new System.Windows.Forms.TextBox();
            labelP2_FolderName = new System.Windows.Forms.Label();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            labelP2Head = new System.Windows.Forms.Label();
            labelP2_comment = new System.Windows.Forms.Label();
            panel_P2_1 = new System.Windows.Forms.Panel();
            tabPage1_introduction = new System.Windows.Forms.TabPage();
            panel_P1_3 = new System.Windows.Forms.Panel();
            panel_P1_2 = new System.Windows.Forms.Panel();
            radioButtonTroubleShoot = new System.Windows.Forms.RadioButton();
            radioButtonCreateFolder = new System.Windows.Forms.RadioButton();
            attentionGroup = new System.Windows.Forms.GroupBox();
            attentionRichTextBox = new System.Windows.Forms.RichTextBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            labelP1Head = new System.Windows.Forms.Label();
            labelP1_comment = new System.Windows.Forms.Label();
            panel_P1_1 = new System.Windows.Forms.Panel();
            tabControl1_Main = new System.Windows.Forms.TabControl();
            tabPage6_exec = new System.Windows.Forms.TabPage();
            panel_P6_3 = new System.Windows.Forms.Panel();
            panel_P6_2 = new System.Windows.Forms.Panel();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            labelP6Execute = new System.Windows.Forms.Label();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            labelP6Head = new System.Windows.Forms.Label();
            labelP6_comment = new System.Windows.Forms.Label();
            panel_P6_1 = new System.Windows.Forms.Panel();
            tabPage7_finish = new System.Windows.Forms.TabPage();
            panel_P7_3 = new System.Windows.Forms.Panel();
            panel_P7_2 = new System.Windows.Forms.Panel();
            linkLabelP7HelpSend = new System.Windows.Forms.LinkLabel();
            linkLabelP7HelpRegist = new System.Windows.Forms.LinkLabel();
            panel22 = new System.Windows.Forms.Panel();
            labelP7Report = new System.Windows.Forms.Label();
            labelP7Finish = new System.Windows.Forms.LinkLabel();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            labelP7Head = new System.Windows.Forms.Label();
            labelP7_ReportTitle = new System.Windows.Forms.Label();
            labelP7_comment = new System.Windows.Forms.Label();
            panel_P7_1 = new System.Windows.Forms.Panel();
            tabTRP2_device = new System.Windows.Forms.TabPage();
            panel_TRP2_3 = new System.Windows.Forms.Panel();
            panel_TRP2_2 = new System.Windows.Forms.Panel();
            label_TRP2ConnectCheck = new System.Windows.Forms.Label();
            linkLabelTRP2 = new System.Windows.Forms.LinkLabel();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            label_TRP2Head = new System.Windows.Forms.Label();
            label_TRP2_Machine = new System.Windows.Forms.Label();
            label_TRP2_comment = new System.Windows.Forms.Label();
            panel_TRP2_1 = new System.Windows.Forms.Panel();
            tabTRP3_user = new System.Windows.Forms.TabPage();
            panel_TRP3_3 = new System.Windows.Forms.Panel();
            panel_TRP3_2 = new System.Windows.Forms.Panel();
            buttonTRP3Resume = new System.Windows.Forms.Button();
            label_TRP3_comment = new System.Windows.Forms.Label();
            buttonTRP3Break = new System.Windows.Forms.Button();
            labelTRP3progressText = new System.Windows.Forms.Label();
            buttonTRP3ToBottom = new System.Windows.Forms.Button();
            buttonTRP3Next = new System.Windows.Forms.Button();
            buttonTRP3Previous = new System.Windows.Forms.Button();
            buttonTRP3ToTop = new System.Windows.Forms.Button();
            label_TRP3DisplayedPage = new System.Windows.Forms.Label();
            label_TRP3Page = new System.Windows.Forms.Label();
            comboBoxTRP3SelectWay = new System.Windows.Forms.ComboBox();
            buttonTRP3Search = new System.Windows.Forms.Button();
            textBoxTRP3Search = new System.Windows.Forms.TextBox();
            listViewAddressList = new System.Windows.Forms.ListView();
            labelTRP3MFP_Selected = new System.Windows.Forms.Label();
            label_TRP3_SelectedDevice = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            label_TRP3Head = new System.Windows.Forms.Label();
            panel_TRP3_1 = new System.Windows.Forms.Panel();
            tabTRP4_analyze = new System.Windows.Forms.TabPage();
            panel_TRP4_3 = new System.Windows.Forms.Panel();
            panel_TRP4_2 = new System.Windows.Forms.Panel();
            progressBarTRP4 = new System.Windows.Forms.ProgressBar();
            label_TRP4_progress = new System.Windows.Forms.Label();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            label_TRP4Head = new System.Windows.Forms.Label();
            label_TRP4_comment = new System.Windows.Forms.Label();
            panel_TRP4_1 = new System.Windows.Forms.Panel();
            tabTRP5_result = new System.Windows.Forms.TabPage();
            panel_TRP5_3 = new System.Windows.Forms.Panel();
            panel_TRP5_2 = new System.Windows.Forms.Panel();
            label_TRP5_comment = new System.Windows.Forms.Label();
            pictureBox13 = new System.Windows.Forms.PictureBox();
            label_TRP5Head = new System.Windows.Forms.Label();
            panel40 = new System.Windows.Forms.Panel();
            richTextBoxTRP5 = new System.Windows.Forms.RichTextBox();
            panel_TRP5_1 = new System.Windows.Forms.Panel();
            tabTRP6_setupSelect = new System.Windows.Forms.TabPage();
            panel_TRP6_3 = new System.Windows.Forms.Panel();
            panel_TRP6_2 = new System.Windows.Forms.Panel();
            label_TRP6_SelectFolder = new System.Windows.Forms.Label();
            cmbTRP6Folder = new System.Windows.Forms.ComboBox();
            radioButtonTRP6selectExistFolder = new System.Windows.Forms.RadioButton();
            radioButtonTRP6createNewFolder = new System.Windows.Forms.RadioButton();
            label_TRP6_Folder = new System.Windows.Forms.Label();
            buttonTRP6SelectFolder = new System.Windows.Forms.Button();
            textBoxTRP6FolderPath = new System.Windows.Forms.TextBox();
            label_TRP6_FolderPath = new System.Windows.Forms.Label();
            textBoxTRP6FolderName = new System.Windows.Forms.TextBox();
            label_TRP6_FolderName = new System.Windows.Forms.Label();
            pictureBox16 = new System.Windows.Forms.PictureBox();
            label_TRP6Head = new System.Windows.Forms.Label();
            label_TRP6_comment = new System.Windows.Forms.Label();
            panel_TRP6_1 = new System.Windows.Forms.Panel();
            tabTRP7_shareFolder = new System.Windows.Forms.TabPage();
            panel_TRP7_3 = new System.Windows.Forms.Panel();
            panel_TRP7_2 = new System.Windows.Forms.Panel();
            cmbTRP7PcUser = new System.Windows.Forms.ComboBox();
            label_TRP7_UserName = new System.Windows.Forms.Label();
            label_TRP7_PasswordConfirm = new System.Windows.Forms.Label();
            textBoxTRP7PassConfirm = new System.Windows.Forms.TextBox();
            textBoxTRP7Pass = new System.Windows.Forms.TextBox();
            label_TRP7_Password = new System.Windows.Forms.Label();
            pictureBox12 = new System.Windows.Forms.PictureBox();
            label_TRP7Head = new System.Windows.Forms.Label();
            label_TRP7_comment = new System.Windows.Forms.Label();
            panel_TRP7_1 = new System.Windows.Forms.Panel();
            tabTRP8_address = new System.Windows.Forms.TabPage();
            panel_TRP8_3 = new System.Windows.Forms.Panel();
            panel_TRP8_2 = new System.Windows.Forms.Panel();
            label_TRP8_Path = new System.Windows.Forms.Label();
            cmbTRP8FolderPath = new System.Windows.Forms.ComboBox();
            buttonTRP8HeadLine = new System.Windows.Forms.Button();
            textTRP8Destination = new System.Windows.Forms.TextBox();
            pictureBox17 = new System.Windows.Forms.PictureBox();
            label_TRP8Head = new System.Windows.Forms.Label();
            label_TRP8_Destination = new System.Windows.Forms.Label();
            label_TRP8_comment = new System.Windows.Forms.Label();
            panel_TRP8_1 = new System.Windows.Forms.Panel();
            tabTRP9_confirm = new System.Windows.Forms.TabPage();
            panel_TRP9_3 = new System.Windows.Forms.Panel();
            panel_TRP9_2 = new System.Windows.Forms.Panel();
            label_TRP9_comment = new System.Windows.Forms.Label();
            pictureBox14 = new System.Windows.Forms.PictureBox();
            label_TRP9Head = new System.Windows.Forms.Label();
            panel45 = new System.Windows.Forms.Panel();
            richTextBoxTRP9 = new System.Windows.Forms.RichTextBox();
            panel_TRP9_1 = new System.Windows.Forms.Panel();
            tabTRP10_finish = new System.Windows.Forms.TabPage();
            panel_TRP10_3 = new System.Windows.Forms.Panel();
            panel_TRP10_2 = new System.Windows.Forms.Panel();
            linkLabelTRP10HelpSend = new System.Windows.Forms.LinkLabel();
            linkLabelTRP10HelpRegist = new System.Windows.Forms.LinkLabel();
            panelTRP10 = new System.Windows.Forms.Panel();
            label_TRP10Report = new System.Windows.Forms.Label();
            labelTRP10finish = new System.Windows.Forms.LinkLabel();
            richTextBoxTRP10 = new System.Windows.Forms.RichTextBox();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            label_TRP10Head = new System.Windows.Forms.Label();
            label_TRP10_ReportTitle = new System.Windows.Forms.Label();
            label_TRP10_comment = new System.Windows.Forms.Label();
            panel_TRP10_1 = new System.Windows.Forms.Panel();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            ToolStripMenuItemDetail_D = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemChange = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSecurity_S = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEnvironments_E = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemMachine = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemComputer = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemVersion_H = new System.Windows.Forms.ToolStripMenuItem();
            label165 = new System.Windows.Forms.Label();
            label164 = new System.Windows.Forms.Label();
            label163 = new System.Windows.Forms.Label();
            label162 = new System.Windows.Forms.Label();
            label161 = new System.Windows.Forms.Label();
            label149 = new System.Windows.Forms.Label();
            label148 = new System.Windows.Forms.Label();
            label147 = new System.Windows.Forms.Label();
            label145 = new System.Windows.Forms.Label();
            pictureBox15 = new System.Windows.Forms.PictureBox();
            btnP1TRNext = new NextButtonTroubleShoot();
            btnP1Cancel = new CancelButton();
            btnP1Next = new NextButton();
            btnP2Back = new BackButton();
            btnP2Cancel = new CancelButton();
            btnP2Next = new NextButton();
            btnP3Cancel = new CancelButton();
            btnP3Back = new BackButton();
            btnP3Next = new NextButton();
            btnP4Cancel = new CancelButton();
            btnP4Back = new BackButton();
            btnP4Next = new NextButton();
            machineSelectControl = new MachineSelectControl();
            btnP5Cancel = new CancelButton();
            btnP5Back = new BackButton();
            btnP5Execute = new NextButton();
            btnP6Execute = new NextButton();
            btnP7Top = new NextButton();
            btnP7End = new EndButton();
            btnTRP2Back = new BackButtonTroubleShoot();
            btnTRP2Next = new NextButtonTroubleShoot();
            machineSelectControlTRP2 = new MachineSelectControl();
            btnTRP3Back = new BackButtonTroubleShoot();
            btnTRP3Next = new NextButtonTroubleShoot();
            btnTRP5Back = new BackButtonTroubleShoot();
            btnTRP5Next = new NextButtonTroubleShoot();
            btnTRP6Back = new BackButtonTroubleShoot();
            btnTRP6Next = new NextButtonTroubleShoot();
            btnTRP7Back = new BackButtonTroubleShoot();
            btnTRP7Next = new NextButtonTroubleShoot();
            btnTRP8Back = new BackButtonTroubleShoot();
            btnTRP8Next = new NextButtonTroubleShoot();
            btnTRP9Back = new BackButtonTroubleShoot();
            btnTRP9Execute = new NextButtonTroubleShoot();
            btnTRP10Top = new NextButtonTroubleShoot();
            btnTRP10End = new EndButton();
            this.tabPage5_confirm.SuspendLayout();
            this.panel_P5_3.SuspendLayout();
            this.panel_P5_2.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabPage4_address.SuspendLayout();
            this.panel_P4_3.SuspendLayout();
            this.panel_P4_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPage3_shareFolder.SuspendLayout();
            this.panel_P3_3.SuspendLayout();
            this.panel_P3_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage2_setupSelect.SuspendLayout();
            this.panel_P2_3.SuspendLayout();
            this.panel_P2_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage1_introduction.SuspendLayout();
            this.panel_P1_3.SuspendLayout();
            this.panel_P1_2.SuspendLayout();
            this.attentionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1_Main.SuspendLayout();
            this.tabPage6_exec.SuspendLayout();
            this.panel_P6_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tabPage7_finish.SuspendLayout();
            this.panel_P7_3.SuspendLayout();
            this.panel_P7_2.SuspendLayout();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tabTRP2_device.SuspendLayout();
            this.panel_TRP2_3.SuspendLayout();
            this.panel_TRP2_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.tabTRP3_user.SuspendLayout();
            this.panel_TRP3_3.SuspendLayout();
            this.panel_TRP3_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tabTRP4_analyze.SuspendLayout();
            this.panel_TRP4_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.tabTRP5_result.SuspendLayout();
            this.panel_TRP5_3.SuspendLayout();
            this.panel_TRP5_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.panel40.SuspendLayout();
            this.tabTRP6_setupSelect.SuspendLayout();
            this.panel_TRP6_3.SuspendLayout();
            this.panel_TRP6_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.tabTRP7_shareFolder.SuspendLayout();
            this.panel_TRP7_3.SuspendLayout();
            this.panel_TRP7_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.tabTRP8_address.SuspendLayout();
            this.panel_TRP8_3.SuspendLayout();
            this.panel_TRP8_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.tabTRP9_confirm.SuspendLayout();
            this.panel_TRP9_3.SuspendLayout();
            this.panel_TRP9_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.panel45.SuspendLayout();
            this.tabTRP10_finish.SuspendLayout();
            this.panel_TRP10_3.SuspendLayout();
            this.panel_TRP10_2.SuspendLayout();
            this.panelTRP10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage5_confirm
            // 
            this.tabPage5_confirm.Controls.Add(this.panel_P5_3);
            this.tabPage5_confirm.Controls.Add(this.panel_P5_2);
            this.tabPage5_confirm.Controls.Add(this.panel_P5_1);
            this.tabPage5_confirm.Location = new System.Drawing.Point(4, 22);
            this.tabPage5_confirm.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage5_confirm.Name = "tabPage5_confirm";
            this.tabPage5_confirm.Size = new System.Drawing.Size(760, 497);
            this.tabPage5_confirm.TabIndex = 4;
            this.tabPage5_confirm.Text = "tabP5_confirm";
            this.tabPage5_confirm.UseVisualStyleBackColor = true;
            // 
            // panel_P5_3
            // 
            this.panel_P5_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_P5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P5_3.Controls.Add(this.btnP5Cancel);
            this.panel_P5_3.Controls.Add(this.btnP5Back);
            this.panel_P5_3.Controls.Add(this.btnP5Execute);
            this.panel_P5_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_P5_3.Location = new System.Drawing.Point(0, 446);
            this.panel_P5_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P5_3.Name = "panel_P5_3";
            this.panel_P5_3.Size = new System.Drawing.Size(760, 51);
            this.panel_P5_3.TabIndex = 18;
            // 
            // panel_P5_2
            // 
            this.panel_P5_2.BackColor = System.Drawing.Color.White;
            this.panel_P5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P5_2.Controls.Add(this.panel15);
            this.panel_P5_2.Controls.Add(this.pictureBox5);
            this.panel_P5_2.Controls.Add(this.labelP5Head);
            this.panel_P5_2.Controls.Add(this.labelP5_comment);
            this.panel_P5_2.Location = new System.Drawing.Point(184, 3);
            this.panel_P5_2.Name = "panel_P5_2";
            this.panel_P5_2.Size = new System.Drawing.Size(575, 470);
            this.panel_P5_2.TabIndex = 17;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Controls.Add(this.labelP5Info);
            this.panel15.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.panel15.Location = new System.Drawing.Point(44, 117);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(503, 316);
            this.panel15.TabIndex = 3;
            // 
            // labelP5Info
            // 
            this.labelP5Info.AutoSize = true;
            this.labelP5Info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP5Info.Location = new System.Drawing.Point(5, 13);
            this.labelP5Info.Name = "labelP5Info";
            this.labelP5Info.Size = new System.Drawing.Size(61, 12);
            this.labelP5Info.TabIndex = 1;
            this.labelP5Info.Text = "labelP5Info";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox5.Location = new System.Drawing.Point(39, 48);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(539, 10);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // labelP5Head
            // 
            this.labelP5Head.AutoSize = true;
            this.labelP5Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.labelP5Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP5Head.Location = new System.Drawing.Point(40, 21);
            this.labelP5Head.Name = "labelP5Head";
            this.labelP5Head.Size = new System.Drawing.Size(106, 16);
            this.labelP5Head.TabIndex = 0;
            this.labelP5Head.Text = "Confirmation";
            // 
            // labelP5_comment
            // 
            this.labelP5_comment.AutoSize = true;
            this.labelP5_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP5_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP5_comment.Location = new System.Drawing.Point(45, 77);
            this.labelP5_comment.Name = "labelP5_comment";
            this.labelP5_comment.Size = new System.Drawing.Size(119, 12);
            this.labelP5_comment.TabIndex = 2;
            this.labelP5_comment.Text = "Confirmation message";
            // 
            // panel_P5_1
            // 
            this.panel_P5_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_P5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P5_1.Location = new System.Drawing.Point(0, 3);
            this.panel_P5_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P5_1.Name = "panel_P5_1";
            this.panel_P5_1.Size = new System.Drawing.Size(181, 470);
            this.panel_P5_1.TabIndex = 16;
            // 
            // tabPage4_address
            // 
            this.tabPage4_address.Controls.Add(this.panel_P4_3);
            this.tabPage4_address.Controls.Add(this.panel_P4_2);
            this.tabPage4_address.Controls.Add(this.panel_P4_1);
            this.tabPage4_address.Location = new System.Drawing.Point(4, 22);
            this.tabPage4_address.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage4_address.Name = "tabPage4_address";
            this.tabPage4_address.Size = new System.Drawing.Size(760, 497);
            this.tabPage4_address.TabIndex = 3;
            this.tabPage4_address.Text = "tabP4_address";
            this.tabPage4_address.UseVisualStyleBackColor = true;
            // 
            // panel_P4_3
            // 
            this.panel_P4_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_P4_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P4_3.Controls.Add(this.btnP4Cancel);
            this.panel_P4_3.Controls.Add(this.btnP4Back);
            this.panel_P4_3.Controls.Add(this.btnP4Next);
            this.panel_P4_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_P4_3.Location = new System.Drawing.Point(0, 446);
            this.panel_P4_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P4_3.Name = "panel_P4_3";
            this.panel_P4_3.Size = new System.Drawing.Size(760, 51);
            this.panel_P4_3.TabIndex = 23;
            // 
            // panel_P4_2
            // 
            this.panel_P4_2.BackColor = System.Drawing.Color.White;
            this.panel_P4_2.Controls.Add(this.machineSelectControl);
            this.panel_P4_2.Controls.Add(this.label7);
            this.panel_P4_2.Controls.Add(this.labelP4_Path);
            this.panel_P4_2.Controls.Add(this.cmbP4FolderPath);
            this.panel_P4_2.Controls.Add(this.labelP4ConnectCheck);
            this.panel_P4_2.Controls.Add(this.buttonP4HeadLine);
            this.panel_P4_2.Controls.Add(this.linkLabelP4Connect);
            this.panel_P4_2.Controls.Add(this.textP4Destination);
            this.panel_P4_2.Controls.Add(this.pictureBox4);
            this.panel_P4_2.Controls.Add(this.labelP4Head);
            this.panel_P4_2.Controls.Add(this.label60);
            this.panel_P4_2.Controls.Add(this.labelP4_Destination);
            this.panel_P4_2.Controls.Add(this.labelP4_Machine);
            this.panel_P4_2.Controls.Add(this.labelP4_comment);
            this.panel_P4_2.Location = new System.Drawing.Point(184, 3);
            this.panel_P4_2.Name = "panel_P4_2";
            this.panel_P4_2.Size = new System.Drawing.Size(575, 470);
            this.panel_P4_2.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(158, 336);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 14);
            this.label7.TabIndex = 40;
            this.label7.Text = "共有フォルダー";
            this.label7.Visible = false;
            // 
            // labelP4_Path
            // 
            this.labelP4_Path.AutoSize = true;
            this.labelP4_Path.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP4_Path.ForeColor = System.Drawing.Color.Blue;
            this.labelP4_Path.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP4_Path.Location = new System.Drawing.Point(45, 165);
            this.labelP4_Path.Name = "labelP4_Path";
            this.labelP4_Path.Size = new System.Drawing.Size(28, 12);
            this.labelP4_Path.TabIndex = 38;
            this.labelP4_Path.Text = "Path";
            // 
            // cmbP4FolderPath
            // 
            this.cmbP4FolderPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbP4FolderPath.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.cmbP4FolderPath.FormattingEnabled = true;
            this.cmbP4FolderPath.Location = new System.Drawing.Point(118, 163);
            this.cmbP4FolderPath.Name = "cmbP4FolderPath";
            this.cmbP4FolderPath.Size = new System.Drawing.Size(314, 20);
            this.cmbP4FolderPath.TabIndex = 17;
            this.cmbP4FolderPath.SelectedIndexChanged += new System.EventHandler(this.cmbP4FolderPath_SelectedIndexChanged);
            // 
            // labelP4ConnectCheck
            // 
            this.labelP4ConnectCheck.AutoSize = true;
            this.labelP4ConnectCheck.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP4ConnectCheck.ForeColor = System.Drawing.Color.Black;
            this.labelP4ConnectCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP4ConnectCheck.Location = new System.Drawing.Point(5, 423);
            this.labelP4ConnectCheck.Name = "labelP4ConnectCheck";
            this.labelP4ConnectCheck.Size = new System.Drawing.Size(80, 12);
            this.labelP4ConnectCheck.TabIndex = 34;
            this.labelP4ConnectCheck.Text = "Connecting . . .";
            this.labelP4ConnectCheck.Visible = false;
            // 
            // buttonP4HeadLine
            // 
            this.buttonP4HeadLine.AutoSize = true;
            this.buttonP4HeadLine.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.buttonP4HeadLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonP4HeadLine.Location = new System.Drawing.Point(435, 128);
            this.buttonP4HeadLine.Name = "buttonP4HeadLine";
            this.buttonP4HeadLine.Size = new System.Drawing.Size(103, 23);
            this.buttonP4HeadLine.TabIndex = 16;
            this.buttonP4HeadLine.Text = "Index";
            this.buttonP4HeadLine.UseVisualStyleBackColor = true;
            this.buttonP4HeadLine.Click += new System.EventHandler(this.buttonHeadLine_Click);
            // 
            // linkLabelP4Connect
            // 
            this.linkLabelP4Connect.AutoSize = true;
            this.linkLabelP4Connect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelP4Connect.LinkColor = System.Drawing.Color.Red;
            this.linkLabelP4Connect.Location = new System.Drawing.Point(3, 423);
            this.linkLabelP4Connect.Name = "linkLabelP4Connect";
            this.linkLabelP4Connect.Size = new System.Drawing.Size(156, 12);
            this.linkLabelP4Connect.TabIndex = 18;
            this.linkLabelP4Connect.TabStop = true;
            this.linkLabelP4Connect.Text = "Cannot connect link message";
            this.linkLabelP4Connect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelConnect_LinkClicked);
            // 
            // textP4Destination
            // 
            this.textP4Destination.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textP4Destination.Location = new System.Drawing.Point(118, 130);
            this.textP4Destination.Name = "textP4Destination";
            this.textP4Destination.Size = new System.Drawing.Size(314, 19);
            this.textP4Destination.TabIndex = 15;
            this.textP4Destination.Enter += new System.EventHandler(this.textP4Destination_Enter);
            this.textP4Destination.Leave += new System.EventHandler(this.textP4Destination_Leave);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox4.Location = new System.Drawing.Point(39, 48);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(539, 10);
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // labelP4Head
            // 
            this.labelP4Head.AutoSize = true;
            this.labelP4Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.labelP4Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP4Head.Location = new System.Drawing.Point(40, 21);
            this.labelP4Head.Name = "labelP4Head";
            this.labelP4Head.Size = new System.Drawing.Size(94, 16);
            this.labelP4Head.TabIndex = 0;
            this.labelP4Head.Text = "Destination";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label60.ForeColor = System.Drawing.Color.Blue;
            this.label60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label60.Location = new System.Drawing.Point(158, 387);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(120, 14);
            this.label60.TabIndex = 2;
            this.label60.Text = "パソコンのユーザー名";
            this.label60.Visible = false;
            // 
            // labelP4_Destination
            // 
            this.labelP4_Destination.AutoSize = true;
            this.labelP4_Destination.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP4_Destination.ForeColor = System.Drawing.Color.Blue;
            this.labelP4_Destination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP4_Destination.Location = new System.Drawing.Point(45, 130);
            this.labelP4_Destination.Name = "labelP4_Destination";
            this.labelP4_Destination.Size = new System.Drawing.Size(63, 12);
            this.labelP4_Destination.TabIndex = 2;
            this.labelP4_Destination.Text = "Destination";
            // 
            // labelP4_Machine
            // 
            this.labelP4_Machine.AutoSize = true;
            this.labelP4_Machine.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP4_Machine.ForeColor = System.Drawing.Color.Blue;
            this.labelP4_Machine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP4_Machine.Location = new System.Drawing.Point(45, 200);
            this.labelP4_Machine.Name = "labelP4_Machine";
            this.labelP4_Machine.Size = new System.Drawing.Size(47, 12);
            this.labelP4_Machine.TabIndex = 2;
            this.labelP4_Machine.Text = "Machine";
            // 
            // labelP4_comment
            // 
            this.labelP4_comment.AutoSize = true;
            this.labelP4_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP4_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP4_comment.Location = new System.Drawing.Point(45, 75);
            this.labelP4_comment.Name = "labelP4_comment";
            this.labelP4_comment.Size = new System.Drawing.Size(151, 12);
            this.labelP4_comment.TabIndex = 2;
            this.labelP4_comment.Text = "Destination setting message";
            // 
            // panel_P4_1
            // 
            this.panel_P4_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_P4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P4_1.Location = new System.Drawing.Point(0, 3);
            this.panel_P4_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P4_1.Name = "panel_P4_1";
            this.panel_P4_1.Size = new System.Drawing.Size(181, 470);
            this.panel_P4_1.TabIndex = 20;
            // 
            // tabPage3_shareFolder
            // 
            this.tabPage3_shareFolder.Controls.Add(this.panel_P3_3);
            this.tabPage3_shareFolder.Controls.Add(this.panel_P3_2);
            this.tabPage3_shareFolder.Controls.Add(this.panel_P3_1);
            this.tabPage3_shareFolder.Location = new System.Drawing.Point(4, 22);
            this.tabPage3_shareFolder.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage3_shareFolder.Name = "tabPage3_shareFolder";
            this.tabPage3_shareFolder.Size = new System.Drawing.Size(760, 497);
            this.tabPage3_shareFolder.TabIndex = 2;
            this.tabPage3_shareFolder.Text = "tabP3_shareFolder";
            this.tabPage3_shareFolder.UseVisualStyleBackColor = true;
            // 
            // panel_P3_3
            // 
            this.panel_P3_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_P3_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P3_3.Controls.Add(this.btnP3Cancel);
            this.panel_P3_3.Controls.Add(this.btnP3Back);
            this.panel_P3_3.Controls.Add(this.btnP3Next);
            this.panel_P3_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_P3_3.Location = new System.Drawing.Point(0, 446);
            this.panel_P3_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P3_3.Name = "panel_P3_3";
            this.panel_P3_3.Size = new System.Drawing.Size(760, 51);
            this.panel_P3_3.TabIndex = 18;
            // 
            // panel_P3_2
            // 
            this.panel_P3_2.BackColor = System.Drawing.Color.White;
            this.panel_P3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P3_2.Controls.Add(this.labelP3_PasswordConfirm);
            this.panel_P3_2.Controls.Add(this.textBoxP3PassConfirm);
            this.panel_P3_2.Controls.Add(this.textBoxP3Pass);
            this.panel_P3_2.Controls.Add(this.labelP3_Password);
            this.panel_P3_2.Controls.Add(this.cmbP3UserName);
            this.panel_P3_2.Controls.Add(this.pictureBox3);
            this.panel_P3_2.Controls.Add(this.labelP3Head);
            this.panel_P3_2.Controls.Add(this.labelP3_UserName);
            this.panel_P3_2.Controls.Add(this.labelP3_comment);
            this.panel_P3_2.Location = new System.Drawing.Point(184, 3);
            this.panel_P3_2.Name = "panel_P3_2";
            this.panel_P3_2.Size = new System.Drawing.Size(575, 470);
            this.panel_P3_2.TabIndex = 19;
            // 
            // labelP3_PasswordConfirm
            // 
            this.labelP3_PasswordConfirm.AutoSize = true;
            this.labelP3_PasswordConfirm.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP3_PasswordConfirm.ForeColor = System.Drawing.Color.Blue;
            this.labelP3_PasswordConfirm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP3_PasswordConfirm.Location = new System.Drawing.Point(45, 190);
            this.labelP3_PasswordConfirm.Name = "labelP3_PasswordConfirm";
            this.labelP3_PasswordConfirm.Size = new System.Drawing.Size(102, 12);
            this.labelP3_PasswordConfirm.TabIndex = 22;
            this.labelP3_PasswordConfirm.Text = "Password(Confirm)";
            // 
            // textBoxP3PassConfirm
            // 
            this.textBoxP3PassConfirm.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textBoxP3PassConfirm.Location = new System.Drawing.Point(155, 188);
            this.textBoxP3PassConfirm.Name = "textBoxP3PassConfirm";
            this.textBoxP3PassConfirm.PasswordChar = '*';
            this.textBoxP3PassConfirm.Size = new System.Drawing.Size(388, 19);
            this.textBoxP3PassConfirm.TabIndex = 11;
            this.textBoxP3PassConfirm.Enter += new System.EventHandler(this.textBoxP3PassConfirm_Enter);
            this.textBoxP3PassConfirm.Leave += new System.EventHandler(this.textBoxP3PassConfirm_Leave);
            // 
            // textBoxP3Pass
            // 
            this.textBoxP3Pass.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textBoxP3Pass.Location = new System.Drawing.Point(155, 157);
            this.textBoxP3Pass.Name = "textBoxP3Pass";
            this.textBoxP3Pass.PasswordChar = '*';
            this.textBoxP3Pass.Size = new System.Drawing.Size(388, 19);
            this.textBoxP3Pass.TabIndex = 10;
            this.textBoxP3Pass.Enter += new System.EventHandler(this.textBoxP3Pass_Enter);
            this.textBoxP3Pass.Leave += new System.EventHandler(this.textBoxP3Pass_Leave);
            // 
            // labelP3_Password
            // 
            this.labelP3_Password.AutoSize = true;
            this.labelP3_Password.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP3_Password.ForeColor = System.Drawing.Color.Blue;
            this.labelP3_Password.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP3_Password.Location = new System.Drawing.Point(45, 159);
            this.labelP3_Password.Name = "labelP3_Password";
            this.labelP3_Password.Size = new System.Drawing.Size(54, 12);
            this.labelP3_Password.TabIndex = 20;
            this.labelP3_Password.Text = "Password";
            // 
            // cmbP3UserName
            // 
            this.cmbP3UserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbP3UserName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.cmbP3UserName.FormattingEnabled = true;
            this.cmbP3UserName.Location = new System.Drawing.Point(155, 125);
            this.cmbP3UserName.Name = "cmbP3UserName";
            this.cmbP3UserName.Size = new System.Drawing.Size(388, 20);
            this.cmbP3UserName.TabIndex = 9;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(39, 48);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(539, 10);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // labelP3Head
            // 
            this.labelP3Head.AutoSize = true;
            this.labelP3Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.labelP3Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP3Head.Location = new System.Drawing.Point(40, 21);
            this.labelP3Head.Name = "labelP3Head";
            this.labelP3Head.Size = new System.Drawing.Size(80, 16);
            this.labelP3Head.TabIndex = 0;
            this.labelP3Head.Text = "Password";
            // 
            // labelP3_UserName
            // 
            this.labelP3_UserName.AutoSize = true;
            this.labelP3_UserName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP3_UserName.ForeColor = System.Drawing.Color.Blue;
            this.labelP3_UserName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP3_UserName.Location = new System.Drawing.Point(45, 128);
            this.labelP3_UserName.Name = "labelP3_UserName";
            this.labelP3_UserName.Size = new System.Drawing.Size(62, 12);
            this.labelP3_UserName.TabIndex = 2;
            this.labelP3_UserName.Text = "User Name";
            // 
            // labelP3_comment
            // 
            this.labelP3_comment.AutoSize = true;
            this.labelP3_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP3_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP3_comment.Location = new System.Drawing.Point(45, 75);
            this.labelP3_comment.Name = "labelP3_comment";
            this.labelP3_comment.Size = new System.Drawing.Size(142, 12);
            this.labelP3_comment.TabIndex = 2;
            this.labelP3_comment.Text = "Password setting message";
            // 
            // panel_P3_1
            // 
            this.panel_P3_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_P3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P3_1.Location = new System.Drawing.Point(0, 3);
            this.panel_P3_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P3_1.Name = "panel_P3_1";
            this.panel_P3_1.Size = new System.Drawing.Size(181, 470);
            this.panel_P3_1.TabIndex = 15;
            // 
            // tabPage2_setupSelect
            // 
            this.tabPage2_setupSelect.Controls.Add(this.panel_P2_3);
            this.tabPage2_setupSelect.Controls.Add(this.panel_P2_2);
            this.tabPage2_setupSelect.Controls.Add(this.panel_P2_1);
            this.tabPage2_setupSelect.Location = new System.Drawing.Point(4, 22);
            this.tabPage2_setupSelect.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2_setupSelect.Name = "tabPage2_setupSelect";
            this.tabPage2_setupSelect.Size = new System.Drawing.Size(760, 497);
            this.tabPage2_setupSelect.TabIndex = 1;
            this.tabPage2_setupSelect.Text = "tabP2_setupSelect";
            this.tabPage2_setupSelect.UseVisualStyleBackColor = true;
            // 
            // panel_P2_3
            // 
            this.panel_P2_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_P2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P2_3.Controls.Add(this.btnP2Back);
            this.panel_P2_3.Controls.Add(this.btnP2Cancel);
            this.panel_P2_3.Controls.Add(this.btnP2Next);
            this.panel_P2_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_P2_3.Location = new System.Drawing.Point(0, 446);
            this.panel_P2_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P2_3.Name = "panel_P2_3";
            this.panel_P2_3.Size = new System.Drawing.Size(760, 51);
            this.panel_P2_3.TabIndex = 17;
            // 
            // panel_P2_2
            // 
            this.panel_P2_2.BackColor = System.Drawing.Color.White;
            this.panel_P2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P2_2.Controls.Add(this.labelP2_selectFolder);
            this.panel_P2_2.Controls.Add(this.cmbP2Folder);
            this.panel_P2_2.Controls.Add(this.selectFolderRadioButton);
            this.panel_P2_2.Controls.Add(this.createNewFolderRadioButton);
            this.panel_P2_2.Controls.Add(this.labelP2_Folder);
            this.panel_P2_2.Controls.Add(this.buttonSelectFolder);
            this.panel_P2_2.Controls.Add(this.textBoxFolderPath);
            this.panel_P2_2.Controls.Add(this.labelP2_FolderPath);
            this.panel_P2_2.Controls.Add(this.textBoxFolderName);
            this.panel_P2_2.Controls.Add(this.labelP2_FolderName);
            this.panel_P2_2.Controls.Add(this.pictureBox2);
            this.panel_P2_2.Controls.Add(this.labelP2Head);
            this.panel_P2_2.Controls.Add(this.labelP2_comment);
            this.panel_P2_2.Location = new System.Drawing.Point(184, 3);
            this.panel_P2_2.Name = "panel_P2_2";
            this.panel_P2_2.Size = new System.Drawing.Size(575, 470);
            this.panel_P2_2.TabIndex = 16;
            // 
            // labelP2_selectFolder
            // 
            this.labelP2_selectFolder.AutoSize = true;
            this.labelP2_selectFolder.Enabled = false;
            this.labelP2_selectFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP2_selectFolder.Location = new System.Drawing.Point(46, 265);
            this.labelP2_selectFolder.Name = "labelP2_selectFolder";
            this.labelP2_selectFolder.Size = new System.Drawing.Size(149, 17);
            this.labelP2_selectFolder.TabIndex = 16;
            this.labelP2_selectFolder.Text = "Select folder for destination";
            this.labelP2_selectFolder.UseCompatibleTextRendering = true;
            // 
            // cmbP2Folder
            // 
            this.cmbP2Folder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbP2Folder.DropDownWidth = 401;
            this.cmbP2Folder.Enabled = false;
            this.cmbP2Folder.FormattingEnabled = true;
            this.cmbP2Folder.Location = new System.Drawing.Point(170, 240);
            this.cmbP2Folder.Name = "cmbP2Folder";
            this.cmbP2Folder.Size = new System.Drawing.Size(373, 20);
            this.cmbP2Folder.Sorted = true;
            this.cmbP2Folder.TabIndex = 15;
            // 
            // selectFolderRadioButton
            // 
            this.selectFolderRadioButton.AutoSize = true;
            this.selectFolderRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.selectFolderRadioButton.Location = new System.Drawing.Point(30, 216);
            this.selectFolderRadioButton.Name = "selectFolderRadioButton";
            this.selectFolderRadioButton.Size = new System.Drawing.Size(117, 16);
            this.selectFolderRadioButton.TabIndex = 14;
            this.selectFolderRadioButton.Text = "Select exist folder";
            this.selectFolderRadioButton.UseVisualStyleBackColor = true;
            // 
            // createNewFolderRadioButton
            // 
            this.createNewFolderRadioButton.AutoSize = true;
            this.createNewFolderRadioButton.Checked = true;
            this.createNewFolderRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.createNewFolderRadioButton.Location = new System.Drawing.Point(30, 132);
            this.createNewFolderRadioButton.Name = "createNewFolderRadioButton";
            this.createNewFolderRadioButton.Size = new System.Drawing.Size(114, 16);
            this.createNewFolderRadioButton.TabIndex = 13;
            this.createNewFolderRadioButton.TabStop = true;
            this.createNewFolderRadioButton.Text = "Create new folder";
            this.createNewFolderRadioButton.UseVisualStyleBackColor = true;
            this.createNewFolderRadioButton.CheckedChanged += new System.EventHandler(this.createNewFolderRadioButton_CheckedChanged);
            // 
            // labelP2_Folder
            // 
            this.labelP2_Folder.AutoSize = true;
            this.labelP2_Folder.Enabled = false;
            this.labelP2_Folder.ForeColor = System.Drawing.Color.Blue;
            this.labelP2_Folder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP2_Folder.Location = new System.Drawing.Point(46, 244);
            this.labelP2_Folder.Name = "labelP2_Folder";
            this.labelP2_Folder.Size = new System.Drawing.Size(37, 12);
            this.labelP2_Folder.TabIndex = 12;
            this.labelP2_Folder.Text = "Folder";
            // 
            // buttonSelectFolder
            // 
            this.buttonSelectFolder.AutoSize = true;
            this.buttonSelectFolder.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.buttonSelectFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSelectFolder.Location = new System.Drawing.Point(487, 185);
            this.buttonSelectFolder.Name = "buttonSelectFolder";
            this.buttonSelectFolder.Size = new System.Drawing.Size(55, 22);
            this.buttonSelectFolder.TabIndex = 5;
            this.buttonSelectFolder.Text = "参照";
            this.buttonSelectFolder.UseVisualStyleBackColor = true;
            this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
            // 
            // textBoxFolderPath
            // 
            this.textBoxFolderPath.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textBoxFolderPath.Location = new System.Drawing.Point(170, 186);
            this.textBoxFolderPath.Name = "textBoxFolderPath";
            this.textBoxFolderPath.Size = new System.Drawing.Size(311, 19);
            this.textBoxFolderPath.TabIndex = 4;
            this.textBoxFolderPath.Enter += new System.EventHandler(this.textBoxFolderPath_Enter);
            this.textBoxFolderPath.Leave += new System.EventHandler(this.textBoxFolderPath_Leave);
            // 
            // labelP2_FolderPath
            // 
            this.labelP2_FolderPath.AutoSize = true;
            this.labelP2_FolderPath.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP2_FolderPath.ForeColor = System.Drawing.Color.Blue;
            this.labelP2_FolderPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP2_FolderPath.Location = new System.Drawing.Point(46, 188);
            this.labelP2_FolderPath.Name = "labelP2_FolderPath";
            this.labelP2_FolderPath.Size = new System.Drawing.Size(64, 12);
            this.labelP2_FolderPath.TabIndex = 11;
            this.labelP2_FolderPath.Text = "Folder Path";
            // 
            // textBoxFolderName
            // 
            this.textBoxFolderName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textBoxFolderName.Location = new System.Drawing.Point(170, 158);
            this.textBoxFolderName.Name = "textBoxFolderName";
            this.textBoxFolderName.Size = new System.Drawing.Size(373, 19);
            this.textBoxFolderName.TabIndex = 3;
            this.textBoxFolderName.Text = "ScanDoc";
            this.textBoxFolderName.Enter += new System.EventHandler(this.textBoxFolderName_Enter);
            this.textBoxFolderName.Leave += new System.EventHandler(this.textBoxFolderName_Leave);
            // 
            // labelP2_FolderName
            // 
            this.labelP2_FolderName.AutoSize = true;
            this.labelP2_FolderName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP2_FolderName.ForeColor = System.Drawing.Color.Blue;
            this.labelP2_FolderName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP2_FolderName.Location = new System.Drawing.Point(46, 160);
            this.labelP2_FolderName.Name = "labelP2_FolderName";
            this.labelP2_FolderName.Size = new System.Drawing.Size(66, 12);
            this.labelP2_FolderName.TabIndex = 9;
            this.labelP2_FolderName.Text = "FolderName";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(39, 48);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(539, 10);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // labelP2Head
            // 
            this.labelP2Head.AutoSize = true;
            this.labelP2Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.labelP2Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP2Head.Location = new System.Drawing.Point(40, 21);
            this.labelP2Head.Name = "labelP2Head";
            this.labelP2Head.Size = new System.Drawing.Size(109, 16);
            this.labelP2Head.TabIndex = 0;
            this.labelP2Head.Text = "CreateFolder";
            // 
            // labelP2_comment
            // 
            this.labelP2_comment.AutoSize = true;
            this.labelP2_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP2_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP2_comment.Location = new System.Drawing.Point(45, 75);
            this.labelP2_comment.Name = "labelP2_comment";
            this.labelP2_comment.Size = new System.Drawing.Size(125, 12);
            this.labelP2_comment.TabIndex = 2;
            this.labelP2_comment.Text = "Folder setting message";
            // 
            // panel_P2_1
            // 
            this.panel_P2_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_P2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P2_1.Location = new System.Drawing.Point(0, 3);
            this.panel_P2_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P2_1.Name = "panel_P2_1";
            this.panel_P2_1.Size = new System.Drawing.Size(181, 470);
            this.panel_P2_1.TabIndex = 14;
            // 
            // tabPage1_introduction
            // 
            this.tabPage1_introduction.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1_introduction.Controls.Add(this.panel_P1_3);
            this.tabPage1_introduction.Controls.Add(this.panel_P1_2);
            this.tabPage1_introduction.Controls.Add(this.panel_P1_1);
            this.tabPage1_introduction.Location = new System.Drawing.Point(4, 22);
            this.tabPage1_introduction.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1_introduction.Name = "tabPage1_introduction";
            this.tabPage1_introduction.Size = new System.Drawing.Size(760, 497);
            this.tabPage1_introduction.TabIndex = 0;
            this.tabPage1_introduction.Text = "tabP1_introduction";
            // 
            // panel_P1_3
            // 
            this.panel_P1_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_P1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P1_3.Controls.Add(this.btnP1TRNext);
            this.panel_P1_3.Controls.Add(this.btnP1Cancel);
            this.panel_P1_3.Controls.Add(this.btnP1Next);
            this.panel_P1_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_P1_3.Location = new System.Drawing.Point(0, 446);
            this.panel_P1_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P1_3.Name = "panel_P1_3";
            this.panel_P1_3.Size = new System.Drawing.Size(760, 51);
            this.panel_P1_3.TabIndex = 14;
            // 
            // panel_P1_2
            // 
            this.panel_P1_2.BackColor = System.Drawing.Color.White;
            this.panel_P1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P1_2.Controls.Add(this.radioButtonTroubleShoot);
            this.panel_P1_2.Controls.Add(this.radioButtonCreateFolder);
            this.panel_P1_2.Controls.Add(this.attentionGroup);
            this.panel_P1_2.Controls.Add(this.pictureBox1);
            this.panel_P1_2.Controls.Add(this.labelP1Head);
            this.panel_P1_2.Controls.Add(this.labelP1_comment);
            this.panel_P1_2.Location = new System.Drawing.Point(184, 3);
            this.panel_P1_2.Name = "panel_P1_2";
            this.panel_P1_2.Size = new System.Drawing.Size(575, 470);
            this.panel_P1_2.TabIndex = 15;
            // 
            // radioButtonTroubleShoot
            // 
            this.radioButtonTroubleShoot.AutoSize = true;
            this.radioButtonTroubleShoot.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonTroubleShoot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonTroubleShoot.Location = new System.Drawing.Point(56, 175);
            this.radioButtonTroubleShoot.Name = "radioButtonTroubleShoot";
            this.radioButtonTroubleShoot.Size = new System.Drawing.Size(107, 16);
            this.radioButtonTroubleShoot.TabIndex = 7;
            this.radioButtonTroubleShoot.Text = "Trouble Shoot";
            this.radioButtonTroubleShoot.UseVisualStyleBackColor = true;
            // 
            // radioButtonCreateFolder
            // 
            this.radioButtonCreateFolder.AutoSize = true;
            this.radioButtonCreateFolder.Checked = true;
            this.radioButtonCreateFolder.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonCreateFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonCreateFolder.Location = new System.Drawing.Point(56, 140);
            this.radioButtonCreateFolder.Name = "radioButtonCreateFolder";
            this.radioButtonCreateFolder.Size = new System.Drawing.Size(74, 16);
            this.radioButtonCreateFolder.TabIndex = 5;
            this.radioButtonCreateFolder.TabStop = true;
            this.radioButtonCreateFolder.Text = "Register";
            this.radioButtonCreateFolder.UseVisualStyleBackColor = true;
            this.radioButtonCreateFolder.CheckedChanged += new System.EventHandler(this.radioButtonCreateFolder_CheckedChanged);
            // 
            // attentionGroup
            // 
            this.attentionGroup.Controls.Add(this.attentionRichTextBox);
            this.attentionGroup.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.attentionGroup.Location = new System.Drawing.Point(37, 224);
            this.attentionGroup.Name = "attentionGroup";
            this.attentionGroup.Size = new System.Drawing.Size(503, 185);
            this.attentionGroup.TabIndex = 3;
            this.attentionGroup.TabStop = false;
            this.attentionGroup.Text = "attention_title";
            // 
            // attentionRichTextBox
            // 
            this.attentionRichTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.attentionRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.attentionRichTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.attentionRichTextBox.Location = new System.Drawing.Point(19, 27);
            this.attentionRichTextBox.Name = "attentionRichTextBox";
            this.attentionRichTextBox.ReadOnly = true;
            this.attentionRichTextBox.Size = new System.Drawing.Size(467, 145);
            this.attentionRichTextBox.TabIndex = 4;
            this.attentionRichTextBox.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(39, 48);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(539, 10);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // labelP1Head
            // 
            this.labelP1Head.AutoSize = true;
            this.labelP1Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.labelP1Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP1Head.Location = new System.Drawing.Point(40, 21);
            this.labelP1Head.Name = "labelP1Head";
            this.labelP1Head.Size = new System.Drawing.Size(74, 16);
            this.labelP1Head.TabIndex = 0;
            this.labelP1Head.Text = "Prologue";
            // 
            // labelP1_comment
            // 
            this.labelP1_comment.AutoSize = true;
            this.labelP1_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP1_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP1_comment.Location = new System.Drawing.Point(41, 91);
            this.labelP1_comment.Name = "labelP1_comment";
            this.labelP1_comment.Size = new System.Drawing.Size(114, 12);
            this.labelP1_comment.TabIndex = 2;
            this.labelP1_comment.Text = "Introduction message";
            // 
            // panel_P1_1
            // 
            this.panel_P1_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_P1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P1_1.Location = new System.Drawing.Point(0, 3);
            this.panel_P1_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P1_1.Name = "panel_P1_1";
            this.panel_P1_1.Size = new System.Drawing.Size(181, 470);
            this.panel_P1_1.TabIndex = 13;
            // 
            // tabControl1_Main
            // 
            this.tabControl1_Main.Controls.Add(this.tabPage1_introduction);
            this.tabControl1_Main.Controls.Add(this.tabPage2_setupSelect);
            this.tabControl1_Main.Controls.Add(this.tabPage3_shareFolder);
            this.tabControl1_Main.Controls.Add(this.tabPage4_address);
            this.tabControl1_Main.Controls.Add(this.tabPage5_confirm);
            this.tabControl1_Main.Controls.Add(this.tabPage6_exec);
            this.tabControl1_Main.Controls.Add(this.tabPage7_finish);
            this.tabControl1_Main.Controls.Add(this.tabTRP2_device);
            this.tabControl1_Main.Controls.Add(this.tabTRP3_user);
            this.tabControl1_Main.Controls.Add(this.tabTRP4_analyze);
            this.tabControl1_Main.Controls.Add(this.tabTRP5_result);
            this.tabControl1_Main.Controls.Add(this.tabTRP6_setupSelect);
            this.tabControl1_Main.Controls.Add(this.tabTRP7_shareFolder);
            this.tabControl1_Main.Controls.Add(this.tabTRP8_address);
            this.tabControl1_Main.Controls.Add(this.tabTRP9_confirm);
            this.tabControl1_Main.Controls.Add(this.tabTRP10_finish);
            this.tabControl1_Main.Location = new System.Drawing.Point(-3, 21);
            this.tabControl1_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1_Main.Name = "tabControl1_Main";
            this.tabControl1_Main.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1_Main.SelectedIndex = 0;
            this.tabControl1_Main.Size = new System.Drawing.Size(768, 523);
            this.tabControl1_Main.TabIndex = 0;
            this.tabControl1_Main.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Main_Selected);
            // 
            // tabPage6_exec
            // 
            this.tabPage6_exec.Controls.Add(this.panel_P6_3);
            this.tabPage6_exec.Controls.Add(this.panel_P6_2);
            this.tabPage6_exec.Controls.Add(this.panel_P6_1);
            this.tabPage6_exec.Location = new System.Drawing.Point(4, 22);
            this.tabPage6_exec.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage6_exec.Name = "tabPage6_exec";
            this.tabPage6_exec.Size = new System.Drawing.Size(760, 497);
            this.tabPage6_exec.TabIndex = 5;
            this.tabPage6_exec.Text = "tabP6_exec";
            this.tabPage6_exec.UseVisualStyleBackColor = true;
            // 
            // panel_P6_3
            // 
            this.panel_P6_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_P6_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P6_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_P6_3.Location = new System.Drawing.Point(0, 446);
            this.panel_P6_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P6_3.Name = "panel_P6_3";
            this.panel_P6_3.Size = new System.Drawing.Size(760, 51);
            this.panel_P6_3.TabIndex = 21;
            // 
            // panel_P6_2
            // 
            this.panel_P6_2.BackColor = System.Drawing.Color.White;
            this.panel_P6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P6_2.Controls.Add(this.progressBar1);
            this.panel_P6_2.Controls.Add(this.labelP6Execute);
            this.panel_P6_2.Controls.Add(this.btnP6Execute);
            this.panel_P6_2.Controls.Add(this.pictureBox6);
            this.panel_P6_2.Controls.Add(this.labelP6Head);
            this.panel_P6_2.Controls.Add(this.labelP6_comment);
            this.panel_P6_2.Location = new System.Drawing.Point(184, 3);
            this.panel_P6_2.Name = "panel_P6_2";
            this.panel_P6_2.Size = new System.Drawing.Size(575, 470);
            this.panel_P6_2.TabIndex = 20;
            // 
            // progressBar1
            // 
            this.progressBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBar1.Location = new System.Drawing.Point(44, 145);
            this.progressBar1.Maximum = 7;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(476, 23);
            this.progressBar1.TabIndex = 5;
            // 
            // labelP6Execute
            // 
            this.labelP6Execute.AutoSize = true;
            this.labelP6Execute.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP6Execute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP6Execute.Location = new System.Drawing.Point(46, 130);
            this.labelP6Execute.Name = "labelP6Execute";
            this.labelP6Execute.Size = new System.Drawing.Size(41, 12);
            this.labelP6Execute.TabIndex = 4;
            this.labelP6Execute.Text = "label19";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox6.Location = new System.Drawing.Point(39, 48);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(537, 10);
            this.pictureBox6.TabIndex = 1;
            this.pictureBox6.TabStop = false;
            // 
            // labelP6Head
            // 
            this.labelP6Head.AutoSize = true;
            this.labelP6Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.labelP6Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP6Head.Location = new System.Drawing.Point(40, 21);
            this.labelP6Head.Name = "labelP6Head";
            this.labelP6Head.Size = new System.Drawing.Size(81, 16);
            this.labelP6Head.TabIndex = 0;
            this.labelP6Head.Text = "Executing";
            // 
            // labelP6_comment
            // 
            this.labelP6_comment.AutoSize = true;
            this.labelP6_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP6_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP6_comment.Location = new System.Drawing.Point(45, 75);
            this.labelP6_comment.Name = "labelP6_comment";
            this.labelP6_comment.Size = new System.Drawing.Size(104, 12);
            this.labelP6_comment.TabIndex = 2;
            this.labelP6_comment.Text = "Executing message";
            // 
            // panel_P6_1
            // 
            this.panel_P6_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_P6_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P6_1.Location = new System.Drawing.Point(0, 3);
            this.panel_P6_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P6_1.Name = "panel_P6_1";
            this.panel_P6_1.Size = new System.Drawing.Size(181, 470);
            this.panel_P6_1.TabIndex = 19;
            // 
            // tabPage7_finish
            // 
            this.tabPage7_finish.Controls.Add(this.panel_P7_3);
            this.tabPage7_finish.Controls.Add(this.panel_P7_2);
            this.tabPage7_finish.Controls.Add(this.panel_P7_1);
            this.tabPage7_finish.Location = new System.Drawing.Point(4, 22);
            this.tabPage7_finish.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage7_finish.Name = "tabPage7_finish";
            this.tabPage7_finish.Size = new System.Drawing.Size(760, 497);
            this.tabPage7_finish.TabIndex = 6;
            this.tabPage7_finish.Text = "tabP7_finish";
            this.tabPage7_finish.UseVisualStyleBackColor = true;
            // 
            // panel_P7_3
            // 
            this.panel_P7_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_P7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P7_3.Controls.Add(this.btnP7Top);
            this.panel_P7_3.Controls.Add(this.btnP7End);
            this.panel_P7_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_P7_3.Location = new System.Drawing.Point(0, 446);
            this.panel_P7_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P7_3.Name = "panel_P7_3";
            this.panel_P7_3.Size = new System.Drawing.Size(760, 51);
            this.panel_P7_3.TabIndex = 24;
            // 
            // panel_P7_2
            // 
            this.panel_P7_2.BackColor = System.Drawing.Color.White;
            this.panel_P7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P7_2.Controls.Add(this.linkLabelP7HelpSend);
            this.panel_P7_2.Controls.Add(this.linkLabelP7HelpRegist);
            this.panel_P7_2.Controls.Add(this.panel22);
            this.panel_P7_2.Controls.Add(this.pictureBox7);
            this.panel_P7_2.Controls.Add(this.labelP7Head);
            this.panel_P7_2.Controls.Add(this.labelP7_ReportTitle);
            this.panel_P7_2.Controls.Add(this.labelP7_comment);
            this.panel_P7_2.Location = new System.Drawing.Point(184, 3);
            this.panel_P7_2.Name = "panel_P7_2";
            this.panel_P7_2.Size = new System.Drawing.Size(575, 470);
            this.panel_P7_2.TabIndex = 23;
            // 
            // linkLabelP7HelpSend
            // 
            this.linkLabelP7HelpSend.AutoSize = true;
            this.linkLabelP7HelpSend.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.linkLabelP7HelpSend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelP7HelpSend.Location = new System.Drawing.Point(45, 109);
            this.linkLabelP7HelpSend.Name = "linkLabelP7HelpSend";
            this.linkLabelP7HelpSend.Size = new System.Drawing.Size(141, 12);
            this.linkLabelP7HelpSend.TabIndex = 26;
            this.linkLabelP7HelpSend.TabStop = true;
            this.linkLabelP7HelpSend.Text = "Folder send procedure link";
            this.linkLabelP7HelpSend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabelP7HelpRegist
            // 
            this.linkLabelP7HelpRegist.AutoSize = true;
            this.linkLabelP7HelpRegist.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.linkLabelP7HelpRegist.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelP7HelpRegist.LinkColor = System.Drawing.Color.Red;
            this.linkLabelP7HelpRegist.Location = new System.Drawing.Point(45, 94);
            this.linkLabelP7HelpRegist.Name = "linkLabelP7HelpRegist";
            this.linkLabelP7HelpRegist.Size = new System.Drawing.Size(145, 12);
            this.linkLabelP7HelpRegist.TabIndex = 25;
            this.linkLabelP7HelpRegist.TabStop = true;
            this.linkLabelP7HelpRegist.Text = "Direct regist procedure link";
            this.linkLabelP7HelpRegist.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelP7Help_LinkClicked);
            // 
            // panel22
            // 
            this.panel22.AutoScroll = true;
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel22.Controls.Add(this.labelP7Report);
            this.panel22.Controls.Add(this.labelP7Finish);
            this.panel22.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.panel22.Location = new System.Drawing.Point(48, 159);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(469, 242);
            this.panel22.TabIndex = 4;
            // 
            // labelP7Report
            // 
            this.labelP7Report.AutoSize = true;
            this.labelP7Report.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP7Report.Location = new System.Drawing.Point(4, 11);
            this.labelP7Report.Name = "labelP7Report";
            this.labelP7Report.Size = new System.Drawing.Size(35, 12);
            this.labelP7Report.TabIndex = 2;
            this.labelP7Report.Text = "label7";
            // 
            // labelP7Finish
            // 
            this.labelP7Finish.AutoSize = true;
            this.labelP7Finish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP7Finish.Location = new System.Drawing.Point(381, 0);
            this.labelP7Finish.Name = "labelP7Finish";
            this.labelP7Finish.Size = new System.Drawing.Size(41, 12);
            this.labelP7Finish.TabIndex = 1;
            this.labelP7Finish.TabStop = true;
            this.labelP7Finish.Text = "reports";
            this.labelP7Finish.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox7.Location = new System.Drawing.Point(39, 48);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(539, 10);
            this.pictureBox7.TabIndex = 1;
            this.pictureBox7.TabStop = false;
            // 
            // labelP7Head
            // 
            this.labelP7Head.AutoSize = true;
            this.labelP7Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.labelP7Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP7Head.Location = new System.Drawing.Point(40, 21);
            this.labelP7Head.Name = "labelP7Head";
            this.labelP7Head.Size = new System.Drawing.Size(80, 16);
            this.labelP7Head.TabIndex = 0;
            this.labelP7Head.Text = "Complete";
            // 
            // labelP7_ReportTitle
            // 
            this.labelP7_ReportTitle.AutoSize = true;
            this.labelP7_ReportTitle.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP7_ReportTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP7_ReportTitle.Location = new System.Drawing.Point(45, 142);
            this.labelP7_ReportTitle.Name = "labelP7_ReportTitle";
            this.labelP7_ReportTitle.Size = new System.Drawing.Size(45, 12);
            this.labelP7_ReportTitle.TabIndex = 2;
            this.labelP7_ReportTitle.Text = "Report :";
            // 
            // labelP7_comment
            // 
            this.labelP7_comment.AutoSize = true;
            this.labelP7_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.labelP7_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelP7_comment.Location = new System.Drawing.Point(45, 75);
            this.labelP7_comment.Name = "labelP7_comment";
            this.labelP7_comment.Size = new System.Drawing.Size(102, 12);
            this.labelP7_comment.TabIndex = 2;
            this.labelP7_comment.Text = "Complete message";
            // 
            // panel_P7_1
            // 
            this.panel_P7_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_P7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_P7_1.Location = new System.Drawing.Point(0, 3);
            this.panel_P7_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_P7_1.Name = "panel_P7_1";
            this.panel_P7_1.Size = new System.Drawing.Size(181, 470);
            this.panel_P7_1.TabIndex = 22;
            // 
            // tabTRP2_device
            // 
            this.tabTRP2_device.Controls.Add(this.panel_TRP2_3);
            this.tabTRP2_device.Controls.Add(this.panel_TRP2_2);
            this.tabTRP2_device.Controls.Add(this.panel_TRP2_1);
            this.tabTRP2_device.Location = new System.Drawing.Point(4, 22);
            this.tabTRP2_device.Margin = new System.Windows.Forms.Padding(0);
            this.tabTRP2_device.Name = "tabTRP2_device";
            this.tabTRP2_device.Size = new System.Drawing.Size(760, 497);
            this.tabTRP2_device.TabIndex = 7;
            this.tabTRP2_device.Text = "tabTRP2_device";
            this.tabTRP2_device.UseVisualStyleBackColor = true;
            // 
            // panel_TRP2_3
            // 
            this.panel_TRP2_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP2_3.Controls.Add(this.btnTRP2Back);
            this.panel_TRP2_3.Controls.Add(this.btnTRP2Next);
            this.panel_TRP2_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP2_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP2_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP2_3.Name = "panel_TRP2_3";
            this.panel_TRP2_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP2_3.TabIndex = 26;
            // 
            // panel_TRP2_2
            // 
            this.panel_TRP2_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP2_2.Controls.Add(this.label_TRP2ConnectCheck);
            this.panel_TRP2_2.Controls.Add(this.linkLabelTRP2);
            this.panel_TRP2_2.Controls.Add(this.machineSelectControlTRP2);
            this.panel_TRP2_2.Controls.Add(this.pictureBox8);
            this.panel_TRP2_2.Controls.Add(this.label_TRP2Head);
            this.panel_TRP2_2.Controls.Add(this.label_TRP2_Machine);
            this.panel_TRP2_2.Controls.Add(this.label_TRP2_comment);
            this.panel_TRP2_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP2_2.Name = "panel_TRP2_2";
            this.panel_TRP2_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP2_2.TabIndex = 27;
            // 
            // label_TRP2ConnectCheck
            // 
            this.label_TRP2ConnectCheck.AutoSize = true;
            this.label_TRP2ConnectCheck.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP2ConnectCheck.ForeColor = System.Drawing.Color.Black;
            this.label_TRP2ConnectCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP2ConnectCheck.Location = new System.Drawing.Point(5, 423);
            this.label_TRP2ConnectCheck.Name = "label_TRP2ConnectCheck";
            this.label_TRP2ConnectCheck.Size = new System.Drawing.Size(80, 12);
            this.label_TRP2ConnectCheck.TabIndex = 34;
            this.label_TRP2ConnectCheck.Text = "Connecting . . .";
            this.label_TRP2ConnectCheck.Visible = false;
            // 
            // linkLabelTRP2
            // 
            this.linkLabelTRP2.AutoSize = true;
            this.linkLabelTRP2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelTRP2.LinkColor = System.Drawing.Color.Red;
            this.linkLabelTRP2.Location = new System.Drawing.Point(3, 423);
            this.linkLabelTRP2.Name = "linkLabelTRP2";
            this.linkLabelTRP2.Size = new System.Drawing.Size(569, 12);
            this.linkLabelTRP2.TabIndex = 42;
            this.linkLabelTRP2.TabStop = true;
            this.linkLabelTRP2.Text = "接続の問題が解消しない場合はこちらをクリックしてください。機器の操作パネルから宛先を登録する手順が表示されます。";
            this.linkLabelTRP2.Visible = false;
            this.linkLabelTRP2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelConnect_LinkClicked);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox8.Location = new System.Drawing.Point(39, 48);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(539, 10);
            this.pictureBox8.TabIndex = 1;
            this.pictureBox8.TabStop = false;
            // 
            // label_TRP2Head
            // 
            this.label_TRP2Head.AutoSize = true;
            this.label_TRP2Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP2Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP2Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP2Head.Name = "label_TRP2Head";
            this.label_TRP2Head.Size = new System.Drawing.Size(114, 16);
            this.label_TRP2Head.TabIndex = 0;
            this.label_TRP2Head.Text = "Select Device";
            // 
            // label_TRP2_Machine
            // 
            this.label_TRP2_Machine.AutoSize = true;
            this.label_TRP2_Machine.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP2_Machine.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP2_Machine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP2_Machine.Location = new System.Drawing.Point(44, 130);
            this.label_TRP2_Machine.Name = "label_TRP2_Machine";
            this.label_TRP2_Machine.Size = new System.Drawing.Size(40, 12);
            this.label_TRP2_Machine.TabIndex = 2;
            this.label_TRP2_Machine.Text = "Device";
            // 
            // label_TRP2_comment
            // 
            this.label_TRP2_comment.AutoSize = true;
            this.label_TRP2_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP2_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP2_comment.Location = new System.Drawing.Point(44, 75);
            this.label_TRP2_comment.Name = "label_TRP2_comment";
            this.label_TRP2_comment.Size = new System.Drawing.Size(51, 12);
            this.label_TRP2_comment.TabIndex = 2;
            this.label_TRP2_comment.Text = "comment";
            // 
            // panel_TRP2_1
            // 
            this.panel_TRP2_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP2_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP2_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP2_1.Name = "panel_TRP2_1";
            this.panel_TRP2_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP2_1.TabIndex = 24;
            // 
            // tabTRP3_user
            // 
            this.tabTRP3_user.Controls.Add(this.panel_TRP3_3);
            this.tabTRP3_user.Controls.Add(this.panel_TRP3_2);
            this.tabTRP3_user.Controls.Add(this.panel_TRP3_1);
            this.tabTRP3_user.Location = new System.Drawing.Point(4, 22);
            this.tabTRP3_user.Margin = new System.Windows.Forms.Padding(0);
            this.tabTRP3_user.Name = "tabTRP3_user";
            this.tabTRP3_user.Size = new System.Drawing.Size(760, 497);
            this.tabTRP3_user.TabIndex = 8;
            this.tabTRP3_user.Text = "tabTRP3_user";
            this.tabTRP3_user.UseVisualStyleBackColor = true;
            // 
            // panel_TRP3_3
            // 
            this.panel_TRP3_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP3_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP3_3.Controls.Add(this.btnTRP3Back);
            this.panel_TRP3_3.Controls.Add(this.btnTRP3Next);
            this.panel_TRP3_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP3_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP3_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP3_3.Name = "panel_TRP3_3";
            this.panel_TRP3_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP3_3.TabIndex = 29;
            // 
            // panel_TRP3_2
            // 
            this.panel_TRP3_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP3_2.Controls.Add(this.buttonTRP3Resume);
            this.panel_TRP3_2.Controls.Add(this.label_TRP3_comment);
            this.panel_TRP3_2.Controls.Add(this.buttonTRP3Break);
            this.panel_TRP3_2.Controls.Add(this.labelTRP3progressText);
            this.panel_TRP3_2.Controls.Add(this.buttonTRP3ToBottom);
            this.panel_TRP3_2.Controls.Add(this.buttonTRP3Next);
            this.panel_TRP3_2.Controls.Add(this.buttonTRP3Previous);
            this.panel_TRP3_2.Controls.Add(this.buttonTRP3ToTop);
            this.panel_TRP3_2.Controls.Add(this.label_TRP3DisplayedPage);
            this.panel_TRP3_2.Controls.Add(this.label_TRP3Page);
            this.panel_TRP3_2.Controls.Add(this.comboBoxTRP3SelectWay);
            this.panel_TRP3_2.Controls.Add(this.buttonTRP3Search);
            this.panel_TRP3_2.Controls.Add(this.textBoxTRP3Search);
            this.panel_TRP3_2.Controls.Add(this.listViewAddressList);
            this.panel_TRP3_2.Controls.Add(this.labelTRP3MFP_Selected);
            this.panel_TRP3_2.Controls.Add(this.label_TRP3_SelectedDevice);
            this.panel_TRP3_2.Controls.Add(this.label17);
            this.panel_TRP3_2.Controls.Add(this.pictureBox9);
            this.panel_TRP3_2.Controls.Add(this.label_TRP3Head);
            this.panel_TRP3_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP3_2.Name = "panel_TRP3_2";
            this.panel_TRP3_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP3_2.TabIndex = 28;
            // 
            // buttonTRP3Resume
            // 
            this.buttonTRP3Resume.AutoSize = true;
            this.buttonTRP3Resume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP3Resume.Location = new System.Drawing.Point(400, 182);
            this.buttonTRP3Resume.Name = "buttonTRP3Resume";
            this.buttonTRP3Resume.Size = new System.Drawing.Size(65, 23);
            this.buttonTRP3Resume.TabIndex = 40;
            this.buttonTRP3Resume.Text = "btn3";
            this.buttonTRP3Resume.UseVisualStyleBackColor = true;
            this.buttonTRP3Resume.Visible = false;
            this.buttonTRP3Resume.Click += new System.EventHandler(this.buttonResume_Click);
            // 
            // label_TRP3_comment
            // 
            this.label_TRP3_comment.AutoSize = true;
            this.label_TRP3_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP3_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP3_comment.Location = new System.Drawing.Point(44, 75);
            this.label_TRP3_comment.Name = "label_TRP3_comment";
            this.label_TRP3_comment.Size = new System.Drawing.Size(51, 12);
            this.label_TRP3_comment.TabIndex = 41;
            this.label_TRP3_comment.Text = "comment";
            // 
            // buttonTRP3Break
            // 
            this.buttonTRP3Break.AutoSize = true;
            this.buttonTRP3Break.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP3Break.Location = new System.Drawing.Point(471, 182);
            this.buttonTRP3Break.Name = "buttonTRP3Break";
            this.buttonTRP3Break.Size = new System.Drawing.Size(65, 23);
            this.buttonTRP3Break.TabIndex = 39;
            this.buttonTRP3Break.Text = "btn4";
            this.buttonTRP3Break.UseVisualStyleBackColor = true;
            this.buttonTRP3Break.Visible = false;
            this.buttonTRP3Break.Click += new System.EventHandler(this.buttonTRP3Break_Click);
            // 
            // labelTRP3progressText
            // 
            this.labelTRP3progressText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTRP3progressText.Location = new System.Drawing.Point(287, 187);
            this.labelTRP3progressText.Name = "labelTRP3progressText";
            this.labelTRP3progressText.Size = new System.Drawing.Size(249, 17);
            this.labelTRP3progressText.TabIndex = 38;
            this.labelTRP3progressText.Text = "label7";
            this.labelTRP3progressText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonTRP3ToBottom
            // 
            this.buttonTRP3ToBottom.AutoSize = true;
            this.buttonTRP3ToBottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP3ToBottom.Location = new System.Drawing.Point(230, 182);
            this.buttonTRP3ToBottom.Name = "buttonTRP3ToBottom";
            this.buttonTRP3ToBottom.Size = new System.Drawing.Size(30, 23);
            this.buttonTRP3ToBottom.TabIndex = 37;
            this.buttonTRP3ToBottom.Text = ">>";
            this.buttonTRP3ToBottom.UseVisualStyleBackColor = true;
            this.buttonTRP3ToBottom.Visible = false;
            this.buttonTRP3ToBottom.Click += new System.EventHandler(this.buttonToBottom_Click);
            // 
            // buttonTRP3Next
            // 
            this.buttonTRP3Next.AutoSize = true;
            this.buttonTRP3Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP3Next.Location = new System.Drawing.Point(194, 182);
            this.buttonTRP3Next.Name = "buttonTRP3Next";
            this.buttonTRP3Next.Size = new System.Drawing.Size(30, 23);
            this.buttonTRP3Next.TabIndex = 36;
            this.buttonTRP3Next.Text = ">";
            this.buttonTRP3Next.UseVisualStyleBackColor = true;
            this.buttonTRP3Next.Visible = false;
            this.buttonTRP3Next.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonTRP3Previous
            // 
            this.buttonTRP3Previous.AutoSize = true;
            this.buttonTRP3Previous.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP3Previous.Location = new System.Drawing.Point(123, 182);
            this.buttonTRP3Previous.Name = "buttonTRP3Previous";
            this.buttonTRP3Previous.Size = new System.Drawing.Size(30, 23);
            this.buttonTRP3Previous.TabIndex = 35;
            this.buttonTRP3Previous.Text = "<";
            this.buttonTRP3Previous.UseVisualStyleBackColor = true;
            this.buttonTRP3Previous.Visible = false;
            this.buttonTRP3Previous.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // buttonTRP3ToTop
            // 
            this.buttonTRP3ToTop.AutoSize = true;
            this.buttonTRP3ToTop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP3ToTop.Location = new System.Drawing.Point(87, 182);
            this.buttonTRP3ToTop.Name = "buttonTRP3ToTop";
            this.buttonTRP3ToTop.Size = new System.Drawing.Size(30, 23);
            this.buttonTRP3ToTop.TabIndex = 34;
            this.buttonTRP3ToTop.Text = "<<";
            this.buttonTRP3ToTop.UseVisualStyleBackColor = true;
            this.buttonTRP3ToTop.Visible = false;
            this.buttonTRP3ToTop.Click += new System.EventHandler(this.buttonToTop_Click);
            // 
            // label_TRP3DisplayedPage
            // 
            this.label_TRP3DisplayedPage.AutoSize = true;
            this.label_TRP3DisplayedPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP3DisplayedPage.Location = new System.Drawing.Point(159, 187);
            this.label_TRP3DisplayedPage.Name = "label_TRP3DisplayedPage";
            this.label_TRP3DisplayedPage.Size = new System.Drawing.Size(35, 12);
            this.label_TRP3DisplayedPage.TabIndex = 33;
            this.label_TRP3DisplayedPage.Text = "label6";
            // 
            // label_TRP3Page
            // 
            this.label_TRP3Page.AutoSize = true;
            this.label_TRP3Page.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP3Page.Location = new System.Drawing.Point(50, 187);
            this.label_TRP3Page.Name = "label_TRP3Page";
            this.label_TRP3Page.Size = new System.Drawing.Size(35, 12);
            this.label_TRP3Page.TabIndex = 32;
            this.label_TRP3Page.Text = "label5";
            // 
            // comboBoxTRP3SelectWay
            // 
            this.comboBoxTRP3SelectWay.FormattingEnabled = true;
            this.comboBoxTRP3SelectWay.Location = new System.Drawing.Point(49, 149);
            this.comboBoxTRP3SelectWay.Name = "comboBoxTRP3SelectWay";
            this.comboBoxTRP3SelectWay.Size = new System.Drawing.Size(110, 20);
            this.comboBoxTRP3SelectWay.TabIndex = 31;
            // 
            // buttonTRP3Search
            // 
            this.buttonTRP3Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTRP3Search.AutoSize = true;
            this.buttonTRP3Search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP3Search.Location = new System.Drawing.Point(438, 148);
            this.buttonTRP3Search.Name = "buttonTRP3Search";
            this.buttonTRP3Search.Size = new System.Drawing.Size(98, 23);
            this.buttonTRP3Search.TabIndex = 30;
            this.buttonTRP3Search.Text = "button2";
            this.buttonTRP3Search.UseVisualStyleBackColor = true;
            this.buttonTRP3Search.Click += new System.EventHandler(this.buttonTRP3Search_Click);
            // 
            // textBoxTRP3Search
            // 
            this.textBoxTRP3Search.Location = new System.Drawing.Point(164, 150);
            this.textBoxTRP3Search.Name = "textBoxTRP3Search";
            this.textBoxTRP3Search.Size = new System.Drawing.Size(269, 19);
            this.textBoxTRP3Search.TabIndex = 29;
            this.textBoxTRP3Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSearch_KeyPress);
            // 
            // listViewAddressList
            // 
            this.listViewAddressList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewAddressList.AutoArrange = false;
            this.listViewAddressList.FullRowSelect = true;
            this.listViewAddressList.GridLines = true;
            this.listViewAddressList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewAddressList.HideSelection = false;
            this.listViewAddressList.Location = new System.Drawing.Point(49, 214);
            this.listViewAddressList.MultiSelect = false;
            this.listViewAddressList.Name = "listViewAddressList";
            this.listViewAddressList.OwnerDraw = true;
            this.listViewAddressList.ShowGroups = false;
            this.listViewAddressList.Size = new System.Drawing.Size(487, 210);
            this.listViewAddressList.TabIndex = 27;
            this.listViewAddressList.UseCompatibleStateImageBehavior = false;
            this.listViewAddressList.View = System.Windows.Forms.View.Details;
            this.listViewAddressList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewAddressList_DrawColumnHeader);
            this.listViewAddressList.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewAddressList_DrawItem);
            this.listViewAddressList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewAddressList_ItemSelectionChanged);
            // 
            // labelTRP3MFP_Selected
            // 
            this.labelTRP3MFP_Selected.AutoSize = true;
            this.labelTRP3MFP_Selected.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTRP3MFP_Selected.Location = new System.Drawing.Point(149, 119);
            this.labelTRP3MFP_Selected.Name = "labelTRP3MFP_Selected";
            this.labelTRP3MFP_Selected.Size = new System.Drawing.Size(0, 12);
            this.labelTRP3MFP_Selected.TabIndex = 25;
            // 
            // label_TRP3_SelectedDevice
            // 
            this.label_TRP3_SelectedDevice.AutoSize = true;
            this.label_TRP3_SelectedDevice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP3_SelectedDevice.Location = new System.Drawing.Point(50, 119);
            this.label_TRP3_SelectedDevice.Name = "label_TRP3_SelectedDevice";
            this.label_TRP3_SelectedDevice.Size = new System.Drawing.Size(35, 12);
            this.label_TRP3_SelectedDevice.TabIndex = 24;
            this.label_TRP3_SelectedDevice.Text = "label3";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(47, 428);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(481, 1);
            this.label17.TabIndex = 26;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox9.Location = new System.Drawing.Point(39, 48);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(539, 10);
            this.pictureBox9.TabIndex = 1;
            this.pictureBox9.TabStop = false;
            // 
            // label_TRP3Head
            // 
            this.label_TRP3Head.AutoSize = true;
            this.label_TRP3Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP3Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP3Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP3Head.Name = "label_TRP3Head";
            this.label_TRP3Head.Size = new System.Drawing.Size(98, 16);
            this.label_TRP3Head.TabIndex = 0;
            this.label_TRP3Head.Text = "Select User";
            // 
            // panel_TRP3_1
            // 
            this.panel_TRP3_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP3_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP3_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP3_1.Name = "panel_TRP3_1";
            this.panel_TRP3_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP3_1.TabIndex = 27;
            // 
            // tabTRP4_analyze
            // 
            this.tabTRP4_analyze.Controls.Add(this.panel_TRP4_3);
            this.tabTRP4_analyze.Controls.Add(this.panel_TRP4_2);
            this.tabTRP4_analyze.Controls.Add(this.panel_TRP4_1);
            this.tabTRP4_analyze.Location = new System.Drawing.Point(4, 22);
            this.tabTRP4_analyze.Margin = new System.Windows.Forms.Padding(0);
            this.tabTRP4_analyze.Name = "tabTRP4_analyze";
            this.tabTRP4_analyze.Size = new System.Drawing.Size(760, 497);
            this.tabTRP4_analyze.TabIndex = 9;
            this.tabTRP4_analyze.Text = "tabTRP4_analyze";
            this.tabTRP4_analyze.UseVisualStyleBackColor = true;
            // 
            // panel_TRP4_3
            // 
            this.panel_TRP4_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP4_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP4_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP4_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP4_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP4_3.Name = "panel_TRP4_3";
            this.panel_TRP4_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP4_3.TabIndex = 23;
            // 
            // panel_TRP4_2
            // 
            this.panel_TRP4_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP4_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP4_2.Controls.Add(this.progressBarTRP4);
            this.panel_TRP4_2.Controls.Add(this.label_TRP4_progress);
            this.panel_TRP4_2.Controls.Add(this.pictureBox10);
            this.panel_TRP4_2.Controls.Add(this.label_TRP4Head);
            this.panel_TRP4_2.Controls.Add(this.label_TRP4_comment);
            this.panel_TRP4_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP4_2.Name = "panel_TRP4_2";
            this.panel_TRP4_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP4_2.TabIndex = 22;
            // 
            // progressBarTRP4
            // 
            this.progressBarTRP4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBarTRP4.Location = new System.Drawing.Point(44, 145);
            this.progressBarTRP4.Maximum = 7;
            this.progressBarTRP4.Name = "progressBarTRP4";
            this.progressBarTRP4.Size = new System.Drawing.Size(476, 23);
            this.progressBarTRP4.TabIndex = 5;
            // 
            // label_TRP4_progress
            // 
            this.label_TRP4_progress.AutoSize = true;
            this.label_TRP4_progress.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP4_progress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP4_progress.Location = new System.Drawing.Point(46, 130);
            this.label_TRP4_progress.Name = "label_TRP4_progress";
            this.label_TRP4_progress.Size = new System.Drawing.Size(41, 12);
            this.label_TRP4_progress.TabIndex = 4;
            this.label_TRP4_progress.Text = "label28";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox10.Location = new System.Drawing.Point(39, 48);
            this.pictureBox10.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(537, 10);
            this.pictureBox10.TabIndex = 1;
            this.pictureBox10.TabStop = false;
            // 
            // label_TRP4Head
            // 
            this.label_TRP4Head.AutoSize = true;
            this.label_TRP4Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP4Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP4Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP4Head.Name = "label_TRP4Head";
            this.label_TRP4Head.Size = new System.Drawing.Size(67, 16);
            this.label_TRP4Head.TabIndex = 0;
            this.label_TRP4Head.Text = "Analyze";
            // 
            // label_TRP4_comment
            // 
            this.label_TRP4_comment.AutoSize = true;
            this.label_TRP4_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP4_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP4_comment.Location = new System.Drawing.Point(45, 75);
            this.label_TRP4_comment.Name = "label_TRP4_comment";
            this.label_TRP4_comment.Size = new System.Drawing.Size(103, 12);
            this.label_TRP4_comment.TabIndex = 2;
            this.label_TRP4_comment.Text = "Analyzing message";
            // 
            // panel_TRP4_1
            // 
            this.panel_TRP4_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP4_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP4_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP4_1.Name = "panel_TRP4_1";
            this.panel_TRP4_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP4_1.TabIndex = 21;
            // 
            // tabTRP5_result
            // 
            this.tabTRP5_result.Controls.Add(this.panel_TRP5_3);
            this.tabTRP5_result.Controls.Add(this.panel_TRP5_2);
            this.tabTRP5_result.Controls.Add(this.panel_TRP5_1);
            this.tabTRP5_result.Location = new System.Drawing.Point(4, 22);
            this.tabTRP5_result.Name = "tabTRP5_result";
            this.tabTRP5_result.Size = new System.Drawing.Size(760, 497);
            this.tabTRP5_result.TabIndex = 12;
            this.tabTRP5_result.Text = "tabTRP5_result";
            this.tabTRP5_result.UseVisualStyleBackColor = true;
            // 
            // panel_TRP5_3
            // 
            this.panel_TRP5_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP5_3.Controls.Add(this.btnTRP5Back);
            this.panel_TRP5_3.Controls.Add(this.btnTRP5Next);
            this.panel_TRP5_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP5_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP5_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP5_3.Name = "panel_TRP5_3";
            this.panel_TRP5_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP5_3.TabIndex = 24;
            // 
            // panel_TRP5_2
            // 
            this.panel_TRP5_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP5_2.Controls.Add(this.label_TRP5_comment);
            this.panel_TRP5_2.Controls.Add(this.pictureBox13);
            this.panel_TRP5_2.Controls.Add(this.label_TRP5Head);
            this.panel_TRP5_2.Controls.Add(this.panel40);
            this.panel_TRP5_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP5_2.Name = "panel_TRP5_2";
            this.panel_TRP5_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP5_2.TabIndex = 23;
            // 
            // label_TRP5_comment
            // 
            this.label_TRP5_comment.AutoSize = true;
            this.label_TRP5_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP5_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP5_comment.Location = new System.Drawing.Point(45, 77);
            this.label_TRP5_comment.Name = "label_TRP5_comment";
            this.label_TRP5_comment.Size = new System.Drawing.Size(119, 12);
            this.label_TRP5_comment.TabIndex = 8;
            this.label_TRP5_comment.Text = "Confirmation message";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox13.Location = new System.Drawing.Point(39, 48);
            this.pictureBox13.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(537, 10);
            this.pictureBox13.TabIndex = 1;
            this.pictureBox13.TabStop = false;
            // 
            // label_TRP5Head
            // 
            this.label_TRP5Head.AutoSize = true;
            this.label_TRP5Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP5Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP5Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP5Head.Name = "label_TRP5Head";
            this.label_TRP5Head.Size = new System.Drawing.Size(56, 16);
            this.label_TRP5Head.TabIndex = 0;
            this.label_TRP5Head.Text = "Result";
            // 
            // panel40
            // 
            this.panel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel40.Controls.Add(this.richTextBoxTRP5);
            this.panel40.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.panel40.Location = new System.Drawing.Point(44, 117);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(503, 316);
            this.panel40.TabIndex = 6;
            // 
            // richTextBoxTRP5
            // 
            this.richTextBoxTRP5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTRP5.DetectUrls = false;
            this.richTextBoxTRP5.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxTRP5.Name = "richTextBoxTRP5";
            this.richTextBoxTRP5.Size = new System.Drawing.Size(490, 306);
            this.richTextBoxTRP5.TabIndex = 2;
            this.richTextBoxTRP5.Text = "";
            // 
            // panel_TRP5_1
            // 
            this.panel_TRP5_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP5_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP5_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP5_1.Name = "panel_TRP5_1";
            this.panel_TRP5_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP5_1.TabIndex = 22;
            // 
            // tabTRP6_setupSelect
            // 
            this.tabTRP6_setupSelect.Controls.Add(this.panel_TRP6_3);
            this.tabTRP6_setupSelect.Controls.Add(this.panel_TRP6_2);
            this.tabTRP6_setupSelect.Controls.Add(this.panel_TRP6_1);
            this.tabTRP6_setupSelect.Location = new System.Drawing.Point(4, 22);
            this.tabTRP6_setupSelect.Name = "tabTRP6_setupSelect";
            this.tabTRP6_setupSelect.Size = new System.Drawing.Size(760, 497);
            this.tabTRP6_setupSelect.TabIndex = 14;
            this.tabTRP6_setupSelect.Text = "tabTRP6_setupSelect";
            this.tabTRP6_setupSelect.UseVisualStyleBackColor = true;
            // 
            // panel_TRP6_3
            // 
            this.panel_TRP6_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP6_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP6_3.Controls.Add(this.btnTRP6Back);
            this.panel_TRP6_3.Controls.Add(this.btnTRP6Next);
            this.panel_TRP6_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP6_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP6_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP6_3.Name = "panel_TRP6_3";
            this.panel_TRP6_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP6_3.TabIndex = 18;
            // 
            // panel_TRP6_2
            // 
            this.panel_TRP6_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP6_2.Controls.Add(this.label_TRP6_SelectFolder);
            this.panel_TRP6_2.Controls.Add(this.cmbTRP6Folder);
            this.panel_TRP6_2.Controls.Add(this.radioButtonTRP6selectExistFolder);
            this.panel_TRP6_2.Controls.Add(this.radioButtonTRP6createNewFolder);
            this.panel_TRP6_2.Controls.Add(this.label_TRP6_Folder);
            this.panel_TRP6_2.Controls.Add(this.buttonTRP6SelectFolder);
            this.panel_TRP6_2.Controls.Add(this.textBoxTRP6FolderPath);
            this.panel_TRP6_2.Controls.Add(this.label_TRP6_FolderPath);
            this.panel_TRP6_2.Controls.Add(this.textBoxTRP6FolderName);
            this.panel_TRP6_2.Controls.Add(this.label_TRP6_FolderName);
            this.panel_TRP6_2.Controls.Add(this.pictureBox16);
            this.panel_TRP6_2.Controls.Add(this.label_TRP6Head);
            this.panel_TRP6_2.Controls.Add(this.label_TRP6_comment);
            this.panel_TRP6_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP6_2.Name = "panel_TRP6_2";
            this.panel_TRP6_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP6_2.TabIndex = 19;
            // 
            // label_TRP6_SelectFolder
            // 
            this.label_TRP6_SelectFolder.AutoSize = true;
            this.label_TRP6_SelectFolder.Enabled = false;
            this.label_TRP6_SelectFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP6_SelectFolder.Location = new System.Drawing.Point(46, 265);
            this.label_TRP6_SelectFolder.Name = "label_TRP6_SelectFolder";
            this.label_TRP6_SelectFolder.Size = new System.Drawing.Size(148, 12);
            this.label_TRP6_SelectFolder.TabIndex = 16;
            this.label_TRP6_SelectFolder.Text = "Select folder for destination";
            // 
            // cmbTRP6Folder
            // 
            this.cmbTRP6Folder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRP6Folder.DropDownWidth = 401;
            this.cmbTRP6Folder.Enabled = false;
            this.cmbTRP6Folder.FormattingEnabled = true;
            this.cmbTRP6Folder.Location = new System.Drawing.Point(170, 240);
            this.cmbTRP6Folder.Name = "cmbTRP6Folder";
            this.cmbTRP6Folder.Size = new System.Drawing.Size(373, 20);
            this.cmbTRP6Folder.Sorted = true;
            this.cmbTRP6Folder.TabIndex = 15;
            // 
            // radioButtonTRP6selectExistFolder
            // 
            this.radioButtonTRP6selectExistFolder.AutoSize = true;
            this.radioButtonTRP6selectExistFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonTRP6selectExistFolder.Location = new System.Drawing.Point(30, 216);
            this.radioButtonTRP6selectExistFolder.Name = "radioButtonTRP6selectExistFolder";
            this.radioButtonTRP6selectExistFolder.Size = new System.Drawing.Size(117, 16);
            this.radioButtonTRP6selectExistFolder.TabIndex = 14;
            this.radioButtonTRP6selectExistFolder.Text = "Select exist folder";
            this.radioButtonTRP6selectExistFolder.UseVisualStyleBackColor = true;
            // 
            // radioButtonTRP6createNewFolder
            // 
            this.radioButtonTRP6createNewFolder.AutoSize = true;
            this.radioButtonTRP6createNewFolder.Checked = true;
            this.radioButtonTRP6createNewFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonTRP6createNewFolder.Location = new System.Drawing.Point(30, 132);
            this.radioButtonTRP6createNewFolder.Name = "radioButtonTRP6createNewFolder";
            this.radioButtonTRP6createNewFolder.Size = new System.Drawing.Size(114, 16);
            this.radioButtonTRP6createNewFolder.TabIndex = 13;
            this.radioButtonTRP6createNewFolder.TabStop = true;
            this.radioButtonTRP6createNewFolder.Text = "Create new folder";
            this.radioButtonTRP6createNewFolder.UseVisualStyleBackColor = true;
            this.radioButtonTRP6createNewFolder.CheckedChanged += new System.EventHandler(this.radioButtonTRP6createNewFolder_CheckedChanged);
            // 
            // label_TRP6_Folder
            // 
            this.label_TRP6_Folder.AutoSize = true;
            this.label_TRP6_Folder.Enabled = false;
            this.label_TRP6_Folder.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP6_Folder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP6_Folder.Location = new System.Drawing.Point(46, 244);
            this.label_TRP6_Folder.Name = "label_TRP6_Folder";
            this.label_TRP6_Folder.Size = new System.Drawing.Size(37, 12);
            this.label_TRP6_Folder.TabIndex = 12;
            this.label_TRP6_Folder.Text = "Folder";
            // 
            // buttonTRP6SelectFolder
            // 
            this.buttonTRP6SelectFolder.AutoSize = true;
            this.buttonTRP6SelectFolder.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.buttonTRP6SelectFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP6SelectFolder.Location = new System.Drawing.Point(487, 185);
            this.buttonTRP6SelectFolder.Name = "buttonTRP6SelectFolder";
            this.buttonTRP6SelectFolder.Size = new System.Drawing.Size(55, 22);
            this.buttonTRP6SelectFolder.TabIndex = 5;
            this.buttonTRP6SelectFolder.Text = "参照";
            this.buttonTRP6SelectFolder.UseVisualStyleBackColor = true;
            this.buttonTRP6SelectFolder.Click += new System.EventHandler(this.buttonTRP6SelectFolder_Click);
            // 
            // textBoxTRP6FolderPath
            // 
            this.textBoxTRP6FolderPath.Location = new System.Drawing.Point(170, 186);
            this.textBoxTRP6FolderPath.Name = "textBoxTRP6FolderPath";
            this.textBoxTRP6FolderPath.Size = new System.Drawing.Size(311, 19);
            this.textBoxTRP6FolderPath.TabIndex = 4;
            this.textBoxTRP6FolderPath.Enter += new System.EventHandler(this.textBoxTRP6FolderPath_Enter);
            this.textBoxTRP6FolderPath.Leave += new System.EventHandler(this.textBoxTRP6FolderPath_Leave);
            // 
            // label_TRP6_FolderPath
            // 
            this.label_TRP6_FolderPath.AutoSize = true;
            this.label_TRP6_FolderPath.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP6_FolderPath.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP6_FolderPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP6_FolderPath.Location = new System.Drawing.Point(46, 188);
            this.label_TRP6_FolderPath.Name = "label_TRP6_FolderPath";
            this.label_TRP6_FolderPath.Size = new System.Drawing.Size(64, 12);
            this.label_TRP6_FolderPath.TabIndex = 11;
            this.label_TRP6_FolderPath.Text = "Folder Path";
            // 
            // textBoxTRP6FolderName
            // 
            this.textBoxTRP6FolderName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textBoxTRP6FolderName.Location = new System.Drawing.Point(170, 158);
            this.textBoxTRP6FolderName.Name = "textBoxTRP6FolderName";
            this.textBoxTRP6FolderName.Size = new System.Drawing.Size(373, 19);
            this.textBoxTRP6FolderName.TabIndex = 3;
            this.textBoxTRP6FolderName.Text = "ScanDoc";
            this.textBoxTRP6FolderName.Enter += new System.EventHandler(this.textBoxTRP6FolderName_Enter);
            this.textBoxTRP6FolderName.Leave += new System.EventHandler(this.textBoxTRP6FolderName_Leave);
            // 
            // label_TRP6_FolderName
            // 
            this.label_TRP6_FolderName.AutoSize = true;
            this.label_TRP6_FolderName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP6_FolderName.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP6_FolderName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP6_FolderName.Location = new System.Drawing.Point(46, 160);
            this.label_TRP6_FolderName.Name = "label_TRP6_FolderName";
            this.label_TRP6_FolderName.Size = new System.Drawing.Size(66, 12);
            this.label_TRP6_FolderName.TabIndex = 9;
            this.label_TRP6_FolderName.Text = "FolderName";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox16.Location = new System.Drawing.Point(39, 48);
            this.pictureBox16.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(539, 10);
            this.pictureBox16.TabIndex = 1;
            this.pictureBox16.TabStop = false;
            // 
            // label_TRP6Head
            // 
            this.label_TRP6Head.AutoSize = true;
            this.label_TRP6Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP6Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP6Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP6Head.Name = "label_TRP6Head";
            this.label_TRP6Head.Size = new System.Drawing.Size(109, 16);
            this.label_TRP6Head.TabIndex = 0;
            this.label_TRP6Head.Text = "CreateFolder";
            // 
            // label_TRP6_comment
            // 
            this.label_TRP6_comment.AutoSize = true;
            this.label_TRP6_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP6_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP6_comment.Location = new System.Drawing.Point(45, 75);
            this.label_TRP6_comment.Name = "label_TRP6_comment";
            this.label_TRP6_comment.Size = new System.Drawing.Size(125, 12);
            this.label_TRP6_comment.TabIndex = 2;
            this.label_TRP6_comment.Text = "Folder setting message";
            // 
            // panel_TRP6_1
            // 
            this.panel_TRP6_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP6_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP6_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP6_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP6_1.Name = "panel_TRP6_1";
            this.panel_TRP6_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP6_1.TabIndex = 23;
            // 
            // tabTRP7_shareFolder
            // 
            this.tabTRP7_shareFolder.Controls.Add(this.panel_TRP7_3);
            this.tabTRP7_shareFolder.Controls.Add(this.panel_TRP7_2);
            this.tabTRP7_shareFolder.Controls.Add(this.panel_TRP7_1);
            this.tabTRP7_shareFolder.Location = new System.Drawing.Point(4, 22);
            this.tabTRP7_shareFolder.Margin = new System.Windows.Forms.Padding(0);
            this.tabTRP7_shareFolder.Name = "tabTRP7_shareFolder";
            this.tabTRP7_shareFolder.Size = new System.Drawing.Size(760, 497);
            this.tabTRP7_shareFolder.TabIndex = 10;
            this.tabTRP7_shareFolder.Text = "tabTRP7_shareFolder";
            this.tabTRP7_shareFolder.UseVisualStyleBackColor = true;
            // 
            // panel_TRP7_3
            // 
            this.panel_TRP7_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP7_3.Controls.Add(this.btnTRP7Back);
            this.panel_TRP7_3.Controls.Add(this.btnTRP7Next);
            this.panel_TRP7_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP7_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP7_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP7_3.Name = "panel_TRP7_3";
            this.panel_TRP7_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP7_3.TabIndex = 21;
            // 
            // panel_TRP7_2
            // 
            this.panel_TRP7_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP7_2.Controls.Add(this.cmbTRP7PcUser);
            this.panel_TRP7_2.Controls.Add(this.label_TRP7_UserName);
            this.panel_TRP7_2.Controls.Add(this.label_TRP7_PasswordConfirm);
            this.panel_TRP7_2.Controls.Add(this.textBoxTRP7PassConfirm);
            this.panel_TRP7_2.Controls.Add(this.textBoxTRP7Pass);
            this.panel_TRP7_2.Controls.Add(this.label_TRP7_Password);
            this.panel_TRP7_2.Controls.Add(this.pictureBox12);
            this.panel_TRP7_2.Controls.Add(this.label_TRP7Head);
            this.panel_TRP7_2.Controls.Add(this.label_TRP7_comment);
            this.panel_TRP7_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP7_2.Name = "panel_TRP7_2";
            this.panel_TRP7_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP7_2.TabIndex = 22;
            // 
            // cmbTRP7PcUser
            // 
            this.cmbTRP7PcUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRP7PcUser.Enabled = false;
            this.cmbTRP7PcUser.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.cmbTRP7PcUser.FormattingEnabled = true;
            this.cmbTRP7PcUser.Location = new System.Drawing.Point(155, 125);
            this.cmbTRP7PcUser.Name = "cmbTRP7PcUser";
            this.cmbTRP7PcUser.Size = new System.Drawing.Size(388, 20);
            this.cmbTRP7PcUser.TabIndex = 25;
            // 
            // label_TRP7_UserName
            // 
            this.label_TRP7_UserName.AutoSize = true;
            this.label_TRP7_UserName.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP7_UserName.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP7_UserName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP7_UserName.Location = new System.Drawing.Point(47, 128);
            this.label_TRP7_UserName.Name = "label_TRP7_UserName";
            this.label_TRP7_UserName.Size = new System.Drawing.Size(58, 12);
            this.label_TRP7_UserName.TabIndex = 23;
            this.label_TRP7_UserName.Text = "UserName";
            // 
            // label_TRP7_PasswordConfirm
            // 
            this.label_TRP7_PasswordConfirm.AutoSize = true;
            this.label_TRP7_PasswordConfirm.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP7_PasswordConfirm.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP7_PasswordConfirm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP7_PasswordConfirm.Location = new System.Drawing.Point(47, 198);
            this.label_TRP7_PasswordConfirm.Name = "label_TRP7_PasswordConfirm";
            this.label_TRP7_PasswordConfirm.Size = new System.Drawing.Size(102, 12);
            this.label_TRP7_PasswordConfirm.TabIndex = 22;
            this.label_TRP7_PasswordConfirm.Text = "Password(Confirm)";
            // 
            // textBoxTRP7PassConfirm
            // 
            this.textBoxTRP7PassConfirm.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textBoxTRP7PassConfirm.Location = new System.Drawing.Point(155, 195);
            this.textBoxTRP7PassConfirm.Name = "textBoxTRP7PassConfirm";
            this.textBoxTRP7PassConfirm.PasswordChar = '*';
            this.textBoxTRP7PassConfirm.Size = new System.Drawing.Size(388, 19);
            this.textBoxTRP7PassConfirm.TabIndex = 11;
            this.textBoxTRP7PassConfirm.Enter += new System.EventHandler(this.textBoxTRP7PassConfirm_Enter);
            this.textBoxTRP7PassConfirm.Leave += new System.EventHandler(this.textBoxTRP7PassConfirm_Leave);
            // 
            // textBoxTRP7Pass
            // 
            this.textBoxTRP7Pass.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textBoxTRP7Pass.Location = new System.Drawing.Point(155, 160);
            this.textBoxTRP7Pass.Name = "textBoxTRP7Pass";
            this.textBoxTRP7Pass.PasswordChar = '*';
            this.textBoxTRP7Pass.Size = new System.Drawing.Size(388, 19);
            this.textBoxTRP7Pass.TabIndex = 10;
            this.textBoxTRP7Pass.Enter += new System.EventHandler(this.textBoxTRP7Pass_Enter);
            this.textBoxTRP7Pass.Leave += new System.EventHandler(this.textBoxTRP7Pass_Leave);
            // 
            // label_TRP7_Password
            // 
            this.label_TRP7_Password.AutoSize = true;
            this.label_TRP7_Password.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP7_Password.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP7_Password.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP7_Password.Location = new System.Drawing.Point(47, 163);
            this.label_TRP7_Password.Name = "label_TRP7_Password";
            this.label_TRP7_Password.Size = new System.Drawing.Size(54, 12);
            this.label_TRP7_Password.TabIndex = 20;
            this.label_TRP7_Password.Text = "Password";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox12.Location = new System.Drawing.Point(39, 48);
            this.pictureBox12.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(539, 10);
            this.pictureBox12.TabIndex = 1;
            this.pictureBox12.TabStop = false;
            // 
            // label_TRP7Head
            // 
            this.label_TRP7Head.AutoSize = true;
            this.label_TRP7Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP7Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP7Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP7Head.Name = "label_TRP7Head";
            this.label_TRP7Head.Size = new System.Drawing.Size(80, 16);
            this.label_TRP7Head.TabIndex = 0;
            this.label_TRP7Head.Text = "Password";
            // 
            // label_TRP7_comment
            // 
            this.label_TRP7_comment.AutoSize = true;
            this.label_TRP7_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP7_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP7_comment.Location = new System.Drawing.Point(47, 75);
            this.label_TRP7_comment.Name = "label_TRP7_comment";
            this.label_TRP7_comment.Size = new System.Drawing.Size(142, 12);
            this.label_TRP7_comment.TabIndex = 2;
            this.label_TRP7_comment.Text = "Password setting message";
            // 
            // panel_TRP7_1
            // 
            this.panel_TRP7_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP7_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP7_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP7_1.Name = "panel_TRP7_1";
            this.panel_TRP7_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP7_1.TabIndex = 20;
            // 
            // tabTRP8_address
            // 
            this.tabTRP8_address.Controls.Add(this.panel_TRP8_3);
            this.tabTRP8_address.Controls.Add(this.panel_TRP8_2);
            this.tabTRP8_address.Controls.Add(this.panel_TRP8_1);
            this.tabTRP8_address.Location = new System.Drawing.Point(4, 22);
            this.tabTRP8_address.Name = "tabTRP8_address";
            this.tabTRP8_address.Size = new System.Drawing.Size(760, 497);
            this.tabTRP8_address.TabIndex = 15;
            this.tabTRP8_address.Text = "tabTRP8_address";
            this.tabTRP8_address.UseVisualStyleBackColor = true;
            // 
            // panel_TRP8_3
            // 
            this.panel_TRP8_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP8_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP8_3.Controls.Add(this.btnTRP8Back);
            this.panel_TRP8_3.Controls.Add(this.btnTRP8Next);
            this.panel_TRP8_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP8_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP8_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP8_3.Name = "panel_TRP8_3";
            this.panel_TRP8_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP8_3.TabIndex = 19;
            // 
            // panel_TRP8_2
            // 
            this.panel_TRP8_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP8_2.Controls.Add(this.label_TRP8_Path);
            this.panel_TRP8_2.Controls.Add(this.cmbTRP8FolderPath);
            this.panel_TRP8_2.Controls.Add(this.buttonTRP8HeadLine);
            this.panel_TRP8_2.Controls.Add(this.textTRP8Destination);
            this.panel_TRP8_2.Controls.Add(this.pictureBox17);
            this.panel_TRP8_2.Controls.Add(this.label_TRP8Head);
            this.panel_TRP8_2.Controls.Add(this.label_TRP8_Destination);
            this.panel_TRP8_2.Controls.Add(this.label_TRP8_comment);
            this.panel_TRP8_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP8_2.Name = "panel_TRP8_2";
            this.panel_TRP8_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP8_2.TabIndex = 23;
            // 
            // label_TRP8_Path
            // 
            this.label_TRP8_Path.AutoSize = true;
            this.label_TRP8_Path.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP8_Path.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP8_Path.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP8_Path.Location = new System.Drawing.Point(44, 165);
            this.label_TRP8_Path.Name = "label_TRP8_Path";
            this.label_TRP8_Path.Size = new System.Drawing.Size(28, 12);
            this.label_TRP8_Path.TabIndex = 38;
            this.label_TRP8_Path.Text = "Path";
            // 
            // cmbTRP8FolderPath
            // 
            this.cmbTRP8FolderPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRP8FolderPath.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.cmbTRP8FolderPath.FormattingEnabled = true;
            this.cmbTRP8FolderPath.Location = new System.Drawing.Point(118, 163);
            this.cmbTRP8FolderPath.Name = "cmbTRP8FolderPath";
            this.cmbTRP8FolderPath.Size = new System.Drawing.Size(314, 20);
            this.cmbTRP8FolderPath.TabIndex = 17;
            // 
            // buttonTRP8HeadLine
            // 
            this.buttonTRP8HeadLine.AutoSize = true;
            this.buttonTRP8HeadLine.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.buttonTRP8HeadLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTRP8HeadLine.Location = new System.Drawing.Point(435, 128);
            this.buttonTRP8HeadLine.Name = "buttonTRP8HeadLine";
            this.buttonTRP8HeadLine.Size = new System.Drawing.Size(114, 23);
            this.buttonTRP8HeadLine.TabIndex = 16;
            this.buttonTRP8HeadLine.Text = "Index";
            this.buttonTRP8HeadLine.UseVisualStyleBackColor = true;
            this.buttonTRP8HeadLine.Click += new System.EventHandler(this.buttonTRP8HeadLine_Click);
            // 
            // textTRP8Destination
            // 
            this.textTRP8Destination.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.textTRP8Destination.Location = new System.Drawing.Point(118, 130);
            this.textTRP8Destination.Name = "textTRP8Destination";
            this.textTRP8Destination.Size = new System.Drawing.Size(314, 19);
            this.textTRP8Destination.TabIndex = 15;
            this.textTRP8Destination.Enter += new System.EventHandler(this.textTRP8Destination_Enter);
            this.textTRP8Destination.Leave += new System.EventHandler(this.textTRP8Destination_Leave);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox17.Location = new System.Drawing.Point(39, 48);
            this.pictureBox17.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(539, 10);
            this.pictureBox17.TabIndex = 1;
            this.pictureBox17.TabStop = false;
            // 
            // label_TRP8Head
            // 
            this.label_TRP8Head.AutoSize = true;
            this.label_TRP8Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP8Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP8Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP8Head.Name = "label_TRP8Head";
            this.label_TRP8Head.Size = new System.Drawing.Size(94, 16);
            this.label_TRP8Head.TabIndex = 0;
            this.label_TRP8Head.Text = "Destination";
            // 
            // label_TRP8_Destination
            // 
            this.label_TRP8_Destination.AutoSize = true;
            this.label_TRP8_Destination.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP8_Destination.ForeColor = System.Drawing.Color.Blue;
            this.label_TRP8_Destination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP8_Destination.Location = new System.Drawing.Point(44, 130);
            this.label_TRP8_Destination.Name = "label_TRP8_Destination";
            this.label_TRP8_Destination.Size = new System.Drawing.Size(63, 12);
            this.label_TRP8_Destination.TabIndex = 2;
            this.label_TRP8_Destination.Text = "Destination";
            // 
            // label_TRP8_comment
            // 
            this.label_TRP8_comment.AutoSize = true;
            this.label_TRP8_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP8_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP8_comment.Location = new System.Drawing.Point(44, 75);
            this.label_TRP8_comment.Name = "label_TRP8_comment";
            this.label_TRP8_comment.Size = new System.Drawing.Size(151, 12);
            this.label_TRP8_comment.TabIndex = 2;
            this.label_TRP8_comment.Text = "Destination setting message";
            // 
            // panel_TRP8_1
            // 
            this.panel_TRP8_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP8_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP8_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP8_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP8_1.Name = "panel_TRP8_1";
            this.panel_TRP8_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP8_1.TabIndex = 21;
            // 
            // tabTRP9_confirm
            // 
            this.tabTRP9_confirm.Controls.Add(this.panel_TRP9_3);
            this.tabTRP9_confirm.Controls.Add(this.panel_TRP9_2);
            this.tabTRP9_confirm.Controls.Add(this.panel_TRP9_1);
            this.tabTRP9_confirm.Location = new System.Drawing.Point(4, 22);
            this.tabTRP9_confirm.Name = "tabTRP9_confirm";
            this.tabTRP9_confirm.Size = new System.Drawing.Size(760, 497);
            this.tabTRP9_confirm.TabIndex = 13;
            this.tabTRP9_confirm.Text = "tabTRP9_confirm";
            this.tabTRP9_confirm.UseVisualStyleBackColor = true;
            // 
            // panel_TRP9_3
            // 
            this.panel_TRP9_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP9_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP9_3.Controls.Add(this.btnTRP9Back);
            this.panel_TRP9_3.Controls.Add(this.btnTRP9Execute);
            this.panel_TRP9_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP9_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP9_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP9_3.Name = "panel_TRP9_3";
            this.panel_TRP9_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP9_3.TabIndex = 25;
            // 
            // panel_TRP9_2
            // 
            this.panel_TRP9_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP9_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP9_2.Controls.Add(this.label_TRP9_comment);
            this.panel_TRP9_2.Controls.Add(this.pictureBox14);
            this.panel_TRP9_2.Controls.Add(this.label_TRP9Head);
            this.panel_TRP9_2.Controls.Add(this.panel45);
            this.panel_TRP9_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP9_2.Name = "panel_TRP9_2";
            this.panel_TRP9_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP9_2.TabIndex = 27;
            // 
            // label_TRP9_comment
            // 
            this.label_TRP9_comment.AutoSize = true;
            this.label_TRP9_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP9_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP9_comment.Location = new System.Drawing.Point(45, 77);
            this.label_TRP9_comment.Name = "label_TRP9_comment";
            this.label_TRP9_comment.Size = new System.Drawing.Size(119, 12);
            this.label_TRP9_comment.TabIndex = 7;
            this.label_TRP9_comment.Text = "Confirmation message";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox14.Location = new System.Drawing.Point(39, 48);
            this.pictureBox14.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(537, 10);
            this.pictureBox14.TabIndex = 1;
            this.pictureBox14.TabStop = false;
            // 
            // label_TRP9Head
            // 
            this.label_TRP9Head.AutoSize = true;
            this.label_TRP9Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP9Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP9Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP9Head.Name = "label_TRP9Head";
            this.label_TRP9Head.Size = new System.Drawing.Size(68, 16);
            this.label_TRP9Head.TabIndex = 0;
            this.label_TRP9Head.Text = "Confirm";
            // 
            // panel45
            // 
            this.panel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel45.Controls.Add(this.richTextBoxTRP9);
            this.panel45.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.panel45.Location = new System.Drawing.Point(44, 117);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(503, 316);
            this.panel45.TabIndex = 6;
            // 
            // richTextBoxTRP9
            // 
            this.richTextBoxTRP9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTRP9.DetectUrls = false;
            this.richTextBoxTRP9.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxTRP9.Name = "richTextBoxTRP9";
            this.richTextBoxTRP9.Size = new System.Drawing.Size(490, 305);
            this.richTextBoxTRP9.TabIndex = 2;
            this.richTextBoxTRP9.Text = "";
            // 
            // panel_TRP9_1
            // 
            this.panel_TRP9_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP9_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP9_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP9_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP9_1.Name = "panel_TRP9_1";
            this.panel_TRP9_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP9_1.TabIndex = 26;
            // 
            // tabTRP10_finish
            // 
            this.tabTRP10_finish.Controls.Add(this.panel_TRP10_3);
            this.tabTRP10_finish.Controls.Add(this.panel_TRP10_2);
            this.tabTRP10_finish.Controls.Add(this.panel_TRP10_1);
            this.tabTRP10_finish.Location = new System.Drawing.Point(4, 22);
            this.tabTRP10_finish.Margin = new System.Windows.Forms.Padding(0);
            this.tabTRP10_finish.Name = "tabTRP10_finish";
            this.tabTRP10_finish.Size = new System.Drawing.Size(760, 497);
            this.tabTRP10_finish.TabIndex = 11;
            this.tabTRP10_finish.Text = "tabTRP10_finish";
            this.tabTRP10_finish.UseVisualStyleBackColor = true;
            // 
            // panel_TRP10_3
            // 
            this.panel_TRP10_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel_TRP10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP10_3.Controls.Add(this.btnTRP10Top);
            this.panel_TRP10_3.Controls.Add(this.btnTRP10End);
            this.panel_TRP10_3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TRP10_3.Location = new System.Drawing.Point(0, 446);
            this.panel_TRP10_3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP10_3.Name = "panel_TRP10_3";
            this.panel_TRP10_3.Size = new System.Drawing.Size(760, 51);
            this.panel_TRP10_3.TabIndex = 30;
            // 
            // panel_TRP10_2
            // 
            this.panel_TRP10_2.BackColor = System.Drawing.Color.White;
            this.panel_TRP10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP10_2.Controls.Add(this.linkLabelTRP10HelpSend);
            this.panel_TRP10_2.Controls.Add(this.linkLabelTRP10HelpRegist);
            this.panel_TRP10_2.Controls.Add(this.panelTRP10);
            this.panel_TRP10_2.Controls.Add(this.pictureBox11);
            this.panel_TRP10_2.Controls.Add(this.label_TRP10Head);
            this.panel_TRP10_2.Controls.Add(this.label_TRP10_ReportTitle);
            this.panel_TRP10_2.Controls.Add(this.label_TRP10_comment);
            this.panel_TRP10_2.Location = new System.Drawing.Point(184, 3);
            this.panel_TRP10_2.Name = "panel_TRP10_2";
            this.panel_TRP10_2.Size = new System.Drawing.Size(575, 470);
            this.panel_TRP10_2.TabIndex = 29;
            // 
            // linkLabelTRP10HelpSend
            // 
            this.linkLabelTRP10HelpSend.AutoSize = true;
            this.linkLabelTRP10HelpSend.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.linkLabelTRP10HelpSend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelTRP10HelpSend.Location = new System.Drawing.Point(46, 109);
            this.linkLabelTRP10HelpSend.Name = "linkLabelTRP10HelpSend";
            this.linkLabelTRP10HelpSend.Size = new System.Drawing.Size(141, 12);
            this.linkLabelTRP10HelpSend.TabIndex = 26;
            this.linkLabelTRP10HelpSend.TabStop = true;
            this.linkLabelTRP10HelpSend.Text = "Folder send procedure link";
            this.linkLabelTRP10HelpSend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabelTRP10HelpRegist
            // 
            this.linkLabelTRP10HelpRegist.AutoSize = true;
            this.linkLabelTRP10HelpRegist.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.linkLabelTRP10HelpRegist.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelTRP10HelpRegist.LinkColor = System.Drawing.Color.Red;
            this.linkLabelTRP10HelpRegist.Location = new System.Drawing.Point(46, 94);
            this.linkLabelTRP10HelpRegist.Name = "linkLabelTRP10HelpRegist";
            this.linkLabelTRP10HelpRegist.Size = new System.Drawing.Size(145, 12);
            this.linkLabelTRP10HelpRegist.TabIndex = 25;
            this.linkLabelTRP10HelpRegist.TabStop = true;
            this.linkLabelTRP10HelpRegist.Text = "Direct regist procedure link";
            this.linkLabelTRP10HelpRegist.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelP7Help_LinkClicked);
            // 
            // panelTRP10
            // 
            this.panelTRP10.AutoScroll = true;
            this.panelTRP10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTRP10.Controls.Add(this.label_TRP10Report);
            this.panelTRP10.Controls.Add(this.labelTRP10finish);
            this.panelTRP10.Controls.Add(this.richTextBoxTRP10);
            this.panelTRP10.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.panelTRP10.Location = new System.Drawing.Point(48, 159);
            this.panelTRP10.Name = "panelTRP10";
            this.panelTRP10.Size = new System.Drawing.Size(469, 280);
            this.panelTRP10.TabIndex = 4;
            // 
            // label_TRP10Report
            // 
            this.label_TRP10Report.AutoSize = true;
            this.label_TRP10Report.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP10Report.Location = new System.Drawing.Point(4, 11);
            this.label_TRP10Report.Name = "label_TRP10Report";
            this.label_TRP10Report.Size = new System.Drawing.Size(35, 12);
            this.label_TRP10Report.TabIndex = 2;
            this.label_TRP10Report.Text = "label7";
            // 
            // labelTRP10finish
            // 
            this.labelTRP10finish.AutoSize = true;
            this.labelTRP10finish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTRP10finish.Location = new System.Drawing.Point(381, 0);
            this.labelTRP10finish.Name = "labelTRP10finish";
            this.labelTRP10finish.Size = new System.Drawing.Size(45, 12);
            this.labelTRP10finish.TabIndex = 1;
            this.labelTRP10finish.TabStop = true;
            this.labelTRP10finish.Text = "Reports";
            this.labelTRP10finish.Visible = false;
            // 
            // richTextBoxTRP10
            // 
            this.richTextBoxTRP10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTRP10.DetectUrls = false;
            this.richTextBoxTRP10.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxTRP10.Name = "richTextBoxTRP10";
            this.richTextBoxTRP10.Size = new System.Drawing.Size(458, 270);
            this.richTextBoxTRP10.TabIndex = 3;
            this.richTextBoxTRP10.Text = "";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = CreateFolder.Properties.Resources.Line;
            this.pictureBox11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox11.Location = new System.Drawing.Point(39, 48);
            this.pictureBox11.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(539, 10);
            this.pictureBox11.TabIndex = 1;
            this.pictureBox11.TabStop = false;
            // 
            // label_TRP10Head
            // 
            this.label_TRP10Head.AutoSize = true;
            this.label_TRP10Head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_TRP10Head.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP10Head.Location = new System.Drawing.Point(40, 21);
            this.label_TRP10Head.Name = "label_TRP10Head";
            this.label_TRP10Head.Size = new System.Drawing.Size(52, 16);
            this.label_TRP10Head.TabIndex = 0;
            this.label_TRP10Head.Text = "Finish";
            // 
            // label_TRP10_ReportTitle
            // 
            this.label_TRP10_ReportTitle.AutoSize = true;
            this.label_TRP10_ReportTitle.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP10_ReportTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP10_ReportTitle.Location = new System.Drawing.Point(41, 142);
            this.label_TRP10_ReportTitle.Name = "label_TRP10_ReportTitle";
            this.label_TRP10_ReportTitle.Size = new System.Drawing.Size(45, 12);
            this.label_TRP10_ReportTitle.TabIndex = 2;
            this.label_TRP10_ReportTitle.Text = "Report :";
            // 
            // label_TRP10_comment
            // 
            this.label_TRP10_comment.AutoSize = true;
            this.label_TRP10_comment.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_TRP10_comment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TRP10_comment.Location = new System.Drawing.Point(45, 75);
            this.label_TRP10_comment.Name = "label_TRP10_comment";
            this.label_TRP10_comment.Size = new System.Drawing.Size(102, 12);
            this.label_TRP10_comment.TabIndex = 2;
            this.label_TRP10_comment.Text = "Complete message";
            // 
            // panel_TRP10_1
            // 
            this.panel_TRP10_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_TRP10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRP10_1.Location = new System.Drawing.Point(0, 3);
            this.panel_TRP10_1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TRP10_1.Name = "panel_TRP10_1";
            this.panel_TRP10_1.Size = new System.Drawing.Size(181, 470);
            this.panel_TRP10_1.TabIndex = 28;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemDetail_D,
            this.ToolStripMenuItemChange,
            this.ToolStripMenuItemSecurity_S,
            this.ToolStripMenuItemEnvironments_E,
            this.ToolStripMenuItemVersion_H});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(759, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ToolStripMenuItemDetail_D
            // 
            this.ToolStripMenuItemDetail_D.Name = "ToolStripMenuItemDetail_D";
            this.ToolStripMenuItemDetail_D.Size = new System.Drawing.Size(65, 20);
            this.ToolStripMenuItemDetail_D.Text = "Detail(&D)";
            this.ToolStripMenuItemDetail_D.Click += new System.EventHandler(this.ToolStripMenuManual_Click);
            // 
            // ToolStripMenuItemChange
            // 
            this.ToolStripMenuItemChange.Name = "ToolStripMenuItemChange";
            this.ToolStripMenuItemChange.Size = new System.Drawing.Size(74, 20);
            this.ToolStripMenuItemChange.Text = "Change(&C)";
            this.ToolStripMenuItemChange.Click += new System.EventHandler(this.AddressBookChangeMenuItem_Click);
            // 
            // ToolStripMenuItemSecurity_S
            // 
            this.ToolStripMenuItemSecurity_S.Name = "ToolStripMenuItemSecurity_S";
            this.ToolStripMenuItemSecurity_S.Size = new System.Drawing.Size(75, 20);
            this.ToolStripMenuItemSecurity_S.Text = "Security(&S)";
            this.ToolStripMenuItemSecurity_S.Click += new System.EventHandler(this.ToolStripMenuSecurity_Click);
            // 
            // ToolStripMenuItemEnvironments_E
            // 
            this.ToolStripMenuItemEnvironments_E.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemMachine,
            this.ToolStripMenuItemComputer});
            this.ToolStripMenuItemEnvironments_E.Name = "ToolStripMenuItemEnvironments_E";
            this.ToolStripMenuItemEnvironments_E.Size = new System.Drawing.Size(105, 20);
            this.ToolStripMenuItemEnvironments_E.Text = "Environments(&E)";
            // 
            // ToolStripMenuItemMachine
            // 
            this.ToolStripMenuItemMachine.Name = "ToolStripMenuItemMachine";
            this.ToolStripMenuItemMachine.Size = new System.Drawing.Size(153, 22);
            this.ToolStripMenuItemMachine.Text = "Machine Info.";
            this.ToolStripMenuItemMachine.Click += new System.EventHandler(this.ToolStripMenuMachineInfo_Click);
            // 
            // ToolStripMenuItemComputer
            // 
            this.ToolStripMenuItemComputer.Name = "ToolStripMenuItemComputer";
            this.ToolStripMenuItemComputer.Size = new System.Drawing.Size(153, 22);
            this.ToolStripMenuItemComputer.Text = "Computer Info.";
            this.ToolStripMenuItemComputer.Click += new System.EventHandler(this.ToolStripMenuPCInfo_Click);
            // 
            // ToolStripMenuItemVersion_H
            // 
            this.ToolStripMenuItemVersion_H.Name = "ToolStripMenuItemVersion_H";
            this.ToolStripMenuItemVersion_H.Size = new System.Drawing.Size(74, 20);
            this.ToolStripMenuItemVersion_H.Text = "Version(&H)";
            this.ToolStripMenuItemVersion_H.Click += new System.EventHandler(this.ToolStripMenuVersion_Click);
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.label165.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label165.Location = new System.Drawing.Point(12, 23);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(89, 19);
            this.label165.TabIndex = 0;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.label164.ForeColor = System.Drawing.Color.Gray;
            this.label164.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label164.Location = new System.Drawing.Point(24, 61);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(55, 15);
            this.label164.TabIndex = 1;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.label163.ForeColor = System.Drawing.Color.Gray;
            this.label163.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label163.Location = new System.Drawing.Point(24, 95);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(134, 15);
            this.label163.TabIndex = 2;
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.label162.ForeColor = System.Drawing.Color.Gray;
            this.label162.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label162.Location = new System.Drawing.Point(34, 129);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(114, 15);
            this.label162.TabIndex = 3;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.label161.ForeColor = System.Drawing.Color.Gray;
            this.label161.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label161.Location = new System.Drawing.Point(43, 158);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(79, 15);
            this.label161.TabIndex = 4;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.label149.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label149.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label149.Location = new System.Drawing.Point(24, 197);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(39, 15);
            this.label149.TabIndex = 5;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.label148.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label148.Location = new System.Drawing.Point(24, 265);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(37, 15);
            this.label148.TabIndex = 6;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label147.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label147.Location = new System.Drawing.Point(45, 75);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(130, 28);
            this.label147.TabIndex = 2;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.label145.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label145.Location = new System.Drawing.Point(40, 21);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(49, 19);
            this.label145.TabIndex = 0;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox15.Location = new System.Drawing.Point(39, 48);
            this.pictureBox15.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(539, 10);
            this.pictureBox15.TabIndex = 1;
            this.pictureBox15.TabStop = false;
            // 
            // btnP1TRNext
            // 
            this.btnP1TRNext.AutoSize = true;
            this.btnP1TRNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP1TRNext.Enabled = false;
            this.btnP1TRNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP1TRNext.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP1TRNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP1TRNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP1TRNext.Location = new System.Drawing.Point(503, 10);
            this.btnP1TRNext.Name = "btnP1TRNext";
            this.btnP1TRNext.Size = new System.Drawing.Size(116, 24);
            this.btnP1TRNext.TabIndex = 3;
            this.btnP1TRNext.Text = "Next";
            this.btnP1TRNext.UseVisualStyleBackColor = false;
            this.btnP1TRNext.Visible = false;
            // 
            // btnP1Cancel
            // 
            this.btnP1Cancel.AutoSize = true;
            this.btnP1Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP1Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP1Cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP1Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP1Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP1Cancel.Location = new System.Drawing.Point(632, 10);
            this.btnP1Cancel.Name = "btnP1Cancel";
            this.btnP1Cancel.Size = new System.Drawing.Size(116, 24);
            this.btnP1Cancel.TabIndex = 2;
            this.btnP1Cancel.Text = "Cancel";
            this.btnP1Cancel.UseVisualStyleBackColor = false;
            // 
            // btnP1Next
            // 
            this.btnP1Next.AutoSize = true;
            this.btnP1Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP1Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP1Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP1Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP1Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP1Next.Location = new System.Drawing.Point(503, 10);
            this.btnP1Next.Name = "btnP1Next";
            this.btnP1Next.Size = new System.Drawing.Size(116, 24);
            this.btnP1Next.TabIndex = 1;
            this.btnP1Next.Text = "Next";
            this.btnP1Next.UseVisualStyleBackColor = false;
            // 
            // btnP2Back
            // 
            this.btnP2Back.AutoSize = true;
            this.btnP2Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP2Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP2Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP2Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP2Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP2Back.Location = new System.Drawing.Point(372, 10);
            this.btnP2Back.Name = "btnP2Back";
            this.btnP2Back.Size = new System.Drawing.Size(116, 24);
            this.btnP2Back.TabIndex = 6;
            this.btnP2Back.Text = "Back";
            this.btnP2Back.UseVisualStyleBackColor = false;
            this.btnP2Back.Click += new System.EventHandler(this.btnP2Back_Click);
            // 
            // btnP2Cancel
            // 
            this.btnP2Cancel.AutoSize = true;
            this.btnP2Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP2Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP2Cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP2Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP2Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP2Cancel.Location = new System.Drawing.Point(632, 10);
            this.btnP2Cancel.Name = "btnP2Cancel";
            this.btnP2Cancel.Size = new System.Drawing.Size(116, 24);
            this.btnP2Cancel.TabIndex = 8;
            this.btnP2Cancel.Text = "Cancel";
            this.btnP2Cancel.UseVisualStyleBackColor = false;
            this.btnP2Cancel.Visible = false;
            // 
            // btnP2Next
            // 
            this.btnP2Next.AutoSize = true;
            this.btnP2Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP2Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP2Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP2Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP2Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP2Next.Location = new System.Drawing.Point(503, 10);
            this.btnP2Next.Name = "btnP2Next";
            this.btnP2Next.Size = new System.Drawing.Size(116, 24);
            this.btnP2Next.TabIndex = 7;
            this.btnP2Next.Text = "Next";
            this.btnP2Next.UseVisualStyleBackColor = false;
            this.btnP2Next.Click += new System.EventHandler(this.btnP2Next_Click);
            // 
            // btnP3Cancel
            // 
            this.btnP3Cancel.AutoSize = true;
            this.btnP3Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP3Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP3Cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP3Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP3Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP3Cancel.Location = new System.Drawing.Point(632, 10);
            this.btnP3Cancel.Name = "btnP3Cancel";
            this.btnP3Cancel.Size = new System.Drawing.Size(116, 24);
            this.btnP3Cancel.TabIndex = 14;
            this.btnP3Cancel.Text = "Cancel";
            this.btnP3Cancel.UseVisualStyleBackColor = false;
            this.btnP3Cancel.Visible = false;
            // 
            // btnP3Back
            // 
            this.btnP3Back.AutoSize = true;
            this.btnP3Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP3Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP3Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP3Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP3Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP3Back.Location = new System.Drawing.Point(372, 10);
            this.btnP3Back.Name = "btnP3Back";
            this.btnP3Back.Size = new System.Drawing.Size(116, 24);
            this.btnP3Back.TabIndex = 12;
            this.btnP3Back.Text = "Back";
            this.btnP3Back.UseVisualStyleBackColor = false;
            this.btnP3Back.Click += new System.EventHandler(this.btnP3Back_Click);
            // 
            // btnP3Next
            // 
            this.btnP3Next.AutoSize = true;
            this.btnP3Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP3Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP3Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP3Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP3Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP3Next.Location = new System.Drawing.Point(503, 10);
            this.btnP3Next.Name = "btnP3Next";
            this.btnP3Next.Size = new System.Drawing.Size(116, 24);
            this.btnP3Next.TabIndex = 13;
            this.btnP3Next.Text = "Next";
            this.btnP3Next.UseVisualStyleBackColor = false;
            this.btnP3Next.Click += new System.EventHandler(this.btnP3Next_Click);
            // 
            // btnP4Cancel
            // 
            this.btnP4Cancel.AutoSize = true;
            this.btnP4Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP4Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP4Cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP4Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP4Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP4Cancel.Location = new System.Drawing.Point(632, 10);
            this.btnP4Cancel.Name = "btnP4Cancel";
            this.btnP4Cancel.Size = new System.Drawing.Size(116, 24);
            this.btnP4Cancel.TabIndex = 24;
            this.btnP4Cancel.Text = "Cancel";
            this.btnP4Cancel.UseVisualStyleBackColor = false;
            this.btnP4Cancel.Visible = false;
            // 
            // btnP4Back
            // 
            this.btnP4Back.AutoSize = true;
            this.btnP4Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP4Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP4Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP4Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP4Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP4Back.Location = new System.Drawing.Point(372, 10);
            this.btnP4Back.Name = "btnP4Back";
            this.btnP4Back.Size = new System.Drawing.Size(116, 24);
            this.btnP4Back.TabIndex = 22;
            this.btnP4Back.Text = "Back";
            this.btnP4Back.UseVisualStyleBackColor = false;
            // 
            // btnP4Next
            // 
            this.btnP4Next.AutoSize = true;
            this.btnP4Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP4Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP4Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP4Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP4Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP4Next.Location = new System.Drawing.Point(503, 10);
            this.btnP4Next.Name = "btnP4Next";
            this.btnP4Next.Size = new System.Drawing.Size(116, 24);
            this.btnP4Next.TabIndex = 23;
            this.btnP4Next.Text = "Next";
            this.btnP4Next.UseVisualStyleBackColor = false;
            this.btnP4Next.Click += new System.EventHandler(this.btnP4Next_Click);
            // 
            // machineSelectControl
            // 
            this.machineSelectControl.Location = new System.Drawing.Point(111, 196);
            this.machineSelectControl.Name = "machineSelectControl";
            this.machineSelectControl.Size = new System.Drawing.Size(442, 224);
            this.machineSelectControl.TabIndex = 41;
            this.machineSelectControl.SearchButtonClicked += new ControlEnableEventHandler(this.machineSelectControl_SearchButtonClicked);
            // 
            // btnP5Cancel
            // 
            this.btnP5Cancel.AutoSize = true;
            this.btnP5Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP5Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP5Cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP5Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP5Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP5Cancel.Location = new System.Drawing.Point(632, 10);
            this.btnP5Cancel.Name = "btnP5Cancel";
            this.btnP5Cancel.Size = new System.Drawing.Size(116, 24);
            this.btnP5Cancel.TabIndex = 29;
            this.btnP5Cancel.Text = "Cancel";
            this.btnP5Cancel.UseVisualStyleBackColor = false;
            this.btnP5Cancel.Visible = false;
            // 
            // btnP5Back
            // 
            this.btnP5Back.AutoSize = true;
            this.btnP5Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP5Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP5Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP5Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP5Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP5Back.Location = new System.Drawing.Point(372, 10);
            this.btnP5Back.Name = "btnP5Back";
            this.btnP5Back.Size = new System.Drawing.Size(116, 24);
            this.btnP5Back.TabIndex = 27;
            this.btnP5Back.Text = "Back";
            this.btnP5Back.UseVisualStyleBackColor = false;
            // 
            // btnP5Execute
            // 
            this.btnP5Execute.AutoSize = true;
            this.btnP5Execute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP5Execute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP5Execute.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP5Execute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP5Execute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP5Execute.Location = new System.Drawing.Point(503, 10);
            this.btnP5Execute.Name = "btnP5Execute";
            this.btnP5Execute.Size = new System.Drawing.Size(116, 24);
            this.btnP5Execute.TabIndex = 28;
            this.btnP5Execute.Text = "Execute";
            this.btnP5Execute.UseVisualStyleBackColor = false;
            this.btnP5Execute.Click += new System.EventHandler(this.btnP5Execute_Click);
            // 
            // btnP6Execute
            // 
            this.btnP6Execute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP6Execute.Location = new System.Drawing.Point(445, 392);
            this.btnP6Execute.Name = "btnP6Execute";
            this.btnP6Execute.Size = new System.Drawing.Size(75, 23);
            this.btnP6Execute.TabIndex = 3;
            this.btnP6Execute.Text = "Execute";
            this.btnP6Execute.UseVisualStyleBackColor = true;
            this.btnP6Execute.Visible = false;
            this.btnP6Execute.Click += new System.EventHandler(this.buttonP6Execute_Click);
            // 
            // btnP7Top
            // 
            this.btnP7Top.AutoSize = true;
            this.btnP7Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP7Top.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP7Top.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP7Top.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP7Top.Location = new System.Drawing.Point(503, 10);
            this.btnP7Top.Name = "btnP7Top";
            this.btnP7Top.Size = new System.Drawing.Size(116, 24);
            this.btnP7Top.TabIndex = 30;
            this.btnP7Top.Text = "Top";
            this.btnP7Top.UseVisualStyleBackColor = false;
            // 
            // btnP7End
            // 
            this.btnP7End.AutoSize = true;
            this.btnP7End.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnP7End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP7End.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnP7End.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnP7End.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnP7End.Location = new System.Drawing.Point(632, 10);
            this.btnP7End.Name = "btnP7End";
            this.btnP7End.Size = new System.Drawing.Size(116, 24);
            this.btnP7End.TabIndex = 31;
            this.btnP7End.Text = "End";
            this.btnP7End.UseVisualStyleBackColor = false;
            // 
            // btnTRP2Back
            // 
            this.btnTRP2Back.AutoSize = true;
            this.btnTRP2Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP2Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP2Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP2Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP2Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP2Back.Location = new System.Drawing.Point(372, 10);
            this.btnTRP2Back.Name = "btnTRP2Back";
            this.btnTRP2Back.Size = new System.Drawing.Size(116, 24);
            this.btnTRP2Back.TabIndex = 22;
            this.btnTRP2Back.Text = "Back";
            this.btnTRP2Back.UseVisualStyleBackColor = false;
            // 
            // btnTRP2Next
            // 
            this.btnTRP2Next.AutoSize = true;
            this.btnTRP2Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP2Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP2Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP2Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP2Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP2Next.Location = new System.Drawing.Point(503, 10);
            this.btnTRP2Next.Name = "btnTRP2Next";
            this.btnTRP2Next.Size = new System.Drawing.Size(116, 24);
            this.btnTRP2Next.TabIndex = 23;
            this.btnTRP2Next.Text = "Next";
            this.btnTRP2Next.UseVisualStyleBackColor = false;
            this.btnTRP2Next.Click += new System.EventHandler(this.btnTRP2Next_Click);
            // 
            // machineSelectControlTRP2
            // 
            this.machineSelectControlTRP2.Location = new System.Drawing.Point(111, 126);
            this.machineSelectControlTRP2.Name = "machineSelectControlTRP2";
            this.machineSelectControlTRP2.Size = new System.Drawing.Size(442, 224);
            this.machineSelectControlTRP2.TabIndex = 41;
            this.machineSelectControlTRP2.SearchButtonClicked += new ControlEnableEventHandler(this.machineSelectControlTRP2_SearchButtonClicked);
            // 
            // btnTRP3Back
            // 
            this.btnTRP3Back.AutoSize = true;
            this.btnTRP3Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP3Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP3Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP3Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP3Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP3Back.Location = new System.Drawing.Point(372, 10);
            this.btnTRP3Back.Name = "btnTRP3Back";
            this.btnTRP3Back.Size = new System.Drawing.Size(116, 24);
            this.btnTRP3Back.TabIndex = 22;
            this.btnTRP3Back.Text = "Back";
            this.btnTRP3Back.UseVisualStyleBackColor = false;
            this.btnTRP3Back.Click += new System.EventHandler(this.btnTRP3Back_Click);
            // 
            // btnTRP3Next
            // 
            this.btnTRP3Next.AutoSize = true;
            this.btnTRP3Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP3Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP3Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP3Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP3Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP3Next.Location = new System.Drawing.Point(503, 10);
            this.btnTRP3Next.Name = "btnTRP3Next";
            this.btnTRP3Next.Size = new System.Drawing.Size(116, 24);
            this.btnTRP3Next.TabIndex = 23;
            this.btnTRP3Next.Text = "Next";
            this.btnTRP3Next.UseVisualStyleBackColor = false;
            this.btnTRP3Next.Visible = false;
            this.btnTRP3Next.Click += new System.EventHandler(this.btnTRP3Next_Click);
            // 
            // btnTRP5Back
            // 
            this.btnTRP5Back.AutoSize = true;
            this.btnTRP5Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP5Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP5Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP5Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP5Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP5Back.Location = new System.Drawing.Point(372, 10);
            this.btnTRP5Back.Name = "btnTRP5Back";
            this.btnTRP5Back.Size = new System.Drawing.Size(116, 24);
            this.btnTRP5Back.TabIndex = 27;
            this.btnTRP5Back.Text = "Back";
            this.btnTRP5Back.UseVisualStyleBackColor = false;
            // 
            // btnTRP5Next
            // 
            this.btnTRP5Next.AutoSize = true;
            this.btnTRP5Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP5Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP5Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP5Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP5Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP5Next.Location = new System.Drawing.Point(503, 10);
            this.btnTRP5Next.Name = "btnTRP5Next";
            this.btnTRP5Next.Size = new System.Drawing.Size(116, 24);
            this.btnTRP5Next.TabIndex = 28;
            this.btnTRP5Next.Text = "Next";
            this.btnTRP5Next.UseVisualStyleBackColor = false;
            this.btnTRP5Next.Click += new System.EventHandler(this.btnTRP5Next_Click);
            // 
            // btnTRP6Back
            // 
            this.btnTRP6Back.AutoSize = true;
            this.btnTRP6Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP6Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP6Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP6Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP6Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP6Back.Location = new System.Drawing.Point(372, 10);
            this.btnTRP6Back.Name = "btnTRP6Back";
            this.btnTRP6Back.Size = new System.Drawing.Size(116, 24);
            this.btnTRP6Back.TabIndex = 6;
            this.btnTRP6Back.Text = "Back";
            this.btnTRP6Back.UseVisualStyleBackColor = false;
            // 
            // btnTRP6Next
            // 
            this.btnTRP6Next.AutoSize = true;
            this.btnTRP6Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP6Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP6Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP6Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP6Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP6Next.Location = new System.Drawing.Point(503, 10);
            this.btnTRP6Next.Name = "btnTRP6Next";
            this.btnTRP6Next.Size = new System.Drawing.Size(116, 24);
            this.btnTRP6Next.TabIndex = 7;
            this.btnTRP6Next.Text = "Next";
            this.btnTRP6Next.UseVisualStyleBackColor = false;
            this.btnTRP6Next.Click += new System.EventHandler(this.btnTRP6Next_Click);
            // 
            // btnTRP7Back
            // 
            this.btnTRP7Back.AutoSize = true;
            this.btnTRP7Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP7Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP7Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP7Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP7Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP7Back.Location = new System.Drawing.Point(372, 10);
            this.btnTRP7Back.Name = "btnTRP7Back";
            this.btnTRP7Back.Size = new System.Drawing.Size(116, 24);
            this.btnTRP7Back.TabIndex = 12;
            this.btnTRP7Back.Text = "Back";
            this.btnTRP7Back.UseVisualStyleBackColor = false;
            this.btnTRP7Back.Click += new System.EventHandler(this.btnTRP7Back_Click);
            // 
            // btnTRP7Next
            // 
            this.btnTRP7Next.AutoSize = true;
            this.btnTRP7Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP7Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP7Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP7Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP7Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP7Next.Location = new System.Drawing.Point(503, 10);
            this.btnTRP7Next.Name = "btnTRP7Next";
            this.btnTRP7Next.Size = new System.Drawing.Size(116, 24);
            this.btnTRP7Next.TabIndex = 13;
            this.btnTRP7Next.Text = "Next";
            this.btnTRP7Next.UseVisualStyleBackColor = false;
            this.btnTRP7Next.Click += new System.EventHandler(this.btnTRP7Next_Click);
            // 
            // btnTRP8Back
            // 
            this.btnTRP8Back.AutoSize = true;
            this.btnTRP8Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP8Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP8Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP8Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP8Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP8Back.Location = new System.Drawing.Point(372, 10);
            this.btnTRP8Back.Name = "btnTRP8Back";
            this.btnTRP8Back.Size = new System.Drawing.Size(116, 24);
            this.btnTRP8Back.TabIndex = 12;
            this.btnTRP8Back.Text = "Back";
            this.btnTRP8Back.UseVisualStyleBackColor = false;
            // 
            // btnTRP8Next
            // 
            this.btnTRP8Next.AutoSize = true;
            this.btnTRP8Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP8Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP8Next.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP8Next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP8Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP8Next.Location = new System.Drawing.Point(503, 10);
            this.btnTRP8Next.Name = "btnTRP8Next";
            this.btnTRP8Next.Size = new System.Drawing.Size(116, 24);
            this.btnTRP8Next.TabIndex = 13;
            this.btnTRP8Next.Text = "Next";
            this.btnTRP8Next.UseVisualStyleBackColor = false;
            this.btnTRP8Next.Click += new System.EventHandler(this.btnTRP8Next_Click);
            // 
            // btnTRP9Back
            // 
            this.btnTRP9Back.AutoSize = true;
            this.btnTRP9Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP9Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP9Back.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP9Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP9Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP9Back.Location = new System.Drawing.Point(372, 10);
            this.btnTRP9Back.Name = "btnTRP9Back";
            this.btnTRP9Back.Size = new System.Drawing.Size(116, 24);
            this.btnTRP9Back.TabIndex = 27;
            this.btnTRP9Back.Text = "Back";
            this.btnTRP9Back.UseVisualStyleBackColor = false;
            this.btnTRP9Back.Click += new System.EventHandler(this.btnTRP9Back_Click);
            // 
            // btnTRP9Execute
            // 
            this.btnTRP9Execute.AutoSize = true;
            this.btnTRP9Execute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP9Execute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP9Execute.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP9Execute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP9Execute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP9Execute.Location = new System.Drawing.Point(503, 10);
            this.btnTRP9Execute.Name = "btnTRP9Execute";
            this.btnTRP9Execute.Size = new System.Drawing.Size(116, 24);
            this.btnTRP9Execute.TabIndex = 28;
            this.btnTRP9Execute.Text = "Go";
            this.btnTRP9Execute.UseVisualStyleBackColor = false;
            this.btnTRP9Execute.Click += new System.EventHandler(this.btnTRP9Execute_Click);
            // 
            // btnTRP10Top
            // 
            this.btnTRP10Top.AutoSize = true;
            this.btnTRP10Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP10Top.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP10Top.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP10Top.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP10Top.Location = new System.Drawing.Point(503, 10);
            this.btnTRP10Top.Name = "btnTRP10Top";
            this.btnTRP10Top.Size = new System.Drawing.Size(116, 24);
            this.btnTRP10Top.TabIndex = 30;
            this.btnTRP10Top.Text = "Top";
            this.btnTRP10Top.UseVisualStyleBackColor = false;
            // 
            // btnTRP10End
            // 
            this.btnTRP10End.AutoSize = true;
            this.btnTRP10End.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTRP10End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTRP10End.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnTRP10End.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTRP10End.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTRP10End.Location = new System.Drawing.Point(632, 10);
            this.btnTRP10End.Name = "btnTRP10End";
            this.btnTRP10End.Size = new System.Drawing.Size(116, 24);
            this.btnTRP10End.TabIndex = 31;
            this.btnTRP10End.Text = "End";
            this.btnTRP10End.UseVisualStyleBackColor = false;
            // 
            // FormWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(759, 539);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControl1_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Folder Environment Tool";
            this.tabPage5_confirm.ResumeLayout(false);
            this.panel_P5_3.ResumeLayout(false);
            this.panel_P5_3.PerformLayout();
            this.panel_P5_2.ResumeLayout(false);
            this.panel_P5_2.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPage4_address.ResumeLayout(false);
            this.panel_P4_3.ResumeLayout(false);
            this.panel_P4_3.PerformLayout();
            this.panel_P4_2.ResumeLayout(false);
            this.panel_P4_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPage3_shareFolder.ResumeLayout(false);
            this.panel_P3_3.ResumeLayout(false);
            this.panel_P3_3.PerformLayout();
            this.panel_P3_2.ResumeLayout(false);
            this.panel_P3_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage2_setupSelect.ResumeLayout(false);
            this.panel_P2_3.ResumeLayout(false);
            this.panel_P2_3.PerformLayout();
            this.panel_P2_2.ResumeLayout(false);
            this.panel_P2_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage1_introduction.ResumeLayout(false);
            this.panel_P1_3.ResumeLayout(false);
            this.panel_P1_3.PerformLayout();
            this.panel_P1_2.ResumeLayout(false);
            this.panel_P1_2.PerformLayout();
            this.attentionGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1_Main.ResumeLayout(false);
            this.tabPage6_exec.ResumeLayout(false);
            this.panel_P6_2.ResumeLayout(false);
            this.panel_P6_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tabPage7_finish.ResumeLayout(false);
            this.panel_P7_3.ResumeLayout(false);
            this.panel_P7_3.PerformLayout();
            this.panel_P7_2.ResumeLayout(false);
            this.panel_P7_2.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tabTRP2_device.ResumeLayout(false);
            this.panel_TRP2_3.ResumeLayout(false);
            this.panel_TRP2_3.PerformLayout();
            this.panel_TRP2_2.ResumeLayout(false);
            this.panel_TRP2_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.tabTRP3_user.ResumeLayout(false);
            this.panel_TRP3_3.ResumeLayout(false);
            this.panel_TRP3_3.PerformLayout();
            this.panel_TRP3_2.ResumeLayout(false);
            this.panel_TRP3_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tabTRP4_analyze.ResumeLayout(false);
            this.panel_TRP4_2.ResumeLayout(false);
            this.panel_TRP4_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.tabTRP5_result.ResumeLayout(false);
            this.panel_TRP5_3.ResumeLayout(false);
            this.panel_TRP5_3.PerformLayout();
            this.panel_TRP5_2.ResumeLayout(false);
            this.panel_TRP5_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.panel40.ResumeLayout(false);
            this.tabTRP6_setupSelect.ResumeLayout(false);
            this.panel_TRP6_3.ResumeLayout(false);
            this.panel_TRP6_3.PerformLayout();
            this.panel_TRP6_2.ResumeLayout(false);
            this.panel_TRP6_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.tabTRP7_shareFolder.ResumeLayout(false);
            this.panel_TRP7_3.ResumeLayout(false);
            this.panel_TRP7_3.PerformLayout();
            this.panel_TRP7_2.ResumeLayout(false);
            this.panel_TRP7_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.tabTRP8_address.ResumeLayout(false);
            this.panel_TRP8_3.ResumeLayout(false);
            this.panel_TRP8_3.PerformLayout();
            this.panel_TRP8_2.ResumeLayout(false);
            this.panel_TRP8_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.tabTRP9_confirm.ResumeLayout(false);
            this.panel_TRP9_3.ResumeLayout(false);
            this.panel_TRP9_3.PerformLayout();
            this.panel_TRP9_2.ResumeLayout(false);
            this.panel_TRP9_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.panel45.ResumeLayout(false);
            this.tabTRP10_finish.ResumeLayout(false);
            this.panel_TRP10_3.ResumeLayout(false);
            this.panel_TRP10_3.PerformLayout();
            this.panel_TRP10_2.ResumeLayout(false);
            this.panel_TRP10_2.PerformLayout();
            this.panelTRP10.ResumeLayout(false);
            this.panelTRP10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
