/*
 * Shows a dialog that reports whether this PC is in a domain or a workgroup and whether inbound
 * TCP port 445 (SMB) is open in Windows Firewall, and lets the user switch the matching firewall
 * rules to allow or block. The constructor fills the captions from resources and then calls
 * setLabelString, which reads the machine's group through WMI and sets the Yes/No radio buttons
 * from getPortState. getPortState, checkOpenPort and OpenPort each create their own
 * HNetCfg.FwPolicy2 COM object and pick rules by the same filters: active profile, protocol,
 * direction, and the port number appearing in the rule's Description text. OpenPort reads
 * radioButtonSharedOFF to choose the new action, so the radio buttons must be set before it runs.
 * The static SmbOpened and BlankPasswordAllowed flags are public, so other code can read them
 * after the form closes.
 */
using Microsoft.TeamFoundation.Build.Common;
using Microsoft.TeamFoundation.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

namespace CreateFolder
{
    /// <summary>
    /// Setup Security
    /// </summary>
    public class FormSetup : Form
    {
        #region Member
        /// <summary>
        /// One logger for the class, named after the declaring type found through reflection; the
        /// firewall methods log every rule they examine through it.
        /// </summary>
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// SMBを開いた場合、trueを返します。
        /// </summary>
        public static bool SmbOpened { get { return smbOpened; } set { smbOpened = value; } }
        /// <summary>
        /// ブランクパスワードを許可したユーザーの場合、trueを返します.
        /// </summary>
        public static bool BlankPasswordAllowed { get { return blankPasswordAllowed; } set { blankPasswordAllowed = value; } }
        /// <summary>
        /// SMBを開いた場合、trueを返します。
        /// </summary>
        private static bool smbOpened = false;
        /// <summary>
        /// Backing field for BlankPasswordAllowed; it is static, so the value is shared by all
        /// FormSetup instances and outlives any one form.
        /// </summary>
        private static bool blankPasswordAllowed = false;

        /// <summary>
        /// ドメインに所属している場合、trueを返します.
        /// </summary>
        private static bool isDomain = false;

        /// <summary>
        /// Maps firewall profile bit values to names for logging: 1 domain, 2 private, 4 public,
        /// and int.MaxValue for a rule covering all profiles. A combined current profile such as 3
        /// (domain plus private) is not a key, which is why getPortState falls back to 4 before
        /// looking up a name.
        /// </summary>
        private Dictionary<int, string> profileTypeName = new Dictionary<int, string> {
            {1, "DOMAIN"},
            {2, "PRIVATE"},
            {4, "PUBLIC"},
            {int.MaxValue, "ALL"}
        };

        /// <summary>
        /// Names for the protocol numbers that the rule API reports as plain ints; used only in log
        /// lines, and a rule with any other protocol number is simply not named in the log.
        /// </summary>
        private Dictionary<int, string> protocolName = new Dictionary<int, string> {
            {(int)NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP, "TCP"},
            {(int)NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP, "UDP"},
            {(int)NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_ANY, "ANY"}
        };

        /// <summary>
        /// Direction names for logging only; a direction missing from the map is passed over by the
        /// ContainsKey checks rather than throwing.
        /// </summary>
        private Dictionary<NET_FW_RULE_DIRECTION_, string> direction = new Dictionary<NET_FW_RULE_DIRECTION_, string> {
            {NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, "NET_FW_RULE_DIR_IN"},
            {NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_OUT, "NET_FW_RULE_DIR_OUT"},
            {NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_MAX, "NET_FW_RULE_DIR_MAX"}
        };

        /// <summary>
        /// Action names for logging only; every lookup is guarded with ContainsKey, so an unmapped
        /// action value never throws.
        /// </summary>
        private Dictionary<NET_FW_ACTION_, string> action = new Dictionary<NET_FW_ACTION_, string> {
            {NET_FW_ACTION_.NET_FW_ACTION_ALLOW, "NET_FW_ACTION_ALLOW"},
            {NET_FW_ACTION_.NET_FW_ACTION_BLOCK, "NET_FW_ACTION_BLOCK"},
            {NET_FW_ACTION_.NET_FW_ACTION_MAX, "NET_FW_ACTION_MAX"}
        };

        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Public constructor
        /// </summary>
        public FormSetup()
        {
            // Must run first, because it creates every control that the following lines assign
            // text to.
            InitializeComponent();

            // Clears the designer text from labels that setLabelString or later code fills in.
            labelGroupName.Text = string.Empty;
            labelLoginUserName.Text = string.Empty;
            labelSharedWarning.Text = string.Empty;

            labelPasswordWarning.Text = string.Empty;

            // Passes the control list, together with the form's type name, to ResetFontToControl;
            // this has to follow InitializeComponent so that the controls already exist.
            var controls = CreateFolderUtil.GetAllControls(this);
            CreateFolderUtil.ResetFontToControl(this.GetType().Name, controls);

            // Resource strings replace the English captions set in InitializeComponent, so the
            // displayed language follows the resources.
            this.Text = Properties.Resources.SECURITY_DLG_CAPTION;

            groupBoxShared.Text = Properties.Resources.FORM_SETUP_GROUP_TITLE1;
            groupBoxPasswordDisabled.Text = Properties.Resources.FORM_SETUP_GROUP_TITLE2;
            groupBoxMessage.Text = Properties.Resources.FORM_SETUP_GROUP_TITLE3;

            groupBoxGroup.Text = Properties.Resources.GROUP_THIS_PC_BELONGING;

            // getMessageSMBReceive reuses the same DO_DO and DO_NOT strings, so the confirmation
            // dialog matches these radio captions.
            radioButtonSharedON.Text = Properties.Resources.DO_DO;
            radioButtonSharedOFF.Text = Properties.Resources.DO_NOT;
            radioButtonDomain.Text = Properties.Resources.PC_GROUP_DOMAIN;
            radioButtonWork.Text = Properties.Resources.PC_GROUP_WORKGROUP;

            buttonNonPasswordConfig.Text = Properties.Resources.BUTTON_AGREE;

            buttonEnter.Text = Properties.Resources.ITEM_BUTTON_SET;
            buttonClose.Text = Properties.Resources.BUTTON_CLOSE;

            // Each warning label joins two or three resource lines with "\n"; the labels are
            // AutoSize, so they grow to fit the joined text.
            label_WarningMessage.Text = string.Format("{0}\n{1}", Properties.Resources.SECURITY_WARNING_MESSAGE_01, Properties.Resources.SECURITY_WARNING_MESSAGE_02);
            labelNonPasswordWarning.Text = string.Format("{0}\n{1}", Properties.Resources.SECURITY_WARNING_NON_PASSWORD_MESSAGE_01, Properties.Resources.SECURITY_WARNING_NON_PASSWORD_MESSAGE_02);
            labelSharingInfo.Text = string.Format("{0}\n{1}", Properties.Resources.SECURITY_WARNING_NON_PASSWORD_MESSAGE_03, Properties.Resources.SECURITY_WARNING_NON_PASSWORD_MESSAGE_04);
            labelSharingWarning.Text = string.Format("{0}\n{1}\n{2}", Properties.Resources.SECURITY_AGREEMENT_01, Properties.Resources.SECURITY_AGREEMENT_02, Properties.Resources.SECURITY_AGREEMENT_03);

            // Runs last because it overwrites labelMessage, labelPasswordWarning and several
            // Visible flags set above. It also connects to WMI and the firewall, and an exception
            // from either passes out of the constructor.
            setLabelString();
        }
        #endregion

