/*
 * Runs a Windows Forms wizard with two flows on one tab control: registering a shared folder as a
 * scan destination, and a trouble-shooting flow that picks a device and a user, analyses the
 * result and then repeats the folder and address book steps. The constructor shows a splash screen
 * and fills every panel's texts. It then loads the folder path, the PC users, the shared folders
 * and the device list, and maps tab page texts to the states of StateMachine and
 * StateMachineTroubleShoot. Once the state machines are initialised, panelChange and
 * panelChangeTroubleShoot turn a target state into the tab to show. The menu items open side
 * dialogs that share the device list and the main dialog instance.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Drawing;
using System.Threading;

using log4net;
using System.Net.Http;
using System.Collections;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using CreateFolder.Properties;
using HtmlAgilityPack;
using System.Security.Principal;

namespace CreateFolder
{
	/// <summary>
	/// Create Folder ウィザード の概要の説明です。(副作用ありクラス)
	/// </summary>
	public partial class FormWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Logger for this class; each handler logs its own method name through
		/// MethodBase.GetCurrentMethod() at start and end.
		/// </summary>
		private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Language segment of the device's web page paths (web/guest/{lang}/...), taken from the UI
		/// culture: "ja" for Japanese, otherwise "en".
		/// </summary>
		public static string machineLang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "ja" ? "ja" : "en";

		/// <summary>Devices found by the SNMP search, as shown in the device lists</summary>
		private static List<string> machineInfoList = new List<string>();
		/// <summary>SNMP answers: agent endpoint ("address:port") → device description</summary>
		private static Hashtable mfpTable = new Hashtable();
		/// <summary>Broadcast address of the local subnet the SNMP search is sent to</summary>
		private static string localBroadcastAddr = string.Empty;

		private Hashtable folderTable = new Hashtable();

		private string fqdnname = string.Empty;
		private string hostname = string.Empty;
		private string ipaddr = string.Empty;
		private string localIPAddr = string.Empty;
		private string registrationNumber = string.Empty;
		private string mfpIpAddr = string.Empty;

		public string displayedContents = string.Empty;

		/// <summary>
		/// Loads the PC's shared folders in the constructor (setSharedFolderListTable) and then
		/// fills fMain's folder and user combo boxes from them.
		/// </summary>
		private FolderSetting fs = new FolderSetting();
		/// <summary>
		/// One main dialog, built in DIALOG mode, is kept for the whole life of the wizard. The
		/// constructor writes the default folder path into it, the Detail menu shows it, and the
		/// Change menu reads the device address from it.
		/// </summary>
		private FormMain fMain = new FormMain(FormMain.Mode.DIALOG, machineLang);
		private FormSettingHeadLine fSettingHeadline = new FormSettingHeadLine();

		/// <summary>
		/// Maps a tab page's Text to the create-folder state it stands for. The constructor fills
		/// it in tab order; because Dictionary.Add throws on a repeated key, every tab page text in
		/// this range must be distinct.
		/// </summary>
		private Dictionary<string, StateMachine.StateType> tabPagesCreateFolder = new Dictionary<string, StateMachine.StateType>();
		/// <summary>
		/// Same mapping for the trouble-shooting states. It continues from the tab index where the
		/// create-folder mapping stopped, so the trouble-shooting tab texts must be distinct as
		/// well.
		/// </summary>
		private Dictionary<string, StateMachineTroubleShoot.StateType> tabPagesTroubleShoot = new Dictionary<string, StateMachineTroubleShoot.StateType>();
		/// <summary>
		/// Built once and reused by every Machine information menu click, unlike the dialogs that
		/// are created in using blocks and disposed after each use.
		/// </summary>
		private FormMFPInfo fGetMFPInfo = new FormMFPInfo(machineLang);
		/// <summary>
		/// Initial count 1 and maximum 1, so at most one caller holds it at a time.
		/// </summary>
		private SemaphoreSlim semaphoreTroubleShootAddressBookInfo = new SemaphoreSlim(1, 1);

		/// <summary>
		/// フォルダ作成の手順名リスト
		/// </summary>
		private List<string> procedureNameList = new List<string>() {
			CreateFolder.Properties.Resources.FORM_WIZARD_PROCEDURE,
			CreateFolder.Properties.Resources.FORM_WIZARD_PROLOGUE,
			CreateFolder.Properties.Resources.ITEM_CREATE_FOLDER,
			CreateFolder.Properties.Resources.FORM_WIZARD_PASSWORD,
			CreateFolder.Properties.Resources.REGISTER_DESTINATION,
			CreateFolder.Properties.Resources.CONFIRM,
			CreateFolder.Properties.Resources.FORM_WIZARD_EXECUTING,
			CreateFolder.Properties.Resources.FORM_WIZARD_COMPLETE
		};

		/// <summary>
		/// トラブルシューティングの手順名リスト
		/// </summary>
		private List<string> troubleShootProcedureNameList = new List<string>() {
			CreateFolder.Properties.Resources.TROUBLE_SHOOTING_PROCEDURE,
			CreateFolder.Properties.Resources.FORM_WIZARD_PROLOGUE,
			CreateFolder.Properties.Resources.TROUBLE_SHOOTING_SELECT_DEVICE,
			CreateFolder.Properties.Resources.TROUBLE_SHOOTING_SELECT_USER,
			CreateFolder.Properties.Resources.TROUBLE_SHOOTING_ANALYZE,
			CreateFolder.Properties.Resources.TROUBLE_SHOOTING_RESULT,
			CreateFolder.Properties.Resources.ITEM_FOLDER_SETTINGS,
			CreateFolder.Properties.Resources.FORM_WIZARD_PASSWORD,
			CreateFolder.Properties.Resources.REGISTER_DESTINATION,
			CreateFolder.Properties.Resources.CONFIRM,
			CreateFolder.Properties.Resources.FORM_WIZARD_COMPLETE
		};

		private int PROCEDURE_TITLE_Y_POS = 21;
		private int PROCEDURE_TITLE_INDENT = 5;
		private int PROCEDURE_TITLE_GAP = 40;

		private int PROCEDURE_NAME_INDENT = 24;
		private int PROCEDURE_NAME_GAP = 34;

		/// <summary>
		/// Used as the Maximum of the analysis progress bar, so that bar reads full when its Value
		/// reaches 9.
		/// </summary>
		private int TR_PROGRESS_MAX = 9;

		/// <summary>
		/// FormWizard クラスの新しいインスタンスを初期化します
		/// </summary>
		public FormWizard()
		{
			// The OS version is read before anything else and written to the log once logging of
			// the initialisation starts.
			string osversion = getWinVersion();
			System.Console.WriteLine("1:" + DateTime.Now);

			// Splash画面を表示
			FormSplash fsplash = new FormSplash();
			// The constructor does all its loading synchronously on the UI thread. The splash
			// message and ratio move through 0, 25, 50, 75 and 100, and each DoEvents call lets
			// the splash repaint between steps.
			fsplash.ProgressMsg = Resources.INITIALIZE_MSG_0_4;
			fsplash.Show();
			fsplash.Refresh();
			Thread.Sleep(500);
			fsplash.ProgressMsg = Resources.INITIALIZE_MSG_1_4;
			fsplash.ProgressRatio = 25;
			System.Windows.Forms.Application.DoEvents();

			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// 誘導メッセージが青くなるように変更
			this.labelP2_FolderName.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
			this.labelP2_FolderPath.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
			this.labelP2_Folder.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
			this.labelP3_UserName.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
			this.labelP3_Password.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
			this.labelP3_PasswordConfirm.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
			this.labelP4_Destination.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
			this.labelP4_Path.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);
			this.labelP4_Machine.ForeColor = System.Drawing.Color.FromArgb(63, 72, 204);

			// The fonts of the controls returned by GetAllControls are reset by CreateFolderUtil,
			// keyed by this form's type name.
			Control[] allControl = CreateFolderUtil.GetAllControls(this);
			CreateFolderUtil.ResetFontToControl( this.GetType().Name, allControl );

			// This tab page index is shared by both loops below. The trouble-shooting mapping
			// starts at the first tab after the last create-folder tab, so the tab order in the
			// designer must follow the enum order.
			int count = 0;
			// Enum.GetValues returns the values sorted by their numeric value. NO_STATE is
			// skipped, and every other value up to and including SETUP_FINISH is paired with the
			// next tab page. For example, the first value that is not NO_STATE is paired with
			// TabPages[0], and the next one with TabPages[1].
			foreach (StateMachine.StateType state in System.Enum.GetValues(typeof(StateMachine.StateType)))
			{
				if (state == StateMachine.StateType.NO_STATE)
				{
					continue;
				}

				tabPagesCreateFolder.Add(tabControl1_Main.TabPages[count++].Text, state);

				// Values declared after SETUP_FINISH belong to no create-folder tab, so the loop
				// ends here and count points at the first trouble-shooting tab.
				if (state == StateMachine.StateType.SETUP_FINISH)
				{
					break;
				}
			}

			// STANDBY has no tab of its own in this flow, and reaching NO_STATE ends the mapping.
			// Only the trouble-shooting values between those two take tab pages.
			foreach (StateMachineTroubleShoot.StateType state in System.Enum.GetValues(typeof(StateMachineTroubleShoot.StateType)))
			{
				if (state == StateMachineTroubleShoot.StateType.STANDBY)
				{
					continue;
				}

				if (state == StateMachineTroubleShoot.StateType.NO_STATE)
				{
					break;
				}

				tabPagesTroubleShoot.Add(tabControl1_Main.TabPages[count++].Text, state);
			}

			// RichTextBox.SelectionTabs are tab stops in pixels. The analysis result text gets
			// stops at 25 and 150; the confirm and finish texts start at 1.
			richTextBoxTRP5.SelectionTabs = new int[] { 25, 150 };
			richTextBoxTRP9.SelectionTabs = new int[] { 1, 150 };
			richTextBoxTRP10.SelectionTabs = new int[] { 1, 150 };

			//フォームメソッド
			this.Text = CreateFolder.Properties.Resources.PROGRAM_TITLE;
			this.ToolStripMenuItemDetail_D.Text = CreateFolder.Properties.Resources.FORM_WIZARD_MENU_ITEM_DETAIL;
			this.ToolStripMenuItemChange.Text = CreateFolder.Properties.Resources.MENU_ITEM_CHANGE;
			this.ToolStripMenuItemSecurity_S.Text = CreateFolder.Properties.Resources.MENU_ITEM_SECURITY;
			this.ToolStripMenuItemEnvironments_E.Text = CreateFolder.Properties.Resources.FORM_WIZARD_MENU_ITEM_ENVIRONMENT;
			this.ToolStripMenuItemMachine.Text = CreateFolder.Properties.Resources.ITEM_MACHINE_ENVIRONMENTS;
			this.ToolStripMenuItemComputer.Text = CreateFolder.Properties.Resources.ITEM_COMPUTER_ENVIRONMENTS;
			this.ToolStripMenuItemVersion_H.Text = CreateFolder.Properties.Resources.MENU_ITEM_VERSION;

			//メニュー選択パネル
			setProcedureNames(procedureNameList, panel_P1_1, 0);
			// Each setProcedureNames call builds a panel's step list. Create-folder panels P1 to
			// P7 pass procedureNameList (8 names) with indices 0 to 6, and trouble-shooting panels
			// TRP2 to TRP10 pass troubleShootProcedureNameList (11 names) with indices 1 to 9.
			labelP1Head.Text = CreateFolder.Properties.Resources.FORM_WIZARD_PROLOGUE;
			radioButtonCreateFolder.Text = CreateFolder.Properties.Resources.REGISTER_DESTINATION;
			radioButtonTroubleShoot.Text = CreateFolder.Properties.Resources.LABEL_P1_002;
			btnP1Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;
			btnP1TRNext.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;
			btnP1Cancel.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_CANCEL;

			//共有フォルダの作成パネル

			setProcedureNames(procedureNameList, panel_P2_1, 1);
			labelP2Head.Text = CreateFolder.Properties.Resources.ITEM_CREATE_FOLDER;
			labelP2_FolderName.Text = CreateFolder.Properties.Resources.FORM_MAIN_FOLDER_NAME;
			labelP2_FolderPath.Text = CreateFolder.Properties.Resources.FORM_MAIN_FOLDER_PATH;
			labelP2_Folder.Text = CreateFolder.Properties.Resources.FORM_MAIN_FOLDER;
			textBoxFolderName.Text = CreateFolder.Properties.Resources.DEFAULT_FOLDER_NAME;
			buttonSelectFolder.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_REFFER;
			createNewFolderRadioButton.Text = CreateFolder.Properties.Resources.LABEL_P2_002;
			selectFolderRadioButton.Text = CreateFolder.Properties.Resources.LABEL_P2_003;
			labelP2_selectFolder.Text = CreateFolder.Properties.Resources.LABEL_P2_004;
			btnP2Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnP2Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;
			btnP2Cancel.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_CANCEL;

			//共有フォルダユーザ情報
			setProcedureNames(procedureNameList, panel_P3_1, 2);
			labelP3Head.Text = CreateFolder.Properties.Resources.FORM_WIZARD_PASSWORD;
			labelP3_UserName.Text = CreateFolder.Properties.Resources.CREATE_HTML_DEFAULT_USER;
			labelP3_Password.Text = CreateFolder.Properties.Resources.FORM_ADMIN_AUTH_PASSWORD;
			labelP3_PasswordConfirm.Text = CreateFolder.Properties.Resources.FORM_MAIN_CONFIRM_PASSWORD;
			btnP3Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnP3Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;
			btnP3Cancel.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_CANCEL;

			//アドレス帳登録登録設定パネル
			setProcedureNames(procedureNameList, panel_P4_1, 3);
			labelP4Head.Text = CreateFolder.Properties.Resources.REGISTER_DESTINATION;
			labelP4_Destination.Text = CreateFolder.Properties.Resources.CREATE_HTML_DEFAULT_DEST;
			labelP4_Path.Text = CreateFolder.Properties.Resources.FORM_MAIN_PATH_NAME;
			labelP4_Machine.Text = CreateFolder.Properties.Resources.FORM_MAIN_MACHINE;
			// The connection check label starts with the waiting message, and the link for manual
			// registration sits next to it.
			labelP4ConnectCheck.Text = Resources.PROGRESS_MESSAGE_0;
			linkLabelP4Connect.Text = Resources.FORM_WIZARD_CANNOT_CONNECT_LINK_MESSAGE;
			buttonP4HeadLine.Text = CreateFolder.Properties.Resources.SETTING_HEADLINE;
			btnP4Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnP4Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;
			btnP4Cancel.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_CANCEL;

			//登録設定表示パネル
			setProcedureNames(procedureNameList, panel_P5_1, 4);
			labelP5Head.Text = CreateFolder.Properties.Resources.CONFIRM;
			// コメント
			label_TRP5_comment.Text = Resources.TROUBLE_SHOOTING_RESULT_COMMENT;
			btnP5Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnP5Execute.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_EXECUTE;
			btnP5Cancel.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_CANCEL;

			//作成中画面
			setProcedureNames(procedureNameList, panel_P6_1, 5);

			labelP6Head.Text = CreateFolder.Properties.Resources.FORM_WIZARD_EXECUTING_TITLE;
			btnP6Execute.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_EXECUTE;

			//作成完了画面
			setProcedureNames(procedureNameList, panel_P7_1, 6);

			labelP7Head.Text = CreateFolder.Properties.Resources.FORM_WIZARD_COMPLETE;

			// Two resource lines are joined with a newline so the help link on the finish panel
			// shows on two lines. The trouble-shooting finish panel gets the same text.
			linkLabelP7HelpRegist.Text = string.Format("{0}\n{1}", Resources.DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_01, Resources.DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_02);
			linkLabelP7HelpSend.Text = Resources.FOLDER_SEND_PROCEDURE_LINK_MESSAGE;

			labelP7_ReportTitle.Text = CreateFolder.Properties.Resources.FORM_WIZARD_REPORT;
			btnP7Top.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_TOP;
			btnP7End.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_END;

			labelP1_comment.Text = CreateFolder.Properties.Resources.LABEL_P1_001;
			labelP2_comment.Text = CreateFolder.Properties.Resources.LABEL_P2_001;
			labelP3_comment.Text = CreateFolder.Properties.Resources.LABEL_P3_001;
			labelP4_comment.Text = CreateFolder.Properties.Resources.LABEL_P4_001;
			labelP5_comment.Text = CreateFolder.Properties.Resources.LABEL_P5_001;
			labelP6_comment.Text = CreateFolder.Properties.Resources.LABEL_P6_001;

			attentionGroup.Text = CreateFolder.Properties.Resources.TXT_P1_ATTENTION_TITLE;
			// The attention box shows the first note, a blank line, the second and third notes on
			// consecutive lines, another blank line, and the fourth note.
			attentionRichTextBox.Text = String.Format("{0}\n\n{1}\n{2}\n\n{3}",
													  Resources.TXT_P1_ATTENTION_001,
													  Resources.TXT_P1_ATTENTION_002,
													  Resources.TXT_P1_ATTENTION_003,
													  Resources.TXT_P1_ATTENTION_004);

			//トラブルシューティング-機器選択
			setProcedureNames(troubleShootProcedureNameList, panel_TRP2_1, 1);
			label_TRP2Head.Text = CreateFolder.Properties.Resources.TROUBLE_SHOOTING_SELECT_DEVICE;
			// コメント
			label_TRP2_comment.Text = Resources.TROUBLE_SHOOTING_SELECT_DEVICE_COMMENT;
			//"登録先"
			label_TRP2_Machine.Text = Resources.FORM_MAIN_MACHINE;
			//"確認中です。お待ちください。"
			label_TRP2ConnectCheck.Text = Resources.PROGRESS_MESSAGE_0;
			// The device-panel check message stays hidden until a connection check shows it.
			label_TRP2ConnectCheck.Visible = false;
			btnTRP2Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnTRP2Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;

			//トラブルシューティング-ユーザー選択
			setProcedureNames(troubleShootProcedureNameList, panel_TRP3_1, 2);
			label_TRP3Head.Text = CreateFolder.Properties.Resources.TROUBLE_SHOOTING_SELECT_USER;
			// コメント
			label_TRP3_comment.Text = String.Format("{0}\n{1}",
													Resources.TROUBLE_SHOOTING_SELECT_USER_COMMENT_01,
													Resources.TROUBLE_SHOOTING_SELECT_USER_COMMENT_02);
			//選択した機器
			label_TRP3_SelectedDevice.Text = Resources.FORM_MFPINFO_SELECTED_MACHINE;
			//表示ページ
			label_TRP3Page.Text = Resources.LABEL_PAGE_NAME;
			// The page label, progress text and search box texts start empty; the address book
			// list control fills them once it is wired in setAdrBookListCtrl.
			label_TRP3DisplayedPage.Text = "";
			// プログレスバー
			labelTRP3progressText.Text = "";
			//検索ボタン
			buttonTRP3Search.Text = Resources.ITEM_BUTTON_SEARCH;
			//中止ボタン
			buttonTRP3Break.Text = Resources.ITEM_BUTTON_SUSPEND;
			//再開ボタン
			buttonTRP3Resume.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_RESUME;
			btnTRP3Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnTRP3Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;

			//トラブルシューティング-処理分析中
			setProcedureNames(troubleShootProcedureNameList, panel_TRP4_1, 3);
			label_TRP4Head.Text = CreateFolder.Properties.Resources.TROUBLE_SHOOTING_ANALYZE;
			// 処理内容
			label_TRP4_progress.Text = "";
			// The analysis bar starts at zero with the fixed step maximum set just below.
			progressBarTRP4.Value = 0;
			progressBarTRP4.Maximum = TR_PROGRESS_MAX;

			//トラブルシューティング-原因調査結果
			setProcedureNames(troubleShootProcedureNameList, panel_TRP5_1, 4);
			label_TRP5Head.Text = CreateFolder.Properties.Resources.TROUBLE_SHOOTING_RESULT;
			btnTRP5Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnTRP5Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;

			//トラブルシューティング-共有フォルダの作成パネル
			setProcedureNames(troubleShootProcedureNameList, panel_TRP6_1, 5);
			label_TRP6Head.Text = CreateFolder.Properties.Resources.ITEM_FOLDER_SETTINGS;
			label_TRP6_FolderName.Text = CreateFolder.Properties.Resources.FORM_MAIN_FOLDER_NAME;
			label_TRP6_FolderPath.Text = CreateFolder.Properties.Resources.FORM_MAIN_FOLDER_PATH;
			label_TRP6_Folder.Text = CreateFolder.Properties.Resources.FORM_MAIN_FOLDER;
			buttonTRP6SelectFolder.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_REFFER;
			radioButtonTRP6createNewFolder.Text = CreateFolder.Properties.Resources.LABEL_P2_002;
			radioButtonTRP6selectExistFolder.Text = CreateFolder.Properties.Resources.LABEL_P2_003;
			label_TRP6_SelectFolder.Text = CreateFolder.Properties.Resources.LABEL_P2_004;
			btnTRP6Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnTRP6Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;

			//トラブルシューティング-共有フォルダユーザ情報
			setProcedureNames(troubleShootProcedureNameList, panel_TRP7_1, 6);
			label_TRP7Head.Text = CreateFolder.Properties.Resources.FORM_WIZARD_PASSWORD;
			label_TRP7_UserName.Text = CreateFolder.Properties.Resources.CREATE_HTML_DEFAULT_USER;
			label_TRP7_Password.Text = CreateFolder.Properties.Resources.FORM_ADMIN_AUTH_PASSWORD;
			label_TRP7_PasswordConfirm.Text = CreateFolder.Properties.Resources.FORM_MAIN_CONFIRM_PASSWORD;
			btnTRP7Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnTRP7Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;

			//トラブルシューティング-アドレス帳登録登録設定パネル
			setProcedureNames(troubleShootProcedureNameList, panel_TRP8_1, 7);
			label_TRP8Head.Text = CreateFolder.Properties.Resources.REGISTER_DESTINATION;
			label_TRP8_Destination.Text = CreateFolder.Properties.Resources.CREATE_HTML_DEFAULT_DEST;
			label_TRP8_Path.Text = CreateFolder.Properties.Resources.FORM_MAIN_PATH_NAME;
			buttonTRP8HeadLine.Text = CreateFolder.Properties.Resources.SETTING_HEADLINE;
			btnTRP8Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnTRP8Next.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_NEXT;

			//トラブルシューティング-登録設定表示
			setProcedureNames(troubleShootProcedureNameList, panel_TRP9_1, 8);
			label_TRP9Head.Text = CreateFolder.Properties.Resources.CONFIRM;
			btnTRP9Back.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
			btnTRP9Execute.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_EXECUTE;

			//トラブルシューティング-完了画面
			setProcedureNames(troubleShootProcedureNameList, panel_TRP10_1, 9);

			label_TRP10Head.Text = CreateFolder.Properties.Resources.FORM_WIZARD_COMPLETE;
			linkLabelTRP10HelpRegist.Text = String.Format("{0}\n{1}", Resources.DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_01, Resources.DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_02);
			linkLabelTRP10HelpSend.Text = Resources.FOLDER_SEND_PROCEDURE_LINK_MESSAGE;
			label_TRP10_ReportTitle.Text = CreateFolder.Properties.Resources.FORM_WIZARD_REPORT;
			// Report
			label_TRP10Report.Text = "";
			btnTRP10Top.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_TOP;
			btnTRP10End.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_END;

			// The help links on the trouble-shooting finish panel start hidden, unlike the ones on
			// the create-folder finish panel.
			linkLabelTRP10HelpRegist.Visible = false;
			linkLabelTRP10HelpSend.Visible = false;

			// TRP4
			this.label_TRP4_comment.Text = Resources.LABEL_TRP4_001;
			//トラブルシューティング-共有フォルダの作成パネル
			this.label_TRP6_comment.Text = Resources.LABEL_TRP2_001;
			//トラブルシューティング-共有フォルダユーザ情報
			this.label_TRP7_comment.Text = Resources.LABEL_P3_001;
			//トラブルシューティング-アドレス帳登録登録設定パネル
			this.label_TRP8_comment.Text = Resources.LABEL_P4_001;
			//トラブルシューティング-登録設定表示
			this.label_TRP9_comment.Text = Resources.LABEL_P5_001;
			// Step 1 of 4. A failure in this step or in the next two is caught and logged at Info
			// level only, so the wizard still opens with whatever loaded.
			try
			{
				LOG.InfoFormat("{0}：1:InitializeStart OS Version = {1}", System.Reflection.MethodBase.GetCurrentMethod().Name, osversion);
				LOG.InfoFormat("{0}：設定情報を初期化中 (1/4)……", System.Reflection.MethodBase.GetCurrentMethod().Name);
				Thread.Sleep(500);
				// In a chained assignment the assigned value flows on, so the desktop-based folder
				// name goes to fMain, to the create-folder path box and to the trouble-shooting
				// path box alike.
				string folderPath = fMain.TextBoxFolderPath = CreateFolderUtil.getWindowsFolderName(CreateFolderUtil.getDesktopDirectory());
				textBoxFolderPath.Text = folderPath;
				textBoxTRP6FolderPath.Text = folderPath;
			}
			catch (Exception ex)
			{
				LOG.InfoFormat("{0}：1:InitializeStart Error {1}", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.ToString());
			}
			System.Console.WriteLine("2:" + DateTime.Now);

			// ユーザー一覧
			fsplash.ProgressMsg = Resources.INITIALIZE_MSG_2_4;
			LOG.InfoFormat("{0}：ユーザー情報を取得中 (2/4)……", System.Reflection.MethodBase.GetCurrentMethod().Name);
			fsplash.ProgressRatio = 50;
			System.Windows.Forms.Application.DoEvents();

			// Step 2 of 4: fills the PC user list; an exception here is logged and the constructor
			// goes on.
			try
			{
				setComboBoxPCUserList();
			}
			catch (Exception ex)
			{
				LOG.InfoFormat("{0}：2:Create User Error {1}", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.ToString());
			}

			System.Console.WriteLine("3:" + DateTime.Now);
			int flag;

			// 共有ファルダー一覧

			fsplash.ProgressMsg = Resources.INITIALIZE_MSG_3_4;
			LOG.InfoFormat("{0}：共有フォルダーを取得中 (3/4)……", System.Reflection.MethodBase.GetCurrentMethod().Name);
			fsplash.ProgressRatio = 75;
			System.Windows.Forms.Application.DoEvents();

			// Step 3 of 4: reads the share table first, then fills fMain's folder and user combo
			// boxes from it. If the first call throws, the second is skipped.
			try
			{
				fs.setSharedFolderListTable();
				fs.setComboBoxPCUserList(fMain.ComboBoxFolder, fMain.ComboBoxPCUser);
			}
			catch (Exception ex)
			{
				LOG.InfoFormat("{0}：3:Create Folder Error {1}", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.ToString());
			}
			Thread.Sleep(500);
			System.Console.WriteLine("4:" + DateTime.Now);
			// When InternetGetConnectedState reports no connection, an error box is shown, the
			// splash is closed and disposed, the form is closed and the constructor returns. In
			// that case the device list, the state machine initialisation and the
			// StateMachine.FormWizard link are all skipped.
			if (InternetGetConnectedState(out flag, 0) != true)
			{
				MessageBox.Show(
					String.Format("{0}\n\n{1}",
								  Resources.NETWORK_DOWN_01,
								  Resources.NETWORK_DOWN_02),
					Resources.CANT_GET_NETWORK_INFO_ERROR_CAPTION,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				fsplash.Close();
				fsplash.Dispose();
				this.Close();
				return;
			}
			fsplash.ProgressMsg = Resources.INITIALIZE_MSG_4_4;
			LOG.InfoFormat("{0}：機器情報を取得中 (4/4)……", System.Reflection.MethodBase.GetCurrentMethod().Name);
			fsplash.ProgressRatio = 100;
			System.Windows.Forms.Application.DoEvents();

			// Step 4 of 4: loads the device list; a failure is logged and the wizard still opens.
			try
			{
				setListBoxMFPList();
			}
			catch (Exception ex)
			{
				LOG.InfoFormat("{0}：4:RALVIRIX MachineList  Error {1}", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.ToString());
			}
			System.Windows.Forms.Application.DoEvents();

			fsplash.Update();
			Thread.Sleep(500);

			System.Console.WriteLine("5:" + DateTime.Now);
			LOG.InfoFormat("{0}：初期化完了！……", System.Reflection.MethodBase.GetCurrentMethod().Name);
			fsplash.ProgressRatio = 100;
			System.Windows.Forms.Application.DoEvents();

			//初期化終了
			StateMachine.init();
			// Both state machines are initialised only after every loading step above has run or
			// failed.
			StateMachineTroubleShoot.init();

			// With button appearance, a fixed size and an item height of 1, the tab headers take
			// up almost no space. Moving between panels is then done from code by setting
			// SelectedTab, starting at the introduction page.
			tabControl1_Main.Appearance = TabAppearance.Buttons;
			tabControl1_Main.SizeMode = TabSizeMode.Fixed;
			tabControl1_Main.ItemSize = new Size(0, 1);
			tabControl1_Main.SelectedTab = tabPage1_introduction;
			labelP6Execute.Text = "";
			// This form is handed to StateMachine only after all panels and lists are ready.
			StateMachine.FormWizard = this;
			fsplash.Close();
			fsplash.Dispose();
			// Activate brings the wizard to the front once the splash window is gone.
			Activate();
		}

		/// <summary>
		/// Detail menu: shows the main dialog with the folder path, the accounts, the shares and
		/// the accounts that can reach the chosen share.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuManual_Click(object sender, EventArgs e)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
			// The same fMain instance is shown each time, so what it displays comes from the
			// constructor's loading and from earlier use.
			CreateFolderUtil.ShowDialog(fMain, this);
			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>
		/// Change menu: opens the address book editor for the devices found so far.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AddressBookChangeMenuItem_Click(object sender, EventArgs e)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
			// The editor gets the address from fMain and the device list gathered so far. The
			// using block disposes the editor once its modal dialog closes.
			using (FormAddressBookEdit fAddressBookEdit = new FormAddressBookEdit(fMain.getIPAddress(), machineLang))
			{
				fAddressBookEdit.initialize();
				fAddressBookEdit.setMachineList(machineInfoList);
				CreateFolderUtil.ShowDialog(fAddressBookEdit, this);
			}
			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>
		/// Security menu: opens the security settings (SMB port allow/block).
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuSecurity_Click(object sender, EventArgs e)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
			// Built fresh for each click and disposed once its modal dialog closes.
			using (FormSetup fSetup = new FormSetup())
			{
				fSetup.ShowDialog(this);
			}
			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>
		/// Machine information menu: shows the device information form for the devices found so far.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuMachineInfo_Click(object sender, EventArgs e)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
			// The device list is handed over again before each showing, so the reused form sees
			// the devices found up to now.
			fGetMFPInfo.setMachineList(machineInfoList);
			fGetMFPInfo.ShowDialog(this);
			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>
		/// Computer information menu: shows this PC's information.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuPCInfo_Click(object sender, EventArgs e)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
			// The form to show comes from FormPCInfo.GetFormPCInfo() rather than being built here.
			CreateFolderUtil.ShowDialog(FormPCInfo.GetFormPCInfo(), this);
			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>
		/// Version menu: shows the program's version.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuVersion_Click(object sender, EventArgs e)
		{
			// The message is the version label followed by the executing assembly's version
			// number.
			MessageBox.Show(String.Format("{0} {1}", Resources.VERSION, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version),
				Resources.FORM_VERSION_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Cannot-connect link: shows how to register the destination from the device's
		/// operation panel.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void linkLabelConnect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Shows the same message as linkLabelP7Help_LinkClicked.
			MessageBox.Show(Resources.FORM_MAIN_DIRECT_REGIST_PROCEDURE_MESSAGE, Resources.FORM_HELP_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Folder send procedure link: shows how to send a scan to the registered folder.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show(Resources.ASK_TO_CONFIRM_DEVICE_SIDE_SCREEN, Resources.FORM_HELP_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Direct registration procedure link: shows how to register the destination on the device directly.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void linkLabelP7Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show(Resources.FORM_MAIN_DIRECT_REGIST_PROCEDURE_MESSAGE, Resources.FORM_HELP_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Switches the visible create-folder panel by selecting the tab for the state in next; now
		/// is not read. A state with no case here leaves the current tab unchanged.
		/// </summary>
		public void panelChange(StateMachine.StateType now, StateMachine.StateType next)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
			switch (next)
			{
				case StateMachine.StateType.CREATE_FOLDER_SETUP:
					//共有フォルダ作成まで遷移
					tabControl1_Main.SelectedTab = tabPage2_setupSelect;
					break;

				case StateMachine.StateType.USER_INFO_SETUP:
					//共有フォルダユーザー情報セットアップに遷移
					tabControl1_Main.SelectedTab = tabPage3_shareFolder;
					break;

				case StateMachine.StateType.ADDRESSBOOK_SETUP:
					//アドレス帳登録までワンタッチ
					linkLabelP4Connect.Visible = false;
					tabControl1_Main.SelectedTab = tabPage4_address;
					break;

				case StateMachine.StateType.ADDRESSBOOK_CHECK:
					//設定内容確認まで遷移
					tabControl1_Main.SelectedTab = tabPage5_confirm;
					break;

				case StateMachine.StateType.ENV_SETTING:
					//設定中まで遷移
					tabControl1_Main.SelectedTab = tabPage6_exec;
					break;

				case StateMachine.StateType.SETUP_FINISH:
					//設定完了まで遷移
					ToolStripMenuItemDetail_D.Enabled = true;
					tabControl1_Main.SelectedTab = tabPage7_finish;
					break;

				case StateMachine.StateType.STANDBY:
					ToolStripMenuItemDetail_D.Enabled = true;
					//メニュー選択に遷移
					tabControl1_Main.SelectedTab = tabPage1_introduction;
					break;
				// NO_STATE changes nothing and logs nothing, unlike an unknown state, which falls
				// through to the error log below.
				case StateMachine.StateType.NO_STATE:
					break;
				default:
					LOG.ErrorFormat("{0}：Next state [{1}] not found.", System.Reflection.MethodBase.GetCurrentMethod().Name, next);
					break;
			}

			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>
		/// パネル表示切替処理
		/// </summary>
		/// <param name="now"></param>
		/// <param name="next"></param>
		public void panelChangeTroubleShoot(StateMachineTroubleShoot.StateType now, StateMachineTroubleShoot.StateType next)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
			// Selects the tab for the trouble-shooting state in next. STANDBY goes back to the
			// shared introduction page; now is not read.
			switch (next)
			{
				case StateMachineTroubleShoot.StateType.STANDBY:
					ToolStripMenuItemDetail_D.Enabled = true;
					//メニュー選択に遷移
					tabControl1_Main.SelectedTab = tabPage1_introduction;
					break;

				//機器選択
				case StateMachineTroubleShoot.StateType.TR_DEVICE:
					// Each entry to the device panel replaces the machine control and the address
					// book list control with new instances before the tab is shown.
					setAdrBookListCtrl();
					tabControl1_Main.SelectedTab = tabTRP2_device;
					break;
				//ユーザー選択
				case StateMachineTroubleShoot.StateType.TR_USER:
					tabControl1_Main.SelectedTab = tabTRP3_user;
					break;
				//分析中
				case StateMachineTroubleShoot.StateType.TR_ANALYZE:
					tabControl1_Main.SelectedTab = tabTRP4_analyze;
					break;
				//結果
				case StateMachineTroubleShoot.StateType.TR_RESULT:
					tabControl1_Main.SelectedTab = tabTRP5_result;
					break;
				//フォルダ作成を依頼まで遷移
				case StateMachineTroubleShoot.StateType.TR_CREATE_FOLDER_SETUP:
					tabControl1_Main.SelectedTab = tabTRP6_setupSelect;
					break;
				//共有フォルダユーザー情報セットアップに遷移
				case StateMachineTroubleShoot.StateType.TR_USER_INFO_SETUP:
					tabControl1_Main.SelectedTab = tabTRP7_shareFolder;
					break;
				//アドレス帳登録までワンタッチ
				case StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_SETUP:
					// setTrAddressBookSetup runs before the address book tab becomes visible.
					setTrAddressBookSetup();
					tabControl1_Main.SelectedTab = tabTRP8_address;
					break;
				//設定内容確認まで遷移
				case StateMachineTroubleShoot.StateType.TR_ADDRESSBOOK_CHECK:
					tabControl1_Main.SelectedTab = tabTRP9_confirm;
					break;
				//設定完了まで遷移
				case StateMachineTroubleShoot.StateType.TR_SETUP_FINISH:
					ToolStripMenuItemDetail_D.Enabled = true;
					tabControl1_Main.SelectedTab = tabTRP10_finish;
					break;
				// This switch has no NO_STATE case, so NO_STATE lands here and is logged as an
				// error, and the tab stays as it was.
				default:
					LOG.ErrorFormat("{0}：Next state [{1}] not found.", System.Reflection.MethodBase.GetCurrentMethod().Name, next);
					break;
			}
			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>
		/// アドレス帳リスト(AddressBookListControl)を作成する。
		/// </summary>
		private void setAdrBookListCtrl()
		{
			// アドレス帳取得のために未接続にしておく。
			machineCtrl = new MachineControl(machineLang);

			// A new list control is built on each call. It is bound to the machine control created
			// just above, so any state from an earlier device selection is not carried over.
			adrBookListCtrl = new AddressBookListControl(machineLang, machineCtrl);
			adrBookListCtrl.ButtonBreak = this.buttonTRP3Break;
			adrBookListCtrl.ButtonResume = this.buttonTRP3Resume;
			adrBookListCtrl.ButtonNext = this.buttonTRP3Next;
			adrBookListCtrl.ButtonPrevious = this.buttonTRP3Previous;
			adrBookListCtrl.ButtonSearch = this.buttonTRP3Search;
			adrBookListCtrl.ButtonToBottom = this.buttonTRP3ToBottom;
			adrBookListCtrl.ButtonToTop = this.buttonTRP3ToTop;

			adrBookListCtrl.ComboBoxSelectWay = this.comboBoxTRP3SelectWay;
			adrBookListCtrl.DisplayedPage = this.label_TRP3DisplayedPage;
			adrBookListCtrl.ListViewAddressList = this.listViewAddressList;
			adrBookListCtrl.ProgressText = this.labelTRP3progressText;
			adrBookListCtrl.TextBoxSearch = this.textBoxTRP3Search;
			// initialize runs only after every button, list, label and text box has been assigned,
			// so it already sees all of the wired controls.
			adrBookListCtrl.initialize();
		}
	}
}
