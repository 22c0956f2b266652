/*
 * Collects facts about the local computer and shows them as aligned text lines in a rich text box
 * on a dialog: computer name, the preferred network adapter's addresses and DHCP state, domain or
 * workgroup, logon user, SMB and firewall state, and the first WINS and DNS servers. A single form
 * instance is kept in a static field; GetFormPCInfo creates it on first use and re-runs GetPCInfo
 * on every call, so callers always get freshly queried values. GetPCInfo pulls data from WMI
 * through WmiManager, from PowerShell through executePowerShell and getParameterSetting, and from
 * NetworkInterface through getServerAddress. Each value is stored in a property with a private
 * setter and appended to one StringBuilder. Setting ComputerName or WorkGroup also recomputes
 * FullComputerName.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using log4net;

using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// パソコン情報表示フォーム
    /// </summary>
    public partial class FormPCInfo : Form
    {
        /// <summary>ログ出力用インスタンス</summary>
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>パソコン情報コンポーネントオブジェクト</summary>
        /// <remarks>※最優先に初期化すること</remarks>
        private static FormPCInfo instance = null;

        /// <summary>パソコン名</summary>
        private  string computerName=string.Empty;
        /// <summary>IPアドレス</summary>
        private  string ipAddress=string.Empty;
        /// <summary>サブネットマスク</summary>
        private  string subnetMask=string.Empty;
        /// <summary>ゲートウェイ</summary>
        private  string gateWay=string.Empty;

        //---------------------------------↓2016/12/12 Addition.----------------------------------
        /// <summary>DHCP</summary>
        private  string fDHCP=string.Empty;
        /// <summary>FullPC名.DomainName</summary>
        private  string fullComputerName=string.Empty;
        /// <summary>WorkGroup</summary>
        private  string workGroup=string.Empty;
        /// <summary>LogonUserName</summary>
        private  string logonUserName = string.Empty;
        /// <summary>SMBの状態</summary>
        private  string fSMB = string.Empty;
        /// <summary>FireWallの状態</summary>
        private  string statusFireWall = string.Empty;
        //---------------------------------↑--------------------------------------------------



        /// <summary>
        /// コンストラクタ
        /// </summary>
        private FormPCInfo()
        {
            // InitializeComponent must run first, because GetAllControls walks the control tree it
            // builds before the fonts are reset. The constructor is private, so GetFormPCInfo is
            // the only way to get an instance.
            InitializeComponent();

            //コントロールの再起的な取得
            Control[] c = CreateFolderUtil.GetAllControls(this);

            //コントロールのフォント再設定
            CreateFolderUtil.ResetFontToControl(this.GetType().Name, c);

            // The localized resource strings replace the title and button text set by the
            // designer, so this has to stay after InitializeComponent.
            this.Text = CreateFolder.Properties.Resources.ITEM_COMPUTER_ENVIRONMENTS;
            buttonClose.Text = CreateFolder.Properties.Resources.ITEM_BUTTON_BACK;
        }
        /// <summary>
        /// パソコン情報コンポーネントのオブジェクトを取得する
        /// </summary>
        /// <returns>パソコン情報オブジェクト</returns>
        public static FormPCInfo GetFormPCInfo()
        {
            LOG.Debug(string.Format("{0}：start",MethodBase.GetCurrentMethod().Name));

            // The form is created only on the first call and reused afterwards, together with its
            // controls and property values.
            if (instance == null)
            {
                instance = new FormPCInfo();
            }
            //プロパティ情報を更新
            instance.GetPCInfo();

            LOG.Debug(string.Format("{0}：end",MethodBase.GetCurrentMethod().Name));
            // GetPCInfo has already run by this point, so the returned form shows values queried
            // during this call.
            return instance;
        }

        /// <summary>
        /// PC情報を取得する
        /// </summary>
        private void GetPCInfo()
        {
            LOG.Debug(string.Format("{0}：start",MethodBase.GetCurrentMethod().Name));

            // The box is cleared at the start; all text is built in sb and assigned in one step at
            // the end.
            richTextBoxPCInfo.Text = string.Empty;
            StringBuilder sb = new StringBuilder();

            // For each Win32_OperatingSystem row, a missing CSName becomes an empty string. The
            // ComputerName setter then rebuilds FullComputerName with the WorkGroup value held at
            // that moment. On the first call that value is empty; on later calls it is the value
            // from the previous run.
            foreach(var mc in WmiManager.WMIGetter("SELECT * FROM Win32_OperatingSystem"))
            {
                //PC名称を取得する
                ComputerName = (mc["CSName"] ?? string.Empty).ToString();
                sb.AppendFormat(CreateFolder.Properties.Resources.TXT_PC_INFO_01 + "\t\t\t : {0}\n", ComputerName);
            }

            var networkSettings = WmiManager.WMIGetter("SELECT * FROM Win32_NetworkAdapterConfiguration");

            // minMetric starts at uint.MaxValue, and a missing IPConnectionMetric is compared as
            // uint.MaxValue, so an adapter without a metric can never be chosen. A block is
            // printed each time an adapter has a strictly lower metric than every earlier one.
            // Example: metrics 35, 0, 30 in that order print the 35 block, then the 0 block tagged
            // [2]; 30 is skipped. The properties end up holding the metric-0 adapter's values.
            uint minMetric = uint.MaxValue;
            int ipAdapters = 0;
            foreach(ManagementObject adapterConfig in networkSettings)
            {
                //接続の優先順に並んでいるので、最優先にあるものを選択する
                //	(IPConnectionMetric="0")　　【有線LAN　ETHERNET / 無線LAN WIRELESS】
                //	(IPConnectionMetric="30")	【Tethering/USBネットワーク】
                //	(IPConnectionMetric="35")	【HNS（ホストネットワークサージス）】
                if ((uint)(adapterConfig["IPConnectionMetric"] ?? uint.MaxValue) < minMetric)
                {
                    // The null check above has already passed for this adapter, so the value is
                    // unboxed directly as uint.
                    minMetric = (uint)adapterConfig["IPConnectionMetric"];
                    //IPアドレスを取得する
                    IPAddress = GetArrayItem(adapterConfig["IPAddress"],0);
                    //サブネットマスクを取得する
                    SubNetMask = GetArrayItem(adapterConfig["IPSubnet"], 0);
                    //ゲートウェイを取得する
                    GateWay = GetArrayItem(adapterConfig["DefaultIPGateway"], 0);
                    //MACアドレスのサンプル
                    Console.WriteLine("MACAddr = " + adapterConfig["MACAddress"]);

                    //DHCP有効性を取得する
                    if((adapterConfig["DHCPEnabled"] ?? string.Empty).ToString().Equals("True"))
                    {
                        // DHCPEnabled is compared through its string form with "True". Any other
                        // value, including a missing one (which becomes an empty string), gives
                        // DISABLED.
                        DHCP=CreateFolder.Properties.Resources.ENABLED;
                    }
                    else
                    {
                        DHCP=CreateFolder.Properties.Resources.DISABLED;
                    }
                
                    // ipAdapters counts the blocks printed so far, not the adapters examined.
                    ipAdapters++;

                    // The first block gets three spaces after each label, and later ones get
                    // "[2]", "[3]" and so on, so repeated blocks can be told apart.
                    String ipAdap = ipAdapters > 1 ? "[" + ipAdapters.ToString() + "]" : "   ";
                    sb.AppendFormat(CreateFolder.Properties.Resources.TXT_MACHINE_INFO_03_13 + "{0}\t\t\t : {1}\n", ipAdap, IPAddress);
                    sb.AppendFormat(CreateFolder.Properties.Resources.TXT_MACHINE_INFO_04_13 + "{0}\t\t\t : {1}\n", ipAdap, SubNetMask);
                    sb.AppendFormat(CreateFolder.Properties.Resources.TXT_MACHINE_INFO_05_13 + "{0}\t\t\t : {1}\n", ipAdap, GateWay);
                    sb.AppendFormat(CreateFolder.Properties.Resources.TXT_PC_INFO_05 + "{0}\t\t\t\t : {1}\n", ipAdap, DHCP);
                }
            }

            // The lines below run once per Win32_ComputerSystem row, and each run appends three
            // more lines.
            foreach(var mc in WmiManager.WMIGetter("SELECT * FROM Win32_ComputerSystem"))
            {
                //Domein参加
                object domain = mc["Domain"];
                //WorkGroup
                object workgroup = mc["Workgroup"];
                // Domain takes priority over Workgroup, and an empty string is used when both are
                // null. Setting WorkGroup rebuilds FullComputerName using the ComputerName found
                // above.
                WorkGroup = ((domain ?? workgroup) ?? string.Empty).ToString();

                //Logon名
                LogonUserName = WmiManager.GetUserName() ?? string.Empty;

                //USER.DOMAIN
                string fullPcName = domain != null ? ComputerName + "." + WorkGroup : ComputerName;
                // The displayed full name appends the group only when Domain is non-null;
                // otherwise it is the bare computer name. This differs from the FullComputerName
                // property, which always joins the two with a dot.
                sb.AppendFormat(CreateFolder.Properties.Resources.TXT_PC_INFO_06 + "\t\t : {0}\n", fullPcName);
                sb.AppendFormat(CreateFolder.Properties.Resources.ITEM_GROUP_NAME + "\t\t\t : {0}\n", WorkGroup);
                sb.AppendFormat(CreateFolder.Properties.Resources.TXT_PC_INFO_08 + "\t\t\t : {0}\n", LogonUserName);
                
            }

            //SMB
            SMB = GetSMBStatus();

            //FireWall
            StatusFireWall = GetStatusFireWall();

            // SMB and firewall state are stored in properties before these lines are written. WINS
            // and DNS are looked up again here and are not kept in any property.
            sb.AppendFormat("{0}\t\t : {1}\n", CreateFolder.Properties.Resources.TXT_PC_INFO_09,SMB);
            sb.AppendFormat("{0}\t\t : {1}\n", CreateFolder.Properties.Resources.TXT_MACHINE_INFO_10_13, getServerAddress(ServerType.WINS));
            sb.AppendFormat("{0}\t\t : {1}\n", CreateFolder.Properties.Resources.TXT_MACHINE_INFO_13_13, getServerAddress(ServerType.DNS));
            sb.AppendFormat("{0}\t : {1}\n", CreateFolder.Properties.Resources.TXT_PC_INFO_12, StatusFireWall);
        

            // The box is assigned only once, so the text appears all at once.
            richTextBoxPCInfo.Text = sb.ToString();

            LOG.Debug(string.Format("{0}：end", MethodBase.GetCurrentMethod().Name));
        }

        /// <summary>
        /// string型配列の取得
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string GetArrayItem(object obj, int index)
        {
            // WMI array properties arrive typed as object. A null value or an index past the end
            // gives an empty string; for example, a one-element array with index 1 returns empty.
            if (obj == null)
            {
                return string.Empty;
            }

            string[] arr = obj as string[];
            if (arr.Count() <= index)
            {
                return string.Empty;
            }

            return arr[index];
        }

        /// <summary>
        /// FireWallの状態を取得する
        /// </summary>
        /// <returns></returns>
        private string GetStatusFireWall()
        {
            // FormSetup is created here only to call its getPortState for inbound TCP port 445.
            // false maps to the DO_NOT resource and true maps to DO_DO.
            FormSetup formSetup = new FormSetup();

            if (!formSetup.getPortState(Microsoft.TeamFoundation.Build.Common.NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN, 445, Microsoft.TeamFoundation.Common.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP))
            {
                return CreateFolder.Properties.Resources.DO_NOT;
            }
            else
            {
                return CreateFolder.Properties.Resources.DO_DO;
            }
        }

        /// <summary>
        /// SMB機能の有効性
        /// </summary>
        /// <returns>"SMBv1：XXX | SMBv2/SMBv3：XXX"</returns>
        private string GetSMBStatus()
        {
            // The OS version picks the query method. Version 6.1 reads the LanmanServer Parameters
            // registry values through PowerShell. Versions 6.2, 6.3 and major 10 ask
            // Get-SmbServerConfiguration. Any other version skips both, so v1 and v2 keep their
            // DISABLED defaults.
            var os = System.Environment.OSVersion;
            string resultMsg = string.Empty;

            //デフォルト
            string v1 = Resources.DISABLED;
            string v2 = Resources.DISABLED;

            if (os.Version.Major == 6 && os.Version.Minor == 1)
            {
                //Windows7と8はPowerShellの機能が異なる
                LOG.DebugFormat("{0}：Use Windows7 method.",MethodBase.GetCurrentMethod().Name); 

                //SMBv1
                //PowerShell -Command Get-Item HKLM:\SYSTEM\CurrentControlSet\Services\LanmanServer\Parameters | ForEach-Object { Get-ItemProperty $_.pspath }
                LOG.DebugFormat("Get-Item HKLM:\\SYSTEM\\CurrentControlSet\\Services\\LanmanServer\\Parameters | ForEach-Object {{Get-ItemProperty $_.pspath}}"); 
                resultMsg = executePowerShell("Get-Item HKLM:\\SYSTEM\\CurrentControlSet\\Services\\LanmanServer\\Parameters | ForEach-Object {Get-ItemProperty $_.pspath}");
                LOG.DebugFormat("{0}：results-SMB1 :{1}",MethodBase.GetCurrentMethod().Name,resultMsg); 
                Console.WriteLine(resultMsg);
                string parameterValue = getParameterSetting("SMB1", resultMsg);
                // When the SMB1 line is absent from the output, getParameterSetting returns empty,
                // which counts as enabled. Example: "0" gives DISABLED and "1" gives ENABLED.
                v1 = string.IsNullOrEmpty(parameterValue) || parameterValue.Equals("1") ? Resources.ENABLED : Resources.DISABLED;  //未設定（省略値）は1

                //SMBv2/SMBv3
                //PowerShell -Command Get-ItemProperty HKLM:\SYSTEM\CurrentControlSet\Services\LanmanServer\Parameters | ForEach-Object { Get-ItemProperty $_.pspath }
                LOG.DebugFormat("Get-ItemProperty HKLM:\\SYSTEM\\CurrentControlSet\\Services\\LanmanServer\\Parameters | ForEach-Object {{Get-ItemProperty $_.pspath}}"); 
                // The second command reads the same registry key and is parsed for the SMB2 line,
                // using the same empty-or-"1" rule.
                resultMsg = executePowerShell("Get-ItemProperty HKLM:\\SYSTEM\\CurrentControlSet\\Services\\LanmanServer\\Parameters | ForEach-Object {Get-ItemProperty $_.pspath}");
                LOG.DebugFormat("{0}：results-SMB2 :{1}",MethodBase.GetCurrentMethod().Name,resultMsg); 
                Console.WriteLine(resultMsg);
                parameterValue = getParameterSetting("SMB2", resultMsg);
                v2 = string.IsNullOrEmpty(parameterValue) || parameterValue.Equals("1") ? Resources.ENABLED : Resources.DISABLED;  //未設定（省略値）は1
            }
            else if ((os.Version.Major == 6 && (os.Version.Minor == 2 || os.Version.Minor == 3)) || os.Version.Major == 10)
            {
                //Windows8/8.1/10
                LOG.DebugFormat("{0}：Use Windows8.1/10 method.",MethodBase.GetCurrentMethod().Name); 

                //SMB v1
                LOG.DebugFormat("Get-SmbServerConfiguration | Select EnableSMB1Protocol"); 
                resultMsg = executePowerShell("Get-SmbServerConfiguration | Select EnableSMB1Protocol");
                LOG.DebugFormat("{0}：results-SMB1 :{1}",MethodBase.GetCurrentMethod().Name,resultMsg); 
                Console.WriteLine(resultMsg);
                // The whole output text is searched for "True". Empty output, such as when
                // executePowerShell caught an exception, gives DISABLED.
                v1 = resultMsg.Contains("True") ? Resources.ENABLED : Resources.DISABLED;

                //SMB v2
                LOG.DebugFormat("Get-SmbServerConfiguration | Select EnableSMB2Protocol"); 
                resultMsg = executePowerShell("Get-SmbServerConfiguration | Select EnableSMB2Protocol");
                LOG.DebugFormat("{0}：results-SMB2 :{1}",MethodBase.GetCurrentMethod().Name,resultMsg); 
                Console.WriteLine(resultMsg);
                v2 = resultMsg.Contains("True") ? Resources.ENABLED : Resources.DISABLED;
            }

            //結果
            string result = string.Format("SMBv1:{0} | SMBv2/SMBv3:{1}",v1,v2);
            // The combined result is logged at Info level, while the rest of the method logs at
            // Debug.
            LOG.InfoFormat("{0}：Result: {1}",MethodBase.GetCurrentMethod().Name,result);
            return result;
        }

        /// <summary>
        /// PowerShellコマンド実行
        /// </summary>
        /// <param name="command">PowerShellに渡すコマンド</param>
        /// <returns></returns>
        private string executePowerShell(string command)
        {
            // The command string is passed as PowerShell's arguments and only standard output is
            // captured. If an exception is thrown, it is logged and an empty string is returned,
            // which callers treat as "not found" or "not True".
            Process p = new System.Diagnostics.Process();
            string resultMsg = string.Empty;
            try
            {
                p.StartInfo.FileName = "PowerShell.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardInput = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.Verb = "RunAs";
                p.StartInfo.Arguments = command;

                p.Start();

                // ReadToEnd returns only when PowerShell closes its output stream, so this call
                // blocks until the command has written everything.
                resultMsg = p.StandardOutput.ReadToEnd();
            }
            catch (Exception e)
            {
                LOG.ErrorFormat("{0}：Exception  :{1}",MethodBase.GetCurrentMethod().Name,e.ToString()); 
            }
            finally
            {
                // The Process object is closed in finally, so its resources are released whether
                // or not the start succeeded.
                p.Close();
            }

            return resultMsg;
        }

        /// <summary>
        /// 文字列からパラメータ値をパースして結果を返す
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private string getParameterSetting(string parameterName, string parameters)
        {
            // Parses list-style output of "Name : Value" lines. The text before the first colon is
            // trimmed and compared exactly, so the match is case-sensitive. The last matching line
            // wins, and no match returns an empty string. Example: "SMB1        : 0" gives "0".
            // Only the part between the first and second colon is kept as the value.
            string value = string.Empty;

            //行で分ける
            System.IO.StringReader sr = new System.IO.StringReader(parameters);
            while (true)
            {
                string line = sr.ReadLine();
                if (line == null)
                {
                    break;
                }

                //見つけて取る
                string[] items = line.Split(':');
                if (items[0].Trim().Equals(parameterName))
                {
                    value = items[1].Trim();
                }
            }

            //"1"/"0"が返る
            return value;
        }

        /// <summary>
        /// フルPC名を取得し、プロパティsetに設定する
        /// </summary>
        /// <param name="computerName"></param>
        /// <param name="domainName"></param>
        private void SetFullComputerName(string computerName,string domainName)
        {
            // Always joins with a dot, even if either part is empty; for example, a name of "PC01"
            // with an empty group gives "PC01.".
            FullComputerName = computerName + "." + domainName;
        }


        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The form is only hidden, not closed, so the static instance stays usable for the
            // next GetFormPCInfo call.
            this.Visible = false;
        }

        #region Server情報取得
        //http://stackoverflow.com/questions/941616/how-do-you-get-the-current-dns-servers-of-a-windows-machine-in-c-sharp
        enum ServerType
        {
            DNS,
            WINS,
            GATEWAY,
            /// <summary>
            /// ST_NOSTATE has no case in getServerAddress and falls into its default branch, which
            /// logs an error and leaves the address as "-".
            /// </summary>
            ST_NOSTATE
        };

        /// <summary>
        /// Skips interfaces that are not Up, loopback interfaces and tunnel interfaces, then uses
        /// only the first remaining interface. If that interface has no address of the requested
        /// kind, no other interface is tried and "-" is returned.
        /// </summary>
        private string getServerAddress(ServerType serverType)
        {

            LOG.Debug(string.Format("{0}：start",MethodBase.GetCurrentMethod().Name));

            string serverAddr = string.Empty;

            try
            {
                NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();
                for (int i = 0; i < nis.Length; i++)
                {
                    NetworkInterface ni = nis[i];

                    //立ち上がっていないものは飛ばす
                    if (ni.OperationalStatus != OperationalStatus.Up)
                        continue;

                    //ループバックアダプタは飛ばす
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;

                    //トンネリングアダプタも飛ばす
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                        continue;

                    // Each examined interface's name, description, type, speed and MAC address are
                    // written to the console and to the debug log.
                    Console.WriteLine("接続名:{0}", ni.Name);
                    Console.WriteLine("説明:{0}", ni.Description);
                    Console.WriteLine("種類:{0}", ni.NetworkInterfaceType);
                    Console.WriteLine("速度:{0}", ni.Speed);
                    Console.WriteLine("MAC(物理)アドレス:{0}", ni.GetPhysicalAddress());

                    LOG.DebugFormat("{0}：接続名:{1}",MethodBase.GetCurrentMethod().Name, ni.Name);
                    LOG.DebugFormat("{0}：説明:{1}", MethodBase.GetCurrentMethod().Name, ni.Description);
                    LOG.DebugFormat("{0}：種類:{1}", MethodBase.GetCurrentMethod().Name, ni.NetworkInterfaceType);
                    LOG.DebugFormat("{0}：速度:{1}", MethodBase.GetCurrentMethod().Name, ni.Speed);
                    LOG.DebugFormat("{0}：MAC(物理)アドレス:{1}", MethodBase.GetCurrentMethod().Name, ni.GetPhysicalAddress());

                    //IP情報取得
                    IPInterfaceProperties prop = ni.GetIPProperties();

                    //IPアドレスの取得
                    if (prop == null)
                        break;

                    // Each case takes only the first address in its collection, through the break
                    // inside the foreach. The break after the switch then ends the interface loop.
                    switch (serverType)
                    {
                        case ServerType.DNS:
                            foreach (IPAddress obj in prop.DnsAddresses)
                            {
                                Console.WriteLine("DNS:{0}", obj.ToString());
                                LOG.DebugFormat("{0}：DNS:{1}", MethodBase.GetCurrentMethod().Name, obj.ToString());
                                //PowerShellやコマンドプロンプトで取る場合、一つ目しか返さなかったので一つ目のDNSのアドレスを取得する
                                serverAddr = obj.ToString();
                                break;
                            }
                            break;
                        case ServerType.WINS:
                            foreach (IPAddress obj in prop.WinsServersAddresses)
                            {
                                Console.WriteLine("WINS:{0}", obj.ToString());
                                LOG.DebugFormat("{0}：WINS:{1}", MethodBase.GetCurrentMethod().Name, obj.ToString());
                                //PowerShellやコマンドプロンプトで取る場合、一つ目しか返さなかったので一つ目のWINSのアドレスを取得する
                                serverAddr = obj.ToString();
                                break;
                            }
                            break;
                        case ServerType.GATEWAY:
                            foreach (GatewayIPAddressInformation obj in prop.GatewayAddresses)
                            {
                                Console.WriteLine("GATEWAY:{0}", obj.Address);
                                LOG.DebugFormat("{0}：GATEWAY:{1}", MethodBase.GetCurrentMethod().Name, obj.Address);
                                //PowerShellやコマンドプロンプトで取る場合、一つ目しか返さなかったので一つ目のGATEWAYのアドレスを取得する
                                serverAddr = obj.Address.ToString();
                                break;
                            }
                            break;
                        default:
                            LOG.ErrorFormat("{0}：Parameter Not Found :{1}", MethodBase.GetCurrentMethod().Name, serverType);
                            break;
                    }

                    //最初の有効なアダプタのみを対象とする
                    break;
                }

            }
            catch (Exception ex)
            {
                // After an exception, serverAddr keeps whatever was set before it, and an empty
                // value becomes "-" below.
                LOG.ErrorFormat("{0}：！！！ Server情報取得処理でエラー  \n" + ex.ToString() + "\n*******************************", MethodBase.GetCurrentMethod().Name);
            }

            // An empty result is replaced by "-", so the display column is never blank.
            if (serverAddr.Length < 1)
            {
                serverAddr = "-";
            }
            LOG.DebugFormat("{0}：end serverAddr = {1}", MethodBase.GetCurrentMethod().Name,serverAddr);
            return serverAddr;
        }
        #endregion        
    }
}