        #region Instance Method
        /// <summary>
        /// close button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closes without applying anything; firewall changes only happen through
            // buttonEnter_Click or the public enableSMB.
            Close();
        }

        /// <summary>
        /// ユーザーが所属するグループの情報を取得します.
        /// </summary>
        private void setLabelString()
        {
            LOG.InfoFormat("{0}： start", MethodBase.GetCurrentMethod().Name);

            // Default message for the case where WMI returns no Win32_ComputerSystem row; any row
            // that is returned clears it again below.
            labelMessage.Text = Properties.Resources.LABEL_MSG_NO_PASS_WARNING_1_3 +
                                Properties.Resources.LABEL_MSG_NO_PASS_WARNING_2_3 + 
                                Properties.Resources.LABEL_MSG_NO_PASS_WARNING_3_3;
            
            // Connects to root\cimv2 on the local machine, addressed by its own name; Connect
            // throws if WMI cannot be reached.
            ManagementScope scope = new ManagementScope(@"\\" + Environment.MachineName + @"\root\cimv2");
            scope.Connect();

            ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_ComputerSystem");

            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
            {
                using (ManagementObjectCollection queryCollection = searcher.Get())
                {
                    // Each returned computer-system object overwrites the same labels and flags,
                    // so if more than one came back, the last would decide.
                    foreach (ManagementObject m in queryCollection)
                    {
                        string name = string.Empty;
                        // WMI leaves Workgroup null when the computer is joined to a domain, so
                        // null here selects the domain branch; the group name label falls back to
                        // empty if Domain is also null.
                        if (m["Workgroup"] == null)
                        {
                            // ドメインだったらこっちに来る
                            if (m["Domain"] == null)
                            {
                                labelGroupName.Text = "";
                            }
                            else
                            {
                                labelGroupName.Text = m["Domain"].ToString();
                            }
                            // isDomain is static, so the last form to run this query sets it for
                            // every instance.
                            isDomain = true;
                            radioButtonDomain.Checked = true;
                            labelPasswordWarning.Text = Properties.Resources.FORM_SETUP_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN;
                        }
                        else
                        {
                            // Workgroup branch: the password-protection warning replaces the
                            // domain message and the workgroup radio is selected.
                            isDomain = false;

                            // ワークグループ所属だった場合
                            labelPasswordWarning.Text = string.Format("{0}\n{1}", Properties.Resources.ALERT_NO_PASSWORD_PROTECTED_TEXT_01, Properties.Resources.ALERT_NO_PASSWORD_PROTECTED_TEXT_02);
                            name = m["Workgroup"].ToString();
                            labelGroupName.Text = name;
                            radioButtonWork.Checked = true;
                        }
                        // The password-sharing button and its three explanatory labels appear only
                        // for a workgroup PC and are hidden for a domain PC. Example: Workgroup =
                        // "WORKGROUP" gives isDomain false, so all four become visible.
                        labelMessage.Text = string.Empty;
                        buttonNonPasswordConfig.Visible = !isDomain;
                        labelNonPasswordWarning.Visible = !isDomain;
                        labelSharingInfo.Visible = !isDomain;
                        labelSharingWarning.Visible = !isDomain;
                    }
                }
            }

            // The user name goes into labelLoginUserName, which InitializeComponent leaves hidden.
            labelLoginUserName.Text = Environment.UserName;
            // Reads whether inbound TCP 445 is currently allowed; a true result needs at least one
            // enabled matching rule and no enabled matching block rule.
            bool isExistRule445 = getPortState(
                NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);

            // Both radios are set explicitly, so exactly one is checked whatever the designer
            // state was.
            radioButtonSharedON.Checked = isExistRule445;
            radioButtonSharedOFF.Checked = !isExistRule445;
            // The shared radios start enabled, so on a freshly built form this leaves buttonEnter
            // enabled.
            checkButtonEnter();
        }

