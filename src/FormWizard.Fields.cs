/*
 * Declares the state that the partial FormWizard class works with: the Windows Forms controls of
 * two tabbed wizard flows, address book data and a native connectivity check. One flow uses tab
 * pages numbered 1 to 7, and the other uses pages prefixed TRP, numbered 2 to 10. Because the
 * class is partial, every field here is shared by all parts of FormWizard, so any of its methods
 * can read or change them. None of the declarations has an initializer, so each control field
 * stays null until assigned, and using one before then throws a NullReferenceException.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CreateFolder
{
    public partial class FormWizard : Form
    {
        /// <summary>
        /// The nested ADDRESSBOOK_LIST_ITEM type of this control also serves as the key type of the
        /// dictionary below, so both fields depend on the same control class.
        /// </summary>
        private AddressBookListControl adrBookListCtrl;

        /// <summary>
        /// Maps each address book list item to a string. A Dictionary holds at most one entry per
        /// key: Add with an existing key throws ArgumentException, and assigning through the
        /// indexer replaces the old string. Reading a missing key through the indexer throws
        /// KeyNotFoundException, so TryGetValue or ContainsKey is the way to probe. Keys match
        /// according to the item type's Equals and GetHashCode.
        /// </summary>
        private Dictionary<AddressBookListControl.ADDRESSBOOK_LIST_ITEM, string> troubleShootAddressBookInfo;

        /// <summary>
        /// Holds a value of the nested FormWizard.TroubleShootAddressBookInfo type. Despite the
        /// similar name, it is a separate field from the dictionary above, so assigning one does
        /// not change the other.
        /// </summary>
        private FormWizard.TroubleShootAddressBookInfo troubleShootAddressBookInfoUpdate;

        /// <summary>
        /// Calling Dispose on an IContainer disposes every component added to it, so the components
        /// placed here are released together rather than one by one.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The first flow's tab pages are declared starting from page 5, but field order has no
        /// effect on the order of the tabs. The page order in tabControl1_Main comes from the order
        /// in which the pages are added to its TabPages collection.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage5_confirm;

        private System.Windows.Forms.Panel panel_P5_3;

        /// <summary>
        /// CancelButton, NextButton, BackButton and EndButton are CreateFolder types rather than
        /// the plain Windows Forms Button, so they behave as those classes define. Each page
        /// declares its own instances because a control can have only one parent at a time.
        /// </summary>
        private CreateFolder.CancelButton btnP5Cancel;

        private CreateFolder.NextButton btnP5Execute;

        private System.Windows.Forms.Panel panel_P5_2;

        private System.Windows.Forms.Panel panel15;

        private System.Windows.Forms.PictureBox pictureBox5;

        private System.Windows.Forms.Label labelP5Head;

        private System.Windows.Forms.Label labelP5_comment;

        private System.Windows.Forms.Panel panel_P5_1;

        private System.Windows.Forms.TabPage tabPage4_address;

        private System.Windows.Forms.Panel panel_P4_3;

        private CreateFolder.CancelButton btnP4Cancel;

        private CreateFolder.BackButton btnP4Back;

        private CreateFolder.NextButton btnP4Next;

        private System.Windows.Forms.Panel panel_P4_2;

        private System.Windows.Forms.TextBox textP4Destination;

        private System.Windows.Forms.PictureBox pictureBox4;

        private System.Windows.Forms.Label labelP4Head;

        private System.Windows.Forms.Label label60;

        private System.Windows.Forms.Label labelP4_Destination;

        private System.Windows.Forms.Label labelP4_Machine;

        private System.Windows.Forms.Label labelP4_comment;

        private System.Windows.Forms.Panel panel_P4_1;

        private System.Windows.Forms.TabPage tabPage3_shareFolder;

        private System.Windows.Forms.Panel panel_P3_2;

        private System.Windows.Forms.ComboBox cmbP3UserName;

        private System.Windows.Forms.PictureBox pictureBox3;

        private System.Windows.Forms.Label labelP3Head;

        private System.Windows.Forms.Label labelP3_UserName;

        private System.Windows.Forms.Label labelP3_comment;

        private System.Windows.Forms.Panel panel_P3_3;

        private CreateFolder.CancelButton btnP3Cancel;

        private CreateFolder.BackButton btnP3Back;

        private CreateFolder.NextButton btnP3Next;

        private System.Windows.Forms.Panel panel_P3_1;

        private System.Windows.Forms.TabPage tabPage2_setupSelect;

        private System.Windows.Forms.Panel panel_P2_3;

        private CreateFolder.CancelButton btnP2Cancel;

        private System.Windows.Forms.Panel panel_P2_2;

        private System.Windows.Forms.PictureBox pictureBox2;

        private System.Windows.Forms.Label labelP2Head;

        private System.Windows.Forms.Label labelP2_comment;

        private System.Windows.Forms.Panel panel_P2_1;

        private System.Windows.Forms.TabPage tabPage1_introduction;

        private System.Windows.Forms.Panel panel_P1_2;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.Label labelP1Head;

        private System.Windows.Forms.Label labelP1_comment;

        private System.Windows.Forms.Panel panel_P1_3;

        private CreateFolder.CancelButton btnP1Cancel;

        private CreateFolder.NextButton btnP1Next;

        private System.Windows.Forms.Panel panel_P1_1;

        /// <summary>
        /// Shows one TabPage at a time, chosen through SelectedIndex or SelectedTab. SelectedIndex
        /// is -1 while the control has no pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1_Main;

        /// <summary>
        /// This page 5 Back button is declared apart from the other page 5 buttons. Where a field
        /// is declared does not decide which page shows the button; the Controls collection it is
        /// added to does.
        /// </summary>
        private CreateFolder.BackButton btnP5Back;

        private System.Windows.Forms.TabPage tabPage6_exec;

        private System.Windows.Forms.Panel panel_P6_3;

        private System.Windows.Forms.Panel panel_P6_2;

        private System.Windows.Forms.PictureBox pictureBox6;

        private System.Windows.Forms.Label labelP6Head;

        private System.Windows.Forms.Label labelP6_comment;

        private System.Windows.Forms.Panel panel_P6_1;

        private System.Windows.Forms.TabPage tabPage7_finish;

        private System.Windows.Forms.Panel panel_P7_3;

        private CreateFolder.EndButton btnP7End;

        private System.Windows.Forms.Panel panel_P7_2;

        private System.Windows.Forms.Panel panel22;

        private System.Windows.Forms.PictureBox pictureBox7;

        private System.Windows.Forms.Label labelP7Head;

        private System.Windows.Forms.Label labelP7_ReportTitle;

        private System.Windows.Forms.Label labelP7_comment;

        private System.Windows.Forms.Panel panel_P7_1;

        /// <summary>
        /// With btnP2Back and btnP2Cancel declared elsewhere in this list, page 2 has Back, Next
        /// and Cancel buttons, like pages 3 and 4.
        /// </summary>
        private CreateFolder.NextButton btnP2Next;

        private System.Windows.Forms.LinkLabel labelP7Finish;

        private CreateFolder.NextButton btnP7Top;

        /// <summary>
        /// A ToolStripMenuItem raises Click when chosen. A menu item appears only after it is added
        /// to the strip's Items or to a parent item's DropDownItems.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;

        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSecurity_S;

        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemVersion_H;

        /// <summary>
        /// A LinkLabel raises LinkClicked when its link area is clicked. The finish pages of both
        /// flows each declare a matching pair of help LinkLabels: this one with
        /// linkLabelP7HelpSend, and linkLabelTRP10HelpRegist with linkLabelTRP10HelpSend.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelP7HelpRegist;

        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDetail_D;

        /// <summary>
        /// Page TRP6 declares a matching set: buttonTRP6SelectFolder, textBoxTRP6FolderPath and
        /// textBoxTRP6FolderName. Both flows therefore keep separate folder inputs, and text typed
        /// in one set is not seen in the other unless code copies it.
        /// </summary>
        private System.Windows.Forms.Button buttonSelectFolder;

        private System.Windows.Forms.TextBox textBoxFolderPath;

        private System.Windows.Forms.Label labelP2_FolderPath;

        private System.Windows.Forms.TextBox textBoxFolderName;

        private System.Windows.Forms.Label labelP2_FolderName;

        /// <summary>
        /// Paired with textBoxP3PassConfirm. A TextBox's Text reads as an empty string rather than
        /// null, so string equality between two untouched boxes returns true.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxP3Pass;

        private System.Windows.Forms.Label labelP3_Password;

        private CreateFolder.BackButton btnP2Back;

        private CreateFolder.NextButton btnP6Execute;

        private System.Windows.Forms.LinkLabel linkLabelP4Connect;

        private System.Windows.Forms.LinkLabel linkLabelP7HelpSend;

        private System.Windows.Forms.Label labelP6Execute;

        /// <summary>
        /// Setting a ProgressBar's Value outside the range from Minimum to Maximum throws
        /// ArgumentOutOfRangeException. With the default range of 0 to 100, a Value of 100 fills
        /// the bar and a Value of 101 throws.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;

        private System.Windows.Forms.Label labelP3_PasswordConfirm;

        private System.Windows.Forms.TextBox textBoxP3PassConfirm;

        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEnvironments_E;

        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMachine;

        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemComputer;

        private System.Windows.Forms.Label labelP4ConnectCheck;

        /// <summary>
        /// While nothing is chosen, SelectedIndex is -1 and SelectedItem is null, yet Text can
        /// still hold typed input when DropDownStyle allows editing. The TRP8 page declares its own
        /// cmbTRP8FolderPath, which keeps a separate selection.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbP4FolderPath;

        private System.Windows.Forms.Label labelP4_Path;

        private System.Windows.Forms.Label labelP7Report;

        private System.Windows.Forms.Label labelP5Info;

        /// <summary>
        /// These numbered labels carry no page marker in their names. The page each one belongs to
        /// shows only in which parent's Controls collection it is added to.
        /// </summary>
        private System.Windows.Forms.Label label165;

        private System.Windows.Forms.Label label164;

        private System.Windows.Forms.Label label163;

        private System.Windows.Forms.Label label162;

        private System.Windows.Forms.Label label161;

        private System.Windows.Forms.Label label149;

        private System.Windows.Forms.Label label148;

        private System.Windows.Forms.Label label147;

        private System.Windows.Forms.Label label145;

        private System.Windows.Forms.PictureBox pictureBox15;

        private System.Windows.Forms.Label label7;

        /// <summary>
        /// One of two MachineSelectControl instances; machineSelectControlTRP2 is declared among
        /// the TRP2 fields. Each instance holds its own state, so a choice made in one is not
        /// reflected in the other.
        /// </summary>
        private MachineSelectControl machineSelectControl;

        private System.Windows.Forms.GroupBox attentionGroup;

        /// <summary>
        /// A RichTextBox can show mixed formatting and scroll long text. Its Text and Rtf
        /// properties describe the same content, so setting either one replaces what the other
        /// returns.
        /// </summary>
        private System.Windows.Forms.RichTextBox attentionRichTextBox;

        private System.Windows.Forms.Label labelP2_selectFolder;
        private System.Windows.Forms.ComboBox cmbP2Folder;
        /// <summary>
        /// A RadioButton with AutoCheck on unchecks only its siblings under the same parent. This
        /// pair, and radioButtonTRP6selectExistFolder with radioButtonTRP6createNewFolder, act as
        /// separate groups only when each pair has its own container.
        /// </summary>
        private System.Windows.Forms.RadioButton selectFolderRadioButton;
        private System.Windows.Forms.RadioButton createNewFolderRadioButton;
        private System.Windows.Forms.Label labelP2_Folder;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChange;
        /// <summary>
        /// Like the folder radio buttons, these two exclude each other only if they share a parent
        /// control.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonTroubleShoot;
        private System.Windows.Forms.RadioButton radioButtonCreateFolder;
        /// <summary>
        /// Navigation in the TRP flow uses BackButtonTroubleShoot and NextButtonTroubleShoot, which
        /// are distinct types from the first flow's BackButton and NextButton. Its finish page
        /// still reuses EndButton, as btnTRP10End shows.
        /// </summary>
        private System.Windows.Forms.TabPage tabTRP2_device;
        private System.Windows.Forms.Panel panel_TRP2_3;
        private BackButtonTroubleShoot btnTRP2Back;
        private NextButtonTroubleShoot btnTRP2Next;
        private System.Windows.Forms.Panel panel_TRP2_1;
        private System.Windows.Forms.TabPage tabTRP3_user;
        private System.Windows.Forms.Panel panel_TRP3_3;
        private BackButtonTroubleShoot btnTRP3Back;
        private NextButtonTroubleShoot btnTRP3Next;
        private System.Windows.Forms.Panel panel_TRP3_2;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label_TRP3Head;
        private System.Windows.Forms.Panel panel_TRP3_1;
        private System.Windows.Forms.Label label_TRP3_comment;
        private System.Windows.Forms.Button buttonTRP3Break;
        private System.Windows.Forms.Label labelTRP3progressText;
        private System.Windows.Forms.Button buttonTRP3ToBottom;
        private System.Windows.Forms.Button buttonTRP3Next;
        private System.Windows.Forms.Button buttonTRP3Previous;
        private System.Windows.Forms.Button buttonTRP3ToTop;
        private System.Windows.Forms.Label label_TRP3DisplayedPage;
        private System.Windows.Forms.Label label_TRP3Page;
        private System.Windows.Forms.ComboBox comboBoxTRP3SelectWay;
        private System.Windows.Forms.Button buttonTRP3Search;
        private System.Windows.Forms.TextBox textBoxTRP3Search;
        /// <summary>
        /// The Items and SelectedItems collections are live. SelectedItems is empty rather than
        /// null when nothing is selected, so Count must be checked before reading SelectedItems[0].
        /// </summary>
        private System.Windows.Forms.ListView listViewAddressList;
        private System.Windows.Forms.Label labelTRP3MFP_Selected;
        private System.Windows.Forms.Label label_TRP3_SelectedDevice;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel_TRP2_2;
        private MachineSelectControl machineSelectControlTRP2;
        private System.Windows.Forms.Label label_TRP2ConnectCheck;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label_TRP2Head;
        private System.Windows.Forms.Label label_TRP2_Machine;
        private System.Windows.Forms.Label label_TRP2_comment;
        private System.Windows.Forms.TabPage tabTRP4_analyze;
        private System.Windows.Forms.Panel panel_TRP4_3;
        private System.Windows.Forms.Panel panel_TRP4_2;
        /// <summary>
        /// A second progress bar, independent of progressBar1. Its Value has the same limit: it
        /// must stay between Minimum and Maximum, or setting it throws.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarTRP4;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label_TRP4Head;
        private System.Windows.Forms.Label label_TRP4_comment;
        private System.Windows.Forms.Panel panel_TRP4_1;
        private System.Windows.Forms.TabPage tabTRP7_shareFolder;
        private System.Windows.Forms.Panel panel_TRP7_3;
        private BackButtonTroubleShoot btnTRP7Back;
        private NextButtonTroubleShoot btnTRP7Next;
        private System.Windows.Forms.Panel panel_TRP7_2;
        private System.Windows.Forms.Label label_TRP7_PasswordConfirm;
        /// <summary>
        /// textBoxTRP7Pass and textBoxTRP7PassConfirm mirror the page 3 password pair but are
        /// separate controls. Text entered on page 3 is not present here unless code copies it.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTRP7PassConfirm;
        private System.Windows.Forms.TextBox textBoxTRP7Pass;
        private System.Windows.Forms.Label label_TRP7_Password;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label_TRP7Head;
        private System.Windows.Forms.Label label_TRP7_comment;
        private System.Windows.Forms.Panel panel_TRP7_1;
        private System.Windows.Forms.TabPage tabTRP10_finish;
        private System.Windows.Forms.Panel panel_TRP10_3;
        private NextButtonTroubleShoot btnTRP10Top;
        private EndButton btnTRP10End;
        private System.Windows.Forms.Panel panel_TRP10_2;
        private System.Windows.Forms.LinkLabel linkLabelTRP10HelpSend;
        private System.Windows.Forms.LinkLabel linkLabelTRP10HelpRegist;
        private System.Windows.Forms.Panel panelTRP10;
        private System.Windows.Forms.Label label_TRP10Report;
        private System.Windows.Forms.LinkLabel labelTRP10finish;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label_TRP10Head;
        private System.Windows.Forms.Label label_TRP10_ReportTitle;
        private System.Windows.Forms.Label label_TRP10_comment;
        private System.Windows.Forms.Panel panel_TRP10_1;
        private System.Windows.Forms.LinkLabel linkLabelTRP2;
        private System.Windows.Forms.TabPage tabTRP5_result;
        private System.Windows.Forms.Panel panel_TRP5_3;
        private BackButtonTroubleShoot btnTRP5Back;
        private NextButtonTroubleShoot btnTRP5Next;
        private System.Windows.Forms.Panel panel_TRP5_2;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Label label_TRP5Head;
        private System.Windows.Forms.Panel panel_TRP5_1;
        private System.Windows.Forms.Label label_TRP4_progress;
        private System.Windows.Forms.Panel panel40;
        /// <summary>
        /// One of three RichTextBoxes in the TRP flow, with richTextBoxTRP9 and richTextBoxTRP10.
        /// Each is a separate control, so content set on one page does not appear on another
        /// without being set again.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBoxTRP5;
        private System.Windows.Forms.Label label_TRP7_UserName;
        private System.Windows.Forms.TabPage tabTRP9_confirm;
        private System.Windows.Forms.Panel panel_TRP9_3;
        private BackButtonTroubleShoot btnTRP9Back;
        private NextButtonTroubleShoot btnTRP9Execute;
        private System.Windows.Forms.Panel panel_TRP9_2;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label_TRP9Head;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.RichTextBox richTextBoxTRP9;
        private System.Windows.Forms.Panel panel_TRP9_1;
        /// <summary>
        /// The TRP7 counterpart of cmbP3UserName. Its SelectedIndex stays -1 until a choice is made
        /// or set in code.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTRP7PcUser;
        private System.Windows.Forms.TabPage tabTRP6_setupSelect;
        private System.Windows.Forms.Panel panel_TRP6_3;
        private BackButtonTroubleShoot btnTRP6Back;
        private NextButtonTroubleShoot btnTRP6Next;
        private System.Windows.Forms.Panel panel_TRP6_2;
        private System.Windows.Forms.Label label_TRP6_SelectFolder;
        private System.Windows.Forms.ComboBox cmbTRP6Folder;
        private System.Windows.Forms.RadioButton radioButtonTRP6selectExistFolder;
        private System.Windows.Forms.RadioButton radioButtonTRP6createNewFolder;
        private System.Windows.Forms.Label label_TRP6_Folder;
        private System.Windows.Forms.Button buttonTRP6SelectFolder;
        private System.Windows.Forms.TextBox textBoxTRP6FolderPath;
        private System.Windows.Forms.Label label_TRP6_FolderPath;
        private System.Windows.Forms.TextBox textBoxTRP6FolderName;
        private System.Windows.Forms.Label label_TRP6_FolderName;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Label label_TRP6Head;
        private System.Windows.Forms.Label label_TRP6_comment;
        private System.Windows.Forms.Panel panel_TRP6_1;
        private System.Windows.Forms.TabPage tabTRP8_address;
        private System.Windows.Forms.Panel panel_TRP8_3;
        private BackButtonTroubleShoot btnTRP8Back;
        private NextButtonTroubleShoot btnTRP8Next;
        private System.Windows.Forms.Panel panel_TRP8_2;
        private System.Windows.Forms.Label label_TRP8_Path;
        private System.Windows.Forms.ComboBox cmbTRP8FolderPath;
        private System.Windows.Forms.Button buttonTRP8HeadLine;
        private System.Windows.Forms.TextBox textTRP8Destination;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label label_TRP8Head;
        private System.Windows.Forms.Label label_TRP8_Destination;
        private System.Windows.Forms.Label label_TRP8_comment;
        private System.Windows.Forms.Panel panel_TRP8_1;
        /// <summary>
        /// Declared apart from the other TRP3 buttons, but its position in this list has no effect
        /// on layout or tab order.
        /// </summary>
        private System.Windows.Forms.Button buttonTRP3Resume;
        /// <summary>
        /// A second Next button named for page 1, of type NextButtonTroubleShoot rather than
        /// NextButton. Page 1 therefore declares one Next button of each type, alongside btnP1Next.
        /// </summary>
        private NextButtonTroubleShoot btnP1TRNext;
        private System.Windows.Forms.Label label_TRP9_comment;
        private System.Windows.Forms.Label label_TRP5_comment;
        private System.Windows.Forms.RichTextBox richTextBoxTRP10;
        /// <summary>
        /// Matches buttonTRP8HeadLine. Both are plain Windows Forms Buttons rather than one of the
        /// CreateFolder button types.
        /// </summary>
        private System.Windows.Forms.Button buttonP4HeadLine;

        /// <summary>
        /// Imports the WinINet function that reports whether the machine has a network connection.
        /// It returns true when connected and writes flag bits describing the connection into
        /// lpdwFlags, and dwReserved must be passed as 0. Default marshaling converts the native
        /// 4-byte BOOL to a bool, and because the method is private, only FormWizard's own code can
        /// call it.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);
    }
}