        /// <summary>
        /// 指定ポートに該当するファイアウォール規則の動作（許可／ブロック）を変更します。
        /// </summary>
        /// <param name="io"></param>
        /// <param name="portNo"></param>
        /// <param name="protocol"></param>
        public void OpenPort(NET_FW_RULE_DIRECTION_ io, int portNo, NET_FW_IP_PROTOCOL_ protocol)
        {
            LOG.InfoFormat("{0}： start", MethodBase.GetCurrentMethod().Name);

            // Reset on each call, so afterwards SmbOpened tells only whether this call switched
            // some rule from a non-allow action to allow.
            SmbOpened = false;
            LOG.InfoFormat("  portNo : {0}", portNo);

            // A new policy object is created on each call, so the rules read reflect the live
            // firewall state at that moment, not a cached copy.
            Type tNetFwPolicy2 = Type.GetTypeFromProgID("HNetCfg.FwPolicy2");
            INetFwPolicy2 fwPolicy2 = (INetFwPolicy2)Activator.CreateInstance(tNetFwPolicy2);

            foreach (INetFwRule rule in fwPolicy2.Rules)
            {
                LOG.InfoFormat("  ======================================= Firewall rules");
                LOG.InfoFormat("    name : {0}", rule.Name);
                LOG.InfoFormat("    ApplicationName : {0}", rule.ApplicationName);
                LOG.InfoFormat("    serviceName : {0}", rule.serviceName);
                LOG.InfoFormat("    Profiles : {0}", rule.Profiles);

                if (protocolName.ContainsKey(rule.Protocol))
                {
                    LOG.InfoFormat("    Protocol : {0}", protocolName[rule.Protocol]);
                }

                // Filters in turn: the protocol must equal the requested one, the direction must
                // match, the Description must contain the port digits, and the profile must apply.
                if (rule.Protocol != (int)protocol)
                {
                    continue;
                }

                if (direction.ContainsKey(rule.Direction))
                {
                    LOG.InfoFormat("    Direction : {0}", direction[rule.Direction]);
                }

                if (rule.Direction != io)
                {
                    continue;
                }
                LOG.InfoFormat("    Description : {0}", rule.Description);

                // The port is found by a substring search in the Description text, not in the
                // rule's port list, and a null Description is skipped. For portNo 445 the search
                // text is "445", so any description containing those three digits in a row
                // matches.
                if (rule.Description == null || rule.Description.IndexOf(portNo.ToString()) < 0)
                {
                    continue;
                }

                // Profile filter: a rule counts if it shares a bit with the active profiles.
                // Example: a rule with Profiles 2 (private) while the current mask is 4 (public)
                // gives 2 & 4 = 0, so it is skipped. A rule with int.MaxValue shares every bit, so
                // the extra check only matters when the current mask is 0.
                if ((rule.Profiles & fwPolicy2.CurrentProfileTypes) == 0 && rule.Profiles != int.MaxValue)
                {
                    continue;
                }

                // The old action is kept so the code can tell whether this call actually opened
                // the rule.
                NET_FW_ACTION_ before = rule.Action;

                LOG.InfoFormat("  BEFORE Action : {0}", rule.Action);
                // Every matching rule gets the same action, chosen from the No radio: checked
                // means block, otherwise allow.
                if (radioButtonSharedOFF.Checked)
                {
                    rule.Action = NET_FW_ACTION_.NET_FW_ACTION_BLOCK;
                }
                else
                {
                    rule.Action = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
                    // SmbOpened becomes true only for a rule that moves to allow from another
                    // action; a rule that was already allowing leaves it unchanged.
                    if (before != rule.Action)
                    {
                        SmbOpened = true;
                    }
                }
                LOG.InfoFormat("  AFTER Action : {0}", rule.Action);
                // Enabled is forced true in both branches, so a No choice leaves an enabled block
                // rule rather than a disabled rule. Writing these properties changes the live
                // firewall rule, and a refused write throws to the caller.
                rule.Enabled = true;
            }
            LOG.InfoFormat("{0}： end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// 対象の通信規約、対象の通信方向に対する設定があれば、確認ダイアログを表示してその結果を返します。
        /// trueが返された場合：通信で指定ポートを使用してよい
        /// false が帰されたら：通信で指定ポートを使用不可
        /// </summary>
        /// <param name="io"></param>
        /// <param name="portNo"></param>
        /// <param name="protocol"></param>
        /// <param name="showDlgFlg"></param>
        /// <returns></returns>
        public bool checkOpenPort(NET_FW_RULE_DIRECTION_ io, int portNo, NET_FW_IP_PROTOCOL_ protocol, bool showDlgFlg)
        {
            // Returns true when no rule matches, because the loop then never changes ret. With
            // showDlgFlg false no dialog appears: any matching rule gives false if the No radio is
            // checked and true if Yes is checked. With showDlgFlg true, the first matching rule
            // shows one OK/Cancel dialog, and the answer decides: OK gives true, Cancel gives
            // false.
            LOG.InfoFormat("{0}： start", MethodBase.GetCurrentMethod().Name);

            //返り値
            bool ret = true;
            Type tNetFwPolicy2 = Type.GetTypeFromProgID("HNetCfg.FwPolicy2");
            INetFwPolicy2 fwPolicy2 = (INetFwPolicy2)Activator.CreateInstance(tNetFwPolicy2);

            LOG.InfoFormat("  ======================================================");
            LOG.InfoFormat("  fwPolicy2.CurrentProfileTypes : {0}", fwPolicy2.CurrentProfileTypes);

            // INetFwRules クラス：  ファイアウォールの規則の collection を表します。
            // rules：ファイアウォールのInbound/Outboundの条件を指定する部分、IPやポート番号などを指定できる。
            INetFwRules rules = fwPolicy2.Rules;

            //ダイアログの表示フラグ
            bool dispDlgFlg = false;

            //IPやポート番号の条件が一致する　ファイアウォール設定　を探す
            //INetFwRuleは「個々の規則を設定」
            foreach (INetFwRule rule in rules)
            {
                LOG.InfoFormat("  ======================================= Firewall rules");
                LOG.InfoFormat("    name : {0}", rule.Name);
                LOG.InfoFormat("    ApplicationName : {0}", rule.ApplicationName);
                LOG.InfoFormat("    serviceName : {0}", rule.serviceName);
                LOG.InfoFormat("    Profiles : {0}", rule.Profiles);

                //現在のプロファイルに該当しない規則は対象外
                if ((rule.Profiles & fwPolicy2.CurrentProfileTypes) == 0 && rule.Profiles != int.MaxValue)
                {
                    continue;
                }
                if (protocolName.ContainsKey(rule.Protocol))
                {
                    LOG.InfoFormat("    Protocol : {0}", protocolName[rule.Protocol]);
                }

                // These are the same filters as in OpenPort, but here the profile test comes
                // first; the order changes only what is logged, not which rules match.
                if (rule.Protocol != (int)protocol)
                {
                    LOG.InfoFormat("  continue PROTOCOL");
                    continue;
                }
                if (direction.ContainsKey(rule.Direction))
                {
                    LOG.InfoFormat("    Direction : {0}", direction[rule.Direction]);
                }

                if (rule.Direction != io)
                {
                    LOG.InfoFormat("  continue DIRECTION");
                    continue;
                }
                LOG.InfoFormat("    Description : {0}", rule.Description);

                // Same substring rule as in OpenPort; the extra log lines record where the digits
                // were found, -1 when absent.
                if (rule.Description == null || rule.Description.IndexOf(portNo.ToString()) < 0)
                {
                    LOG.InfoFormat("  continue DISCRIPTION");
                    if (rule.Description != null)
                    {
                        LOG.InfoFormat("  continue Index = {0}", rule.Description.IndexOf(portNo.ToString()));
                        LOG.InfoFormat("  continue portNo = {0} ", portNo);
                    }
                    continue;
                }

                LOG.InfoFormat("    Enabled : {0}", rule.Enabled);

                if (action.ContainsKey(rule.Action))
                {
                    LOG.InfoFormat("    Action : {0}", action[rule.Action]);
                }

                LOG.InfoFormat("    Edge : {0}", rule.EdgeTraversal);
                LOG.InfoFormat("    Grouping : {0}", rule.Grouping);
                LOG.InfoFormat("    InterfaceTypes : {0}", rule.InterfaceTypes);

                if (rule.Interfaces != null)
                {
                    LOG.InfoFormat("    Interfaces : {0}", rule.Interfaces.ToString());
                }

                // Both messages are built for every matching rule, but only the first matching
                // rule can show one, because dispDlgFlg stays true afterwards.
                string title = Properties.Resources.ALERT_NO_PASSWORD_CAPTION;
                string msg = Properties.Resources.RESTRICTED_CONNECTION_BY_WIN_FW_1_4 +
                             Properties.Resources.RESTRICTED_CONNECTION_BY_WIN_FW_2_4 +
                             Properties.Resources.RESTRICTED_CONNECTION_BY_WIN_FW_3_4 +
                             Properties.Resources.RESTRICTED_CONNECTION_BY_WIN_FW_4_4;
                string msg1 = Properties.Resources.DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_1_3 +
                              Properties.Resources.DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_2_3 +
                              Properties.Resources.DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_3_3;

                // Reset for each rule, so for every rule after the first the result stays None and
                // ret keeps the value the dialog set.
                DialogResult dialogResult = DialogResult.None;

                // The No radio picks the message about the firewall restricting connections; the
                // Yes radio picks the message about turning off the block.
                if (radioButtonSharedOFF.Checked)
                {
                    if (!dispDlgFlg && showDlgFlg)
                    {
                        dialogResult = MessageBox.Show(msg,
                                                   title, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        dispDlgFlg = true;

                        if (dialogResult == DialogResult.Cancel)
                        {
                            LOG.InfoFormat("  USER SELECT CANCEL");
                            ret = false;
                        }
                    }
                    // Without a dialog, the No radio forces false for any matching rule.
                    if (dialogResult == DialogResult.OK)
                    {
                        ret = true;
                    }
                    else if (!showDlgFlg)
                    {
                        ret = false;
                    }
                }
                else
                {
                    if (!dispDlgFlg && showDlgFlg)
                    {
                        dialogResult = MessageBox.Show(msg1,
                                                   title, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        dispDlgFlg = true;

                        if (dialogResult == DialogResult.Cancel)
                        {
                            LOG.InfoFormat("  USER SELECT CANCEL");
                            ret = false;
                        }
                    }
                    if (dialogResult == DialogResult.OK)
                    {
                        ret = true;
                    }
                    else if (!showDlgFlg)
                    {
                        // Without a dialog, the Yes radio forces true; with a dialog, later rules
                        // leave ret as the user's answer set it.
                        ret = true;
                    }
                }
            }
            LOG.InfoFormat("{0}： end", MethodBase.GetCurrentMethod().Name);
            return ret;
        }

        /// <summary>
        /// 指定したポートの状態を返します。
        /// 有効な規則があり、ブロック設定がない場合にtrueを返します。
        /// </summary>
        /// <param name="io"></param>
        /// <param name="portNo"></param>
        /// <param name="protocol"></param>
        /// <returns></returns>
        public bool getPortState(NET_FW_RULE_DIRECTION_ io, int portNo, NET_FW_IP_PROTOCOL_ protocol)
        {
            LOG.InfoFormat("{0}： start", MethodBase.GetCurrentMethod().Name);

            //返り値
            bool ret = true;
            // Two flags combine into the result: retOpenPort records that some enabled rule
            // matched, and ret drops to false on the first enabled block rule. Example: one
            // enabled Allow rule gives true && true = true; adding an enabled Block rule gives
            // false; a single disabled Allow rule leaves retOpenPort false, so the result is
            // false.
            bool retOpenPort = false;
            Type tNetFwPolicy2 = Type.GetTypeFromProgID("HNetCfg.FwPolicy2");
            INetFwPolicy2 fwPolicy2 = (INetFwPolicy2)Activator.CreateInstance(tNetFwPolicy2);

            // rules
            LOG.InfoFormat("  －－－－－－－－－－－－－－－－－－－－－－－－－");
            // CurrentProfileTypes is a bit mask and can hold several active profiles at once.
            int nType = fwPolicy2.CurrentProfileTypes;
            // A mask with no map entry, such as 3 for domain plus private, is logged as an error
            // and replaced by 4, but only for the name lookups in the log; the rule filter below
            // still uses the live mask.
            if (!profileTypeName.ContainsKey(nType))
            {
                LOG.ErrorFormat("    Current Type not found. currentType = {0}. set public", nType);
                nType = 4;
            }
            LOG.InfoFormat("    Current Type : {0}", profileTypeName[nType]);
            LOG.InfoFormat("  －－－－－－－－－－－－－－－－－－－－－－－－－");

            INetFwRules rules = fwPolicy2.Rules;

            foreach (INetFwRule rule in rules)
            {
                LOG.InfoFormat("  ======================================= Firewall rules");
                LOG.InfoFormat("    name : {0}", rule.Name);
                LOG.InfoFormat("    ApplicationName : {0}", rule.ApplicationName);
                LOG.InfoFormat("    serviceName : {0}", rule.serviceName);
                LOG.InfoFormat("    Profiles : {0}  Current Profile Types : {1}", rule.Profiles, fwPolicy2.CurrentProfileTypes);

                if ((rule.Profiles & fwPolicy2.CurrentProfileTypes) == 0 && rule.Profiles != int.MaxValue)
                {
                    continue;
                }


                // The protocol, direction, Description and profile filters are the same as in
                // OpenPort, so both methods act on the same set of rules.
                if (rule.Protocol != (int)protocol)
                {
                    continue;
                }

                if (direction.ContainsKey(rule.Direction))
                {
                    LOG.InfoFormat("    Direction : {0}", direction[rule.Direction]);
                }

                if (rule.Direction != io)
                {
                    continue;
                }

                LOG.InfoFormat("    Description : {0}", rule.Description);

                if (rule.Description == null || rule.Description.IndexOf(portNo.ToString()) < 0)
                {
                    continue;
                }

                LOG.InfoFormat("    Enabled : {0}", rule.Enabled);

                if (action.ContainsKey(rule.Action))
                {
                    LOG.InfoFormat("    Action : {0}", action[rule.Action]);
                }

                // Disabled rules are ignored entirely; the first enabled block rule ends the
                // search, since nothing later can make the result true again.
                if (rule.Enabled)
                {
                    retOpenPort = true;
                    if (rule.Action == NET_FW_ACTION_.NET_FW_ACTION_BLOCK)
                    {
                        ret = false;
                        break;
                    }
                }

                LOG.InfoFormat("    Edge : {0}", rule.EdgeTraversal);
                // nType is always a key here because of the fallback above.
                LOG.InfoFormat("    InterfaceTypes : {0}, CurrentTypeName : {1}", rule.InterfaceTypes, profileTypeName[nType]);
                LOG.InfoFormat("    Grouping : {0}", rule.Grouping);

                if (rule.Interfaces != null)
                {
                    LOG.InfoFormat("    Interfaces : {0}", rule.Interfaces.ToString());
                }
            }

            LOG.InfoFormat("{0}： end", MethodBase.GetCurrentMethod().Name);
            return retOpenPort && ret;
        }

        /// <summary>
        /// Set PC State button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEnter_Click(object sender, EventArgs e)
        {
            // Disabled while the modal dialogs and firewall writes run, so a second click cannot
            // start another pass; the finally block restores it.
            buttonEnter.Enabled = false;
            try
            {
                // The confirmation lists only the settings whose radio pairs are enabled; each
                // helper returns an empty string for a disabled pair.
                DialogResult res = MessageBox.Show(Properties.Resources.CONFIRM_IMPLEMENT_SETTING_SECURE + "\n" +
                                                    Properties.Resources.SETTING_CONTENTS + "\n" +
                                                    getMessagePCGroup() + getMessageSMBReceive(),
                                                    Properties.Resources.CONFIRM_SECURITY_SETTING_CAPTION,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // The helpers are called again for the log, so the logged text matches the dialog.
                LOG.InfoFormat("{0}：{1}{2}{3}{4}{5}",
                               MethodBase.GetCurrentMethod().Name,
                               "\n********************************\n",
                               "以下の内容で設定しますか？\n\n",
                               getMessagePCGroup(),
                               getMessageSMBReceive(),
                               "\n********************************\n");

                if (res == DialogResult.No)
                {
                    LOG.InfoFormat("{0}：設定項目確認 No Selected… \n", MethodBase.GetCurrentMethod().Name);
                    // Returning here still runs the finally block, so the button comes back
                    // enabled.
                    Application.DoEvents();
                    return;
                }
                LOG.InfoFormat("{0}：共有フォルダー作成確認 Yes Selected… \n", MethodBase.GetCurrentMethod().Name);

                // The current message is kept and placed after the new lines, so each applied
                // change stacks above the earlier messages.
                string cautions = labelMessage.Text;
                string strPCGroup = string.Empty;
                string strSMBReceive = string.Empty;

                // A result line is chosen only for an enabled, checked radio; a disabled pair
                // contributes an empty line.
                if (radioButtonDomain.Checked && radioButtonDomain.Enabled)
                {
                    strPCGroup = Properties.Resources.SET_PC_GROUP_TO_DOMAIN;
                }
                else if (radioButtonWork.Checked && radioButtonWork.Enabled)
                {
                    strPCGroup = Properties.Resources.SET_PC_GROUP_TO_WORKGROUP;
                }

                if (radioButtonSharedON.Checked && radioButtonSharedON.Enabled)
                {
                    strSMBReceive = Properties.Resources.ENABLE_FIREWALL_LIMITATION;
                }
                else if (radioButtonSharedOFF.Checked && radioButtonSharedOFF.Enabled)
                {
                    strSMBReceive = Properties.Resources.DISABLE_FIREWALL_LIMITATION;
                }

                // The firewall write runs whether or not the shared radios are enabled; OpenPort
                // reads radioButtonSharedOFF itself to choose block or allow.
                OpenPort(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);

                labelMessage.Text = string.Format("{0}\n{1}\n{2}", strPCGroup, strSMBReceive, cautions);
            }
            catch (Exception ex)
            {
                // Any exception from the firewall calls ends here: the user sees a failure message
                // and the details go to the log.
                labelMessage.Text = Properties.Resources.FOLDER_SHARING_SETUP_FAILED_MSG_1_4 +
                                    Properties.Resources.FOLDER_SHARING_SETUP_FAILED_MSG_2_4;
                LOG.ErrorFormat("{0}： フォルダ共有設定でエラー発生\n" + ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // The button is re-enabled first, and then checkButtonEnter may switch it off
                // again if all four radios are disabled.
                buttonEnter.Enabled = true;
                checkButtonEnter();
            }
        }

        /// <summary>
        /// ドメインかどうか調べます.
        /// </summary>
        /// <returns></returns>
        public bool isPCDomain()
        {
            // Reflects the radio that setLabelString set from WMI, not a fresh query.
            return radioButtonDomain.Checked;
        }

        /// <summary>
        /// SMBの状態をオンにします.
        /// </summary>
        public void enableSMB()
        {
            // When 445 is already open, the radios are only locked. Otherwise Yes is checked
            // before OpenPort runs, because OpenPort takes block or allow from
            // radioButtonSharedOFF; with it unchecked, every matching rule is set to allow and
            // enabled. Locking both radios also makes getMessageSMBReceive return empty.
            if (getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445,
                             NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP))
            {
                radioButtonSharedON.Enabled = false;
                radioButtonSharedOFF.Enabled = false;
            }
            else
            {
                radioButtonSharedON.Checked = true;
                radioButtonSharedOFF.Checked = false;
                radioButtonSharedON.Enabled = false;
                radioButtonSharedOFF.Enabled = false;
                OpenPort(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445,
                         NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
            }
        }

        /// <summary>
        /// SMBが開いていることを確認します.
        /// falseの場合、規則に応じた確認ダイアログを表示します.
        /// </summary>
        /// <param name="showDlgFlg"></param>
        public bool checkEnableSMB(bool showDlgFlg = true)
        {
            // If the port is open, Yes is shown, the radios are locked, and the result is true.
            // Otherwise No is checked before checkOpenPort, so checkOpenPort takes its No branch.
            // With showDlgFlg false it returns false when a matching rule exists and true when
            // none does; with the default true, the user's OK or Cancel decides.
            bool res = false;
            if (getPortState(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445,
                             NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP))
            {
                radioButtonSharedON.Checked = true;
                radioButtonSharedOFF.Checked = false;
                radioButtonSharedON.Enabled = false;
                radioButtonSharedOFF.Enabled = false;
                res = true;
            }
            else
            {
                radioButtonSharedON.Checked = false;
                radioButtonSharedOFF.Checked = true;
                radioButtonSharedON.Enabled = false;
                radioButtonSharedOFF.Enabled = false;
                res = checkOpenPort(NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN,
                                     445,
                                     NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP, showDlgFlg);
            }
            return res;
        }

        /// <summary>
        /// PC グループに使われているラベルを設定して返します.
        /// </summary>
        /// <returns></returns>
        private string getMessagePCGroup()
        {
            string res = string.Empty;
            // Both group radios start disabled in InitializeComponent and this class never enables
            // them, so as the form stands this returns an empty string. When they are enabled, the
            // line is two spaces, the group caption, the chosen value and a newline.
            if (radioButtonDomain.Enabled && radioButtonWork.Enabled)
            {
                string strRadio = string.Empty;
                if (radioButtonDomain.Checked)
                {
                    strRadio = Properties.Resources.PC_GROUP_DOMAIN;
                }
                else if (radioButtonWork.Checked)
                {
                    strRadio = Properties.Resources.PC_GROUP_WORKGROUP;
                }
                else
                {
                    strRadio = Properties.Resources.DO_NOT_SET;
                }
                res = "  " + Properties.Resources.GROUP_THIS_PC_BELONGING + strRadio + "\n";
            }
            return res;
        }

        /// <summary>
        /// SMBラベルを設定して返します.
        /// </summary>
        /// <returns></returns>
        private string getMessageSMBReceive()
        {
            string res = string.Empty;

            // Empty once enableSMB or checkEnableSMB has locked the radios; otherwise one line
            // with the caption followed by Yes, No or not-set.
            if (radioButtonSharedON.Enabled && radioButtonSharedOFF.Enabled)
            {
                string strRadio = string.Empty;
                if (radioButtonSharedON.Checked)
                {
                    strRadio = Properties.Resources.DO_DO;
                }
                else if (radioButtonSharedOFF.Checked)
                {
                    strRadio = Properties.Resources.DO_NOT;
                }
                else
                {
                    strRadio = Properties.Resources.DO_NOT_SET;
                }
                res = Properties.Resources.STATE_RELEASING_CONNECTION_RESTRICTION_SHARE_FOLDER + strRadio + "\n";
            }
            return res;
        }

        private void checkButtonEnter()
        {
            // Only ever disables: with all four radios disabled, there is nothing left to apply.
            // Re-enabling happens in the finally block of buttonEnter_Click, before that block
            // calls this again.
            if ((!radioButtonDomain.Enabled) && (!radioButtonWork.Enabled) && (!radioButtonSharedON.Enabled) && (!radioButtonSharedOFF.Enabled))
            {
                buttonEnter.Enabled = false;
            }
        }

        /// <summary>
        /// ボタン[同意して適用]をクリックしたときのイベントです
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNonPasswordConfig_Click(object sender, EventArgs e)
        {
            LOG.InfoFormat("{0}：パスワード保護共有呼び出し", MethodBase.GetCurrentMethod().Name);
            try
            {
                // Opens the Advanced sharing settings page of the Network and Sharing Center
                // through control.exe, started through the shell.
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // ネットワーク プロフィールのフォルダー内の名前
                startInfo.FileName = @"control.exe";
                // [ファイル名を指定して実行] の [名前] ボックス内で呼び出されるようなプログラムを指定します。
                startInfo.Arguments = "/name Microsoft.NetworkAndSharingCenter /page Advanced";
                startInfo.UseShellExecute = true;
                Process.Start(startInfo);
            }
            catch (Exception pExp)
            {
                // A launch failure is only logged; the instruction dialog below still appears.
                LOG.ErrorFormat("{0}：パスワード保護共有呼び出しでエラー Exception = {1}", MethodBase.GetCurrentMethod().Name, pExp.ToString());
            }
            // The instruction dialog is modal, so ShowDialog blocks until the user closes it, and
            // the end of the method is logged only afterwards.
            CustomDialogBox dialog = new CustomDialogBox();
            dialog.SetIcon(SystemIcons.Exclamation);
            dialog.SetMessageBoxSize(550, 430);
            dialog.SetHangingIndent(0);
            dialog.SetMessages(string.Format("\n{0}\n\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_11));
            dialog.SetUnderLineMode(true);
            dialog.SetMessages(string.Format("{0}\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_12));
            dialog.SetUnderLineMode(false);
            dialog.SetHangingIndent(40);
            // Six resource lines, each with a leading space and a trailing newline, are added
            // after the hanging indent is set to 40.
            dialog.SetMessages(string.Format(" {0}\n {1}\n {2}\n {3}\n {4}\n {5}\n", Properties.Resources.SECURITY_DIALOG_MESSAGE_13,
                                                                                    Properties.Resources.SECURITY_DIALOG_MESSAGE_14,
                                                                                    Properties.Resources.SECURITY_DIALOG_MESSAGE_15,
                                                                                    Properties.Resources.SECURITY_DIALOG_MESSAGE_16,
                                                                                    Properties.Resources.SECURITY_DIALOG_MESSAGE_17,
                                                                                    Properties.Resources.SECURITY_DIALOG_MESSAGE_18));
            dialog.HideAgreeButton(); // 同意ボタンを非表示にする
            dialog.ResizeWindow();
            dialog.ShowDialog();
            LOG.InfoFormat("{0}：パスワード保護共有呼び出し終了", MethodBase.GetCurrentMethod().Name);
        }
        #endregion


        /// <summary>
        /// このコンポーネントのガベージ コレクションが使用している、
        /// すべてのアンマネージド リソースを解放します
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the components container is disposed only on an explicit
            // Dispose call, and then the base Form releases its controls and handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Container for non-control components; InitializeComponent does not assign it, so the
        /// Dispose override checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label labelPasswordWarning;
        private Button buttonClose;
        private Panel panel3;
        private GroupBox groupBoxGroup;
        /// <summary>
        /// Group radios: both are disabled in InitializeComponent and sit inside the hidden
        /// groupBoxGroup; setLabelString only checks one of them.
        /// </summary>
        private RadioButton radioButtonWork;
        private RadioButton radioButtonDomain;
        private GroupBox groupBoxShared;
        /// <summary>
        /// The Yes/No pair that drives OpenPort; both start enabled and are locked by enableSMB and
        /// checkEnableSMB.
        /// </summary>
        private RadioButton radioButtonSharedON;
        private RadioButton radioButtonSharedOFF;
        private Label labelLoginUserName;
        private Label labelUserCaption;
        private Label labelGroupName;
        /// <summary>
        /// Collects the result lines written by buttonEnter_Click, with newer entries placed above
        /// older ones.
        /// </summary>
        private Label labelMessage;
        private GroupBox groupBoxPasswordDisabled;
        private Label labelSharedWarning;
        private Button buttonEnter;
        private GroupBox groupBoxMessage;
        private Label label_WarningMessage;
        private Label labelNonPasswordWarning;
        private Button buttonNonPasswordConfig;
        private Label labelSharingWarning;
        private Label labelSharingInfo;

        /// <summary>
        /// Builds and positions every control. groupBoxGroup and the user and group name labels are
        /// created hidden, and both group radios are disabled; the constructor later replaces most
        /// captions with resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetup));
            this.labelPasswordWarning = new Label();
            this.buttonClose = new Button();
            this.panel3 = new Panel();
            this.label_WarningMessage = new Label();
            this.groupBoxMessage = new GroupBox();
            this.labelMessage = new Label();
            this.groupBoxPasswordDisabled = new GroupBox();
            this.labelSharingWarning = new Label();
            this.labelSharingInfo = new Label();
            this.labelNonPasswordWarning = new Label();
            this.buttonNonPasswordConfig = new Button();
            this.labelSharedWarning = new Label();
            this.groupBoxShared = new GroupBox();
            this.radioButtonSharedON = new RadioButton();
            this.radioButtonSharedOFF = new RadioButton();
            this.labelGroupName = new Label();
            this.labelLoginUserName = new Label();
            this.labelUserCaption = new Label();
            this.groupBoxGroup = new GroupBox();
            this.radioButtonWork = new RadioButton();
            this.radioButtonDomain = new RadioButton();
            this.buttonEnter = new Button();
            this.panel3.SuspendLayout();
            this.groupBoxMessage.SuspendLayout();
            this.groupBoxPasswordDisabled.SuspendLayout();
            this.groupBoxShared.SuspendLayout();
            this.groupBoxGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPasswordWarning
            // 
            this.labelPasswordWarning.AutoSize = true;
            this.labelPasswordWarning.Location = new Point(14, 24);
            this.labelPasswordWarning.Name = "labelPasswordWarning";
            this.labelPasswordWarning.Size = new Size(109, 12);
            this.labelPasswordWarning.TabIndex = 1;
            this.labelPasswordWarning.Text = "Security recommend";
            // 
            // buttonClose
            // 
            this.buttonClose.ImeMode = ImeMode.NoControl;
            this.buttonClose.Location = new Point(434, 518);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(85, 35);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label_WarningMessage);
            this.panel3.Controls.Add(this.groupBoxMessage);
            this.panel3.Controls.Add(this.groupBoxPasswordDisabled);
            this.panel3.Controls.Add(this.labelSharedWarning);
            this.panel3.Controls.Add(this.groupBoxShared);
            this.panel3.Controls.Add(this.labelGroupName);
            this.panel3.Controls.Add(this.labelLoginUserName);
            this.panel3.Controls.Add(this.labelUserCaption);
            this.panel3.Location = new Point(14, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(509, 493);
            this.panel3.TabIndex = 7;
            // 
            // label_WarningMessage
            // 
            this.label_WarningMessage.AutoSize = true;
            this.label_WarningMessage.Location = new Point(22, 67);
            this.label_WarningMessage.Name = "label_WarningMessage";
            this.label_WarningMessage.Size = new Size(91, 12);
            this.label_WarningMessage.TabIndex = 15;
            this.label_WarningMessage.Text = "Security Warning";
            // 
            // groupBoxMessage
            // 
            this.groupBoxMessage.Controls.Add(this.labelMessage);
            this.groupBoxMessage.Location = new Point(21, 378);
            this.groupBoxMessage.Name = "groupBoxMessage";
            this.groupBoxMessage.Size = new Size(473, 86);
            this.groupBoxMessage.TabIndex = 14;
            this.groupBoxMessage.TabStop = false;
            this.groupBoxMessage.Text = "Message";
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new Point(11, 16);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(452, 59);
            this.labelMessage.TabIndex = 13;
            this.labelMessage.Text = "label2";
            // 
            // groupBoxPasswordDisabled
            // 
            this.groupBoxPasswordDisabled.Controls.Add(this.labelSharingWarning);
            this.groupBoxPasswordDisabled.Controls.Add(this.labelSharingInfo);
            this.groupBoxPasswordDisabled.Controls.Add(this.labelNonPasswordWarning);
            this.groupBoxPasswordDisabled.Controls.Add(this.buttonNonPasswordConfig);
            this.groupBoxPasswordDisabled.Controls.Add(this.labelPasswordWarning);
            this.groupBoxPasswordDisabled.Location = new Point(21, 121);
            this.groupBoxPasswordDisabled.Name = "groupBoxPasswordDisabled";
            this.groupBoxPasswordDisabled.Size = new Size(473, 244);
            this.groupBoxPasswordDisabled.TabIndex = 12;
            this.groupBoxPasswordDisabled.TabStop = false;
            this.groupBoxPasswordDisabled.Text = "No password agreements";
            // 
            // labelSharingWarning
            // 
            this.labelSharingWarning.AutoSize = true;
            this.labelSharingWarning.Location = new Point(14, 147);
            this.labelSharingWarning.Name = "labelSharingWarning";
            this.labelSharingWarning.Size = new Size(110, 12);
            this.labelSharingWarning.TabIndex = 5;
            this.labelSharingWarning.Text = "Security agreements";
            // 
            // labelSharingInfo
            // 
            this.labelSharingInfo.AutoSize = true;
            this.labelSharingInfo.Location = new Point(14, 106);
            this.labelSharingInfo.Name = "labelSharingInfo";
            this.labelSharingInfo.Size = new Size(152, 12);
            this.labelSharingInfo.TabIndex = 4;
            this.labelSharingInfo.Text = "Non password warning detail";
            // 
            // labelNonPasswordWarning
            // 
            this.labelNonPasswordWarning.AutoSize = true;
            this.labelNonPasswordWarning.Location = new Point(14, 70);
            this.labelNonPasswordWarning.Name = "labelNonPasswordWarning";
            this.labelNonPasswordWarning.Size = new Size(120, 12);
            this.labelNonPasswordWarning.TabIndex = 3;
            this.labelNonPasswordWarning.Text = "Non password warning";
            // 
            // buttonNonPasswordConfig
            // 
            this.buttonNonPasswordConfig.AutoSize = true;
            this.buttonNonPasswordConfig.Location = new Point(363, 205);
            this.buttonNonPasswordConfig.Name = "buttonNonPasswordConfig";
            this.buttonNonPasswordConfig.Size = new Size(100, 23);
            this.buttonNonPasswordConfig.TabIndex = 2;
            this.buttonNonPasswordConfig.Text = "Apply";
            this.buttonNonPasswordConfig.UseVisualStyleBackColor = true;
            this.buttonNonPasswordConfig.Click += new EventHandler(this.buttonNonPasswordConfig_Click);
            // 
            // labelSharedWarning
            // 
            this.labelSharedWarning.AutoSize = true;
            this.labelSharedWarning.Location = new Point(470, 41);
            this.labelSharedWarning.Name = "labelSharedWarning";
            this.labelSharedWarning.Size = new Size(35, 12);
            this.labelSharedWarning.TabIndex = 11;
            this.labelSharedWarning.Text = "label5";
            this.labelSharedWarning.Visible = false;
            // 
            // groupBoxShared
            // 
            this.groupBoxShared.Controls.Add(this.radioButtonSharedON);
            this.groupBoxShared.Controls.Add(this.radioButtonSharedOFF);
            this.groupBoxShared.Location = new Point(21, 19);
            this.groupBoxShared.Name = "groupBoxShared";
            this.groupBoxShared.Size = new Size(343, 45);
            this.groupBoxShared.TabIndex = 9;
            this.groupBoxShared.TabStop = false;
            this.groupBoxShared.Text = "Windows Firewal Limitation";
            // 
            // radioButtonSharedON
            // 
            this.radioButtonSharedON.AutoSize = true;
            this.radioButtonSharedON.Location = new Point(12, 18);
            this.radioButtonSharedON.Name = "radioButtonSharedON";
            this.radioButtonSharedON.Size = new Size(42, 16);
            this.radioButtonSharedON.TabIndex = 8;
            this.radioButtonSharedON.TabStop = true;
            this.radioButtonSharedON.Text = "Yes";
            this.radioButtonSharedON.UseVisualStyleBackColor = true;
            // 
            // radioButtonSharedOFF
            // 
            this.radioButtonSharedOFF.AutoSize = true;
            this.radioButtonSharedOFF.ImeMode = ImeMode.NoControl;
            this.radioButtonSharedOFF.Location = new Point(73, 18);
            this.radioButtonSharedOFF.Name = "radioButtonSharedOFF";
            this.radioButtonSharedOFF.Size = new Size(37, 16);
            this.radioButtonSharedOFF.TabIndex = 7;
            this.radioButtonSharedOFF.TabStop = true;
            this.radioButtonSharedOFF.Text = "No";
            this.radioButtonSharedOFF.UseVisualStyleBackColor = true;
            // 
            // labelGroupName
            // 
            this.labelGroupName.AutoSize = true;
            this.labelGroupName.Location = new Point(404, 21);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new Size(35, 12);
            this.labelGroupName.TabIndex = 3;
            this.labelGroupName.Text = "label4";
            this.labelGroupName.Visible = false;
            // 
            // labelLoginUserName
            // 
            this.labelLoginUserName.AutoSize = true;
            this.labelLoginUserName.Location = new Point(404, 40);
            this.labelLoginUserName.Name = "labelLoginUserName";
            this.labelLoginUserName.Size = new Size(35, 12);
            this.labelLoginUserName.TabIndex = 5;
            this.labelLoginUserName.Text = "label5";
            this.labelLoginUserName.Visible = false;
            // 
            // labelUserCaption
            // 
            this.labelUserCaption.AutoSize = true;
            this.labelUserCaption.Location = new Point(303, 40);
            this.labelUserCaption.Name = "labelUserCaption";
            this.labelUserCaption.Size = new Size(63, 12);
            this.labelUserCaption.TabIndex = 4;
            this.labelUserCaption.Text = "ユーザー名：";
            this.labelUserCaption.Visible = false;
            // 
            // groupBoxGroup
            // 
            this.groupBoxGroup.Controls.Add(this.radioButtonWork);
            this.groupBoxGroup.Controls.Add(this.radioButtonDomain);
            this.groupBoxGroup.Location = new Point(35, 511);
            this.groupBoxGroup.Name = "groupBoxGroup";
            this.groupBoxGroup.Size = new Size(198, 48);
            this.groupBoxGroup.TabIndex = 10;
            this.groupBoxGroup.TabStop = false;
            this.groupBoxGroup.Text = "Group";
            this.groupBoxGroup.Visible = false;
            // 
            // radioButtonWork
            // 
            this.radioButtonWork.AutoSize = true;
            this.radioButtonWork.Enabled = false;
            this.radioButtonWork.Location = new Point(90, 24);
            this.radioButtonWork.Name = "radioButtonWork";
            this.radioButtonWork.Size = new Size(78, 16);
            this.radioButtonWork.TabIndex = 1;
            this.radioButtonWork.TabStop = true;
            this.radioButtonWork.Text = "WorkGroup";
            this.radioButtonWork.UseVisualStyleBackColor = true;
            // 
            // radioButtonDomain
            // 
            this.radioButtonDomain.AutoSize = true;
            this.radioButtonDomain.Enabled = false;
            this.radioButtonDomain.Location = new Point(19, 24);
            this.radioButtonDomain.Name = "radioButtonDomain";
            this.radioButtonDomain.Size = new Size(61, 16);
            this.radioButtonDomain.TabIndex = 0;
            this.radioButtonDomain.TabStop = true;
            this.radioButtonDomain.Text = "Domain";
            this.radioButtonDomain.UseVisualStyleBackColor = true;
            // 
            // buttonEnter
            // 
            this.buttonEnter.ImeMode = ImeMode.NoControl;
            this.buttonEnter.Location = new Point(337, 518);
            this.buttonEnter.Name = "buttonEnter";
            this.buttonEnter.Size = new Size(91, 35);
            this.buttonEnter.TabIndex = 8;
            this.buttonEnter.Text = "OK";
            this.buttonEnter.UseVisualStyleBackColor = true;
            this.buttonEnter.Click += new EventHandler(this.buttonEnter_Click);
            // 
            // FormSetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(535, 597);
            this.Controls.Add(this.buttonEnter);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxGroup);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetup";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Security Settings";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBoxMessage.ResumeLayout(false);
            this.groupBoxPasswordDisabled.ResumeLayout(false);
            this.groupBoxPasswordDisabled.PerformLayout();
            this.groupBoxShared.ResumeLayout(false);
            this.groupBoxShared.PerformLayout();
            this.groupBoxGroup.ResumeLayout(false);
            this.groupBoxGroup.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
