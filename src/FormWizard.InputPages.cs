/*
 * Builds and checks the input pages of a wizard that creates a shared folder and registers it on a
 * network device, and finds those devices on the local network. Device search takes the local IP
 * and its interface mask to compute the subnet broadcast address, sends an SNMP v1 broadcast, and
 * stores matching answers in the static mfpTable through the AgentFound handler. It then turns
 * them into the static machineInfoList shown in two device lists. Each page's Next handler checks
 * its inputs and rejects them by showing a message box and throwing, so a normal return means the
 * page passed. Fields such as ipaddr, hostname, mfpIpAddr and displayedContents are written by
 * several methods here and read by later steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CreateFolder.Properties;
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;
using log4net;

namespace CreateFolder
{
    public partial class FormWizard : Form
    {
        /// <summary>現在行に直前部分の色変更と文字を大きくする</summary>
        private void setProcedureNames(List<string> nameList, Panel panel, int highLightLineNo)
        {
            // lineNo starts at -1, so the first list entry is drawn as the page title. The entries
            // after it are numbered from 0, and that number is compared with highLightLineNo.
            int lineNo = -1;
            int initPosY = PROCEDURE_TITLE_Y_POS;
            int initPosX = PROCEDURE_TITLE_INDENT;

            foreach (string name in nameList)
            {
                Label lblProcName = new Label();
                lblProcName.Text = name;
                // The position is taken before the Y value moves on. The title sits at
                // PROCEDURE_TITLE_Y_POS, the first name PROCEDURE_TITLE_GAP below it, and each
                // later name PROCEDURE_NAME_GAP below the one before.
                Point pos = new Point(initPosX, initPosY);

                float fontSize;
                FontStyle fontStyle;

                if (lineNo < 0)
                {
                    fontSize = 12f;
                    fontStyle = FontStyle.Bold;

                    // 2回目以降のX座標の位置
                    initPosX = PROCEDURE_NAME_INDENT;
                    // プロシージャタイトルの次位置
                    initPosY = initPosY + PROCEDURE_TITLE_GAP;
                }
                else
                {
                    fontSize = 9f;
                    fontStyle = FontStyle.Regular;
                    initPosY = initPosY + PROCEDURE_NAME_GAP;

                    // With highLightLineNo 2, names 0 and 1 are gray, name 2 is bold in blue, and
                    // names from 3 on keep the default color. A negative value leaves every name
                    // in the default color, and a value past the last name turns them all gray.
                    if (lineNo == highLightLineNo)
                    {
                        fontStyle = FontStyle.Bold;
                        lblProcName.ForeColor = Color.FromArgb(0x00, 0x80, 0xC0);
                    }
                    else if (lineNo < highLightLineNo)
                    {
                        lblProcName.ForeColor = Color.Gray;
                    }
                }

                // The title uses 12 pt bold and names use 9 pt, regular or bold, all in the font
                // named by the FONT resource.
                lblProcName.Font = new Font(Properties.Resources.FONT, fontSize, fontStyle);
                lblProcName.AutoSize = true;
                lblProcName.Location = pos;
                // Each entry becomes one new label on the panel, and BringToFront keeps it above
                // controls already there.
                panel.Controls.Add(lblProcName);
                lblProcName.BringToFront();
                lineNo++;
            }
        }
        /// <summary>
        /// OSのバージョン情報を[メジャーバージョンNo.マイナーバージョンNo]形式で返却する
        /// </summary>
        /// <returns></returns>
        private string getWinVersion()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            string result = string.Empty;
            OperatingSystem os = Environment.OSVersion;
            Console.WriteLine(os.ToString());
            Console.WriteLine(os.VersionString);
            Console.WriteLine(os.Version.ToString());
            Console.WriteLine(os.Platform);
            Console.WriteLine(os.Version.Major);
            Console.WriteLine(os.Version.Minor);
            Console.WriteLine(os.Version.Build);
            Console.WriteLine(os.Version.Revision);
            Console.WriteLine(os.ServicePack);
            Console.WriteLine(os.Version.MajorRevision);
            Console.WriteLine(os.Version.MinorRevision);

            // The console lines only echo version fields. The result uses Major and Minor alone,
            // so version 10.0 of any build gives "10.0".
            result = os.Version.Major + "." + os.Version.Minor;

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);

            return result;
        }
        /// <summary>
        /// PCユーザ一覧をコンボボックスに設定し、ログインユーザを選択状態にする
        /// </summary>
        private void setComboBoxPCUserList()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            // The same entries go into all three boxes, two on this form and one on fMain, in the
            // same order. One index therefore selects the same user in each.
            ComboBox[] targetComboBoxArray = new ComboBox[] { cmbP3UserName, cmbTRP7PcUser, fMain.ComboBoxUser };

            try
            {

                // Each account is shown as ParentName followed by Name, the same text that is
                // compared with the login user name below.
                List<UserInfo> uList = UserInfo.GetList("WinNT://" + Environment.MachineName);
                foreach (UserInfo ui in uList)
                {
                    foreach (ComboBox cb in targetComboBoxArray)
                    {
                        cb.Items.Add(ui.ParentName + ui.Name);
                    }
                }
                string currentUser = getLoginUserName();
                Console.Out.WriteLine(currentUser);
                LOG.DebugFormat("{0}：fullUserName = {1}", MethodBase.GetCurrentMethod().Name, currentUser);

                // count ends as the index of the first account equal to the login user, ignoring
                // case. It ends as uList.Count when no account matches.
                int count = 0;
                foreach (UserInfo u in uList)
                {
                    if (currentUser.Equals(u.ParentName + u.Name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        break;
                    }
                    count++;
                }

                // When the login user is not among the accounts it is appended, so index
                // uList.Count points at it. With three accounts and no match, count is 3 and the
                // new fourth item is selected. The index lines up only when each box was empty
                // before this call.
                if (count == uList.Count)
                {
                    foreach (ComboBox cb in targetComboBoxArray)
                    {
                        cb.Items.Add(currentUser);
                    }
                }

                foreach (ComboBox cb in targetComboBoxArray)
                {
                    cb.SelectedIndex = count;
                }

            }
            catch (Exception ex)
            {
                // Any failure shows the fatal message and leaves the boxes with whatever was added
                // before the error; no selection is made.
                MessageBox.Show(Properties.Resources.ERR_MSG_FATAL, Properties.Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.ErrorFormat("{0}：PCユーザ一覧表示でエラー：\n{1}", MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);

        }
        /// <summary>
        /// WmiManager.GetUserNameからユーザ名を取得できない場合は環境変数の内容から「ドメイン名＋\+ユーザ名」を返却する
        /// </summary>
        /// <returns>ドメイン名＋\+ユーザ名</returns>
        private string getLoginUserName()
        {
            // The WMI result is used when it is non-empty. Otherwise the environment gives the
            // domain and the user name joined by a backslash.
            string userName = WmiManager.GetUserName();
            if (string.IsNullOrEmpty(userName))
            {
                userName = Environment.UserDomainName + "\\" + Environment.UserName;
            }
            LOG.DebugFormat("{0}：Login user name=[{1}]", MethodBase.GetCurrentMethod().Name, userName);
            return userName;
        }

        /// <summary>
        /// MFPリストを返す。
        /// MFPを検索する
        /// </summary>
        /// <returns>検出機器リスト</returns>
        public static List<string> GetMFPList()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            // Both collections are static and are cleared first, so each search starts empty; the
            // handler refills mfpTable while Discover runs.
            machineInfoList.Clear();
            mfpTable.Clear();

            // Discovery uses SNMP v1 with the community "public" and waits up to 6000 ms for
            // answers. The loop below runs after Discover returns, so it reads what the handler
            // stored.
            OctetString community = new OctetString("public");
            // GetMFPList reads localBroadcastAddr, so setListBoxMFPList must compute it before
            // calling here; otherwise the previous value, or an unparsable one, is used. Port 161
            // is the standard SNMP agent port.
            IPEndPoint destination = new IPEndPoint(IPAddress.Parse(localBroadcastAddr), 161);
            Discoverer disc = new Discoverer();
            disc.AgentFound += DiscovererAgentFound;
            disc.Discover(VersionCode.V1, destination, community, 6000);
            // mfpTableの機器を機器情報一覧に表示する
            foreach (string key in mfpTable.Keys)
            {
                string machineInfoName = string.Empty;
                string machineIpAddress = key.Substring(0, key.IndexOf(":"));
                string[] mfpInfoArray = mfpTable[key].ToString().Split(' ');
                // The first four space-separated words of the device description form the display
                // name, each with a leading space: "A B C D E" gives " A B C D". A description
                // with fewer words uses all of them.
                for (int i = 0; i < mfpInfoArray.Count() && i <= 3; i++)
                {
                    machineInfoName = machineInfoName + " " + mfpInfoArray[i];
                }
                // Devices whose name contains this string are left out of the list.
                if (machineInfoName.Contains("IPSiO"))
                    continue;

                machineInfoList.Add(string.Format("{0}  ({1})", machineInfoName, machineIpAddress));
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            // The static list itself is returned, the same object that setListBoxMFPList passes to
            // both device controls.
            return machineInfoList;
        }

        /// <summary>
        /// 機器情報一覧表示
        /// </summary>
        private void setListBoxMFPList()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            try
            {
                // ステップ判別表示されたMフレーム機器のテキストをクリアする
                machineSelectControl.initialize();

                // IPアドレスと本機名置換え用。
                mfpIpAddr = string.Empty;

                // ステップ判別表示されたMフレーム 機器の文字列。IPアドレスを追加した形式。
                this.displayedContents = string.Empty;

                // The local address from fMain is the one the mask search below has to match.
                this.ipaddr = fMain.getIPAddress();
                //ローカル IP にマッチするサブネットマスクを検出
                string localSubNetMask = string.Empty;
                // Only interfaces that are up and are neither loopback nor tunnel are searched.
                // The first unicast address whose text equals ipaddr gives the mask and ends both
                // loops.
                foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if ((ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up) &&
                        (ni.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback) &&
                        (ni.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Tunnel))
                    {
                        System.Net.NetworkInformation.IPInterfaceProperties ipProps = ni.GetIPProperties();
                        if (ipProps != null)
                        {
                            foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ipInfo in ipProps.UnicastAddresses)
                            {
                                if (string.Equals(ipInfo.Address.ToString(), ipaddr))
                                {
                                    localSubNetMask = ipInfo.IPv4Mask.ToString();
                                    break;
                                }
                            }
                            if (!string.IsNullOrEmpty(localSubNetMask))
                            {
                                break;
                            }
                        }
                    }
                }

                //ローカル IP と NOT(サブネットマスク) の OR の演算結果が、ブロードキャスト アドレス
                string[] ipArray = ipaddr.Split('.');
                // If no interface matched, localSubNetMask is empty. Parsing its only part then
                // fails, and the catch below shows the fatal message without any search.
                string[] subNetMaskArray = localSubNetMask.Split('.');
                byte[] broadCastAddrArray = new byte[4];
                for (int i = 0; i < ipArray.Length; i++)
                {
                    broadCastAddrArray[i] = (byte)(Byte.Parse(ipArray[i]) | ~Byte.Parse(subNetMaskArray[i]));
                }

                localBroadcastAddr = string.Format("{0}.{1}.{2}.{3}", broadCastAddrArray[0], broadCastAddrArray[1], broadCastAddrArray[2], broadCastAddrArray[3]);

                // Both device controls receive the same list object that GetMFPList has just
                // refilled.
                GetMFPList();
                machineSelectControl.setMachineList(machineInfoList);
                machineSelectControlTRP2.setMachineList(machineInfoList);
            }
            catch (Exception ex)
            {
                // A failure in the address, mask or discovery steps ends here. The device lists
                // are then not refilled, though the selection text was already cleared above.
                MessageBox.Show(Properties.Resources.ERR_MSG_FATAL, Properties.Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.ErrorFormat("{0}：機器情報一覧表示でエラー：\n{1}", MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// SNMP受信イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DiscovererAgentFound(object sender, AgentFoundEventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            // e.Agent is the answering endpoint, so ipAddress holds the "address:port" form that
            // GetMFPList later splits at the colon.
            string ipAddress = e.Agent.ToString();
            System.Console.WriteLine("{0} announces {1}", e.Agent, e.Variable == null ? "it supports v3" : e.Variable.Data.ToString());
            // The console text treats a null Variable as an agent answering only for v3. Such
            // agents are logged and never recorded.
            if (e.Variable != null)
            {
                string deviceName = e.Variable.Data.ToString();
                LOG.DebugFormat("{0}：AgentGet：{1} {2}", MethodBase.GetCurrentMethod().Name, ipAddress, deviceName);

                // Only agents whose description contains "RALVIRIX" are recorded. The ContainsKey
                // check keeps a repeated answer from the same endpoint from making Add throw on a
                // duplicate key.
                if ((deviceName.IndexOf("RALVIRIX") >= 0) && (!mfpTable.ContainsKey(ipAddress)))
                {
                    // The whole description is stored as the value; GetMFPList shortens it later.
                    mfpTable.Add(ipAddress, deviceName);
                }
            }
            else
            {
                LOG.DebugFormat("AgentGet：{0} e.Variable is null", ipAddress);
            }
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }


        /// <summary>
        /// ネットワーク情報を判別して戻す
        /// 同一ネットワーク内の場合:ホスト名
        /// それ以外の場合:IPアドレス
        /// </summary>
        /// <param name="pMachineInfo">機器のIPアドレス</param>
        /// <returns>ネットワーク情報</returns>
        private string getHostInfo(string pMachineInfo)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            // Both fields are reset first, so a failed lookup leaves them empty instead of holding
            // values from an earlier step.
            string rhostName = string.Empty;
            this.ipaddr = string.Empty;
            this.hostname = string.Empty;
            try
            {
                // If GetHostName succeeds but a later step throws, hostname is set while ipaddr
                // stays empty. The method then returns an empty string.
                this.hostname = Dns.GetHostName();
                IPHostEntry ipEntry = Dns.GetHostEntry(this.hostname);

                // ローカルのIPアドレスを取得
                this.ipaddr = fMain.getIPAddress();

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                LOG.ErrorFormat("{0}：！！！ ネットワーク情報取得中にエラー  \n" + e.ToString()
                    + "\n*******************************", MethodBase.GetCurrentMethod().Name);
            }

            if (this.hostname != string.Empty)
            {
                string machineIp = pMachineInfo;
                if (this.ipaddr != string.Empty)
                {
                    int pos_tmp = machineIp.LastIndexOf('.');
                    int pos_my = ipaddr.LastIndexOf('.');

                    if (pos_tmp > 0 && machineIp.Substring(0, pos_tmp).Equals(ipaddr.Substring(0, pos_my)))
                    {
                        //同一ネットワーク内
                        rhostName = this.hostname;
                    }
                    else if (this.ipaddr != string.Empty)
                    {
                        //ネットワーク情報取得（別ドメイン）
                        rhostName = this.ipaddr;
                    }
                }
            }
            else if (this.ipaddr != string.Empty)
            {
                //ネットワーク情報取得
                rhostName = this.ipaddr;
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);

            return rhostName;
        }

        /// <summary>
        /// Host name of a device address by reverse DNS lookup
        /// </summary>
        /// <param name="ip">Device IP address</param>
        /// <returns>Host name, or an empty string when the address has none</returns>
        internal static string GetHostNameFromIP(string ip)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            string hostName = string.Empty;
            try
            {
                // IPAddress.Parse throws on text that is not an address. That and a failed lookup
                // both end in the catch and leave the result empty.
                hostName = Dns.GetHostEntry(IPAddress.Parse(ip)).HostName;
            }
            catch (Exception ex)
            {
                LOG.InfoFormat("{0}：no host name for {1}: {2}", MethodBase.GetCurrentMethod().Name, ip, ex.Message);
            }
            // Some resolvers answer the address itself when it has no name.
            if (hostName == ip)
            {
                hostName = string.Empty;
            }
            LOG.DebugFormat("{0}：end [{1}]", MethodBase.GetCurrentMethod().Name, hostName);
            return hostName;
        }

        /// <summary>
        /// 出力先フォルダパス一覧設定
        /// </summary>
        private void setCmbBoxP4Path()
        {
            // The fields are cleared and refilled from fMain and DNS, so later steps read the
            // values set here.
            this.ipaddr = string.Empty;
            this.hostname = string.Empty;

            string folderName;

            cmbP4FolderPath.Items.Clear();
            // The folder name comes from the new-name box when creating a folder, and from the
            // existing-folder combo box otherwise.
            folderName = createNewFolderRadioButton.Checked ? textBoxFolderName.Text : cmbP2Folder.Text;

            // IPアドレスでのパスを設定する
            this.ipaddr = fMain.getIPAddress();
            cmbP4FolderPath.Items.Add(@"\\" + this.ipaddr + @"\" + folderName);

            // 端末名でのパスを設定する
            this.hostname = Dns.GetHostName();
            cmbP4FolderPath.Items.Add(@"\\" + this.hostname + @"\" + folderName);

            // 出力先を第一候補に設定
            cmbP4FolderPath.SelectedIndex = 0;
        }

        /// <summary>
        /// Lets the user pick a folder for the given box, starting from the path inside the box's
        /// current text, or the desktop when that path does not exist. Cancelling returns without
        /// changing the box.
        /// </summary>
        private void setSelectFolder(TextBox textbox)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            LOG.InfoFormat("{0}：フォルダ選択ボタン押下\n", MethodBase.GetCurrentMethod().Name);

            // フォルダパスから直前選択したフォルダパスを取得
            var strSelectPath = getPathFromWindowsName(textbox.Text);

            // 取得したフォルダパスの存在チェック
            if (!Directory.Exists(strSelectPath))
            {
                // デフォルトはデスクトップ
                strSelectPath = CreateFolderUtil.getDesktopDirectory();
            }

            FolderBrowserDialog folderBrowser = new FolderBrowserDialog { SelectedPath = strSelectPath, Description = Properties.Resources.SELECT_DEST_SHARE_FOLDER, ShowNewFolderButton = false };

            if (folderBrowser.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The box keeps the display form from CreateFolderUtil rather than the raw path. The
            // font and black color are set because the box may still show its initial-text style.
            textbox.Text = CreateFolderUtil.getWindowsFolderName(folderBrowser.SelectedPath);
            textbox.Font = new Font(Properties.Resources.FONT, 9f, FontStyle.Regular);
            textbox.ForeColor = System.Drawing.Color.Black;

            LOG.InfoFormat("{0}：end フォルダ選択結果:{1}, 表示名：{2}\n", MethodBase.GetCurrentMethod().Name, folderBrowser.SelectedPath, textbox.Text);
        }

        /// <summary>
        /// フォルダ選択ボタンイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonSelectFolder_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            // Only the new-folder path box uses this button.
            setSelectFolder(textBoxFolderPath);
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// フォルダ名からフォルダパスを取得する
        /// </summary>
        /// <param name="name">フォルダ名</param>
        /// <returns>フォルダパス</returns>
        private string getPathFromWindowsName(string name)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            string pathForCommand = string.Empty;
            // Splitting at both parentheses gives three or more parts when the text holds a pair:
            // "Docs (C:\Docs)" gives "Docs ", "C:\Docs" and "", and path[1] is returned. Text with
            // no parentheses, or only one, is returned unchanged.
            String[] path = name.Split('(', ')');

            // 文字に括弧がある場合は()内を抜粋、括弧がないときは入力内容そのまま
            pathForCommand = path.Length > 2 ? path[1] : name;

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            return pathForCommand;
        }

        /// <summary>
        /// Shows the Next button of the chosen job (register or troubleshoot)
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void radioButtonCreateFolder_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two Next buttons is visible and enabled at a time, chosen by this
            // radio button.
            bool createFolder = radioButtonCreateFolder.Checked;
            btnP1Next.Enabled = btnP1Next.Visible = createFolder;
            btnP1TRNext.Enabled = btnP1TRNext.Visible = !createFolder;
        }

        /// <summary>
        /// Switches between a new folder and an existing shared folder
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void createNewFolderRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            bool createNew = createNewFolderRadioButton.Checked;
            // The name, path and browse controls follow the new-folder choice, and the
            // existing-folder controls follow the opposite one.
            labelP2_FolderName.Enabled = textBoxFolderName.Enabled = createNew;
            labelP2_FolderPath.Enabled = textBoxFolderPath.Enabled = buttonSelectFolder.Enabled = createNew;
            labelP2_Folder.Enabled = labelP2_selectFolder.Enabled = cmbP2Folder.Enabled = !createNew;
            if (!createNew)
            {
                // The existing-folder list is refilled each time that mode is chosen, not only the
                // first time.
                fs.setComboBoxFolderList(cmbP2Folder);
            }
        }

        private void textBoxFolderName_Enter(object sender, EventArgs e)
        {
            // The initial text passed here is the same resource that checkFolderSetting treats as
            // no input. false is passed for ordinary boxes and true for the password boxes.
            FormAddressBookSetting.textBox_EnterCommon(textBoxFolderName, Properties.Resources.TXT_P2_INITIAL_001, false);
        }

        private void textBoxFolderName_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textBoxFolderName, Properties.Resources.TXT_P2_INITIAL_001, false);
        }

        private void textBoxFolderPath_Enter(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_EnterCommon(textBoxFolderPath, Properties.Resources.TXT_P2_INITIAL_002, false);
        }

        private void textBoxFolderPath_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textBoxFolderPath, Properties.Resources.TXT_P2_INITIAL_002, false);
        }

        /// <summary>
        /// 入力画面の共有フォルダパスより共有名チェックして
        /// 共有フォルダ参照ダイアログから「次へ」ボタン押下
        /// </summary>
        /// <param name="sender">押下ボタン</param>
        /// <param name="e">イベント引数</param>
        private void btnP2Next_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);

            checkFolderSetting(createNewFolderRadioButton.Checked, textBoxFolderName.Text, textBoxFolderPath.Text, cmbP2Folder.Text);

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
        }

        /// <summary>
        /// Whether Windows accepts the name as a folder name: no invalid characters, no reserved
        /// device name, no trailing dot or space
        /// </summary>
        /// <param name="name">Folder name</param>
        /// <returns>true when the name can be used</returns>
        private bool IsSafePath(string name)
        {
            // The Windows characters are listed here; Path.GetInvalidFileNameChars gives the local
            // file system's own set.
            if (name.IndexOfAny("\"<>|:*?\\/".ToCharArray()) >= 0 || name.Any(c => c < ' ')
                || name.EndsWith(".") || name.EndsWith(" "))
            {
                // A character below a space, such as a tab, also fails, as do names like "report."
                // and "report ".
                return false;
            }
            // A reserved device word is rejected only when it is the whole name or is followed by
            // a dot. "CON" and "con.txt" fail, while "CONSOLE" and "COM0" pass.
            return !System.Text.RegularExpressions.Regex.IsMatch(name, @"^(CON|PRN|AUX|NUL|COM[1-9]|LPT[1-9])(\..*)?$",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Checks the folder page. Each failed check shows its message and throws, so the caller
        /// sees an exception on rejection and a normal return on success; the finally restores the
        /// cursor on both paths.
        /// </summary>
        private void checkFolderSetting(Boolean createNew, String folderNameSetting, String folderPathSetting, String existingFolder)
        {

            try
            {
                LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);

                Cursor = Cursors.WaitCursor;

                if (createNew)
                {
                    // 共有フォルダ名の入力チェック
                    if (string.IsNullOrEmpty(folderNameSetting)
                        || folderNameSetting.Equals(Properties.Resources.TXT_P2_INITIAL_001))
                    {
                        MessageBox.Show(Properties.Resources.TEXT_BOX_FOLDER_NAME_EMPTY_ERROR_TEXT,
                            Properties.Resources.TEXT_BOX_FOLDER_NAME_INPUT_ERROR_CAPTION,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception("input error . FolderName");
                    }

                    // 文字列のバイト数チェック
                    if (Encoding.GetEncoding("Shift_JIS").GetByteCount(folderNameSetting) > 80)
                    {
                        MessageBox.Show(Properties.Resources.FOLDER_NAME_LENGTH_ERROR_TEXT,
                            Properties.Resources.TEXT_BOX_FOLDER_NAME_INPUT_ERROR_CAPTION,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception("input error . FolderName");
                    }

                    // ファイル名として不適切な文字を含んでいる場合はエラー
                    if (!IsSafePath(folderNameSetting))
                    {
                        MessageBox.Show(Properties.Resources.TEXT_BOX_FOLDER_NAME_CONTAINS_ILLEGAL_CHARS_ERROR_TEXT,
                            Properties.Resources.TEXT_BOX_FOLDER_NAME_INPUT_ERROR_CAPTION,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception("input error . FolderName");
                    }

                    // 作成先フォルダパスの入力チェック
                    if (string.IsNullOrEmpty(folderPathSetting)
                        || folderPathSetting.Equals(Properties.Resources.TXT_P2_INITIAL_002))
                    {
                        MessageBox.Show(Properties.Resources.ERR_MSG_CMD_FOLDER_PATH_NOT_SET,
                            Properties.Resources.TEXT_BOX_FOLDER_PATH_INPUT_ERROR_CAPTION,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception("input error . FolderPath");
                    }

                    // Any exception thrown in this block, including the rejections below, is
                    // logged and rethrown wrapped in a new Exception whose message is the first
                    // one's full text.
                    try
                    {
                        // フォルダパス取得
                        var parentPath = getPathFromWindowsName(folderPathSetting);

                        // フォルダパスの存在チェック
                        if (!Directory.Exists(parentPath))
                        {
                            //フォルダパスがないときはエラー
                            MessageBox.Show(Properties.Resources.TEXT_BOX_FOLDER_PATH_ERROR_TEXT,
                                Properties.Resources.TEXT_BOX_FOLDER_PATH_INPUT_ERROR_CAPTION,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            throw new Exception("input error . Folder Not Found！！ FolderPath");
                        }
                        // 作成先に作成する新規共有フォルダと同名の共有先がすでにないかをチェックする
                        var strSameNameSharePath = this.getSharedFolderPath(folderNameSetting);

                        // 同名共有フォルダが見つかった場合はエラー
                        if (strSameNameSharePath != String.Empty)
                        {
                            var existFolder = String.Empty;
                            // 見つかった共有パスが実際に存在する場合のみ作成場所を表示する
                            if (Directory.Exists(strSameNameSharePath))
                            {
                                // The full-width space indents the location line in the message.
                                existFolder = "　" + Properties.Resources.ITEM_DEST_SHARE_FOLDER + strSameNameSharePath + "\n";
                            }

                            StringBuilder sb1 = new StringBuilder();
                            sb1.Append(Properties.Resources.EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_1);
                            sb1.Append(Properties.Resources.EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_2_WIZARD);
                            sb1.Append(Properties.Resources.EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_3);
                            sb1.Append(Properties.Resources.ITEM_SHARE_FOLDER_NAME + folderNameSetting + "\n");
                            sb1.Append(existFolder + "\n");
                            MessageBox.Show(sb1.ToString(), Properties.Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            LOG.ErrorFormat("{0}：!!! 共有フォルダーの作成エラー  \n同じ名前の共有フォルダーが存在します。[共有フォルダー名]を変更してください。\n\n[見つかった共有フォルダー情報]\n\u3000共有フォルダー名：" + folderNameSetting + "\n\u3000作成場所：" + strSameNameSharePath, MethodBase.GetCurrentMethod().DeclaringType.Name);
                            throw new Exception(string.Format("{0}", "Found Same Folder Name."));
                        }

                        // A backslash is added only when the parent lacks one: "D:\Share" gives
                        // "D:\Share\New", and "D:\" gives "D:\New". A folder already there is
                        // rejected even when it is not shared.
                        var strPath = parentPath + (parentPath.EndsWith(@"\") ? @"" : @"\") + folderNameSetting;
                        if (Directory.Exists(strPath))
                        {
                            StringBuilder sb1 = new StringBuilder();
                            sb1.Append(Properties.Resources.ERR_MSG_EXISTING_SAME_NAME_DEST_TEXT_1);
                            sb1.Append(Properties.Resources.ERR_MSG_EXISTING_SAME_NAME_DEST_TEXT_2_WIZARD);
                            sb1.Append(Properties.Resources.EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_3);
                            sb1.Append(Properties.Resources.ITEM_SHARE_FOLDER_NAME + folderNameSetting + "\n");
                            sb1.Append(Properties.Resources.ITEM_DEST_SHARE_FOLDER + strPath + "\n");
                            MessageBox.Show(sb1.ToString(), Properties.Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            throw new Exception(string.Format("{0}", "Found Same Folder Name."));
                        }

                        // Reaching this return means every new-folder check passed.
                        return;
                    }
                    catch (Exception ex)
                    {
                        Console.Out.WriteLine(ex.ToString());
                        LOG.ErrorFormat("{0}：！！！ 共有フォルダー作成エラー  \n" + ex.ToString()
                            + "\n*******************************", MethodBase.GetCurrentMethod().DeclaringType.Name);
                        LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
                        throw new Exception(string.Format("{0}", ex.ToString()));
                    }
                }
                else if (String.IsNullOrEmpty(existingFolder))
                {
                    // In existing-folder mode the only check is that a folder was chosen; the name
                    // box's empty-input message is reused.
                    MessageBox.Show(Properties.Resources.TEXT_BOX_FOLDER_NAME_EMPTY_ERROR_TEXT,
                        Properties.Resources.TEXT_BOX_FOLDER_NAME_INPUT_ERROR_CAPTION,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception("input error . Existing FolderName");
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;

                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }

        /// <summary>
        /// スキャン通知先ユーザ選択詳細から「次へ」ボタン押下
        /// </summary>
        /// <param name="sender">押下ボタン</param>
        /// <param name="e">イベント引数</param>
        private void btnP3Next_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // ユーザ名取得
                var userName = cmbP3UserName.Text;

                // ユーザ名の存在チェック
                if (!string.IsNullOrEmpty(userName))
                {
                    // 文字列のバイト数チェック
                    if (Encoding.GetEncoding("Shift_JIS").GetByteCount(userName) > 64)
                    {
                        MessageBox.Show(Properties.Resources.USER_NAME_LENGTH_ERROR_TEXT,
                            Properties.Resources.USER_NAME_LENGTH_ERROR_CAPTION,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception("input error . userInfo");
                    }
                }

                // passwordCheck throws on rejection, so the output paths are built only after the
                // password pair passes.
                passwordCheck(textBoxP3Pass.Text, textBoxP3PassConfirm.Text, "textBoxP4Path");

                // 出力先設定
                this.setCmbBoxP4Path();

                return;
            }
            catch (Exception ex)
            {
                Console.Out.WriteLine(ex.ToString());
                LOG.ErrorFormat("{0}：！！！ 共有フォルダー作成エラー  \n" + ex.ToString()
                    + "\n*******************************", MethodBase.GetCurrentMethod().DeclaringType.Name);
                // Any rejection is logged and rethrown wrapped, with the first exception's full
                // text as the message.
                throw new Exception(string.Format("{0}", ex.ToString()));
            }
            finally
            {
                this.Cursor = Cursors.Default;

                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }

        /// <summary>
        /// Checks the password pair; rejects by throwing after showing the message
        /// </summary>
        /// <param name="password">Password</param>
        /// <param name="passwordConfirm">Password (confirmation)</param>
        /// <param name="textBoxName">Field name for the exception text</param>
        private void passwordCheck(string password, string passwordConfirm, string textBoxName)
        {
            // A new PasswordCheck is made on each call; it rejects by throwing, and the third
            // argument only names the field.
            new PasswordCheck().checkPassword(password, passwordConfirm, textBoxName);
        }

        private void textBoxP3Pass_Enter(object sender, EventArgs e)
        {
            // true is passed for both password boxes, unlike the ordinary text boxes.
            FormAddressBookSetting.textBox_EnterCommon(textBoxP3Pass, Properties.Resources.TXT_P3_INITIAL_001, true);
        }

        private void textBoxP3Pass_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textBoxP3Pass, Properties.Resources.TXT_P3_INITIAL_001, true);
        }

        private void textBoxP3PassConfirm_Enter(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_EnterCommon(textBoxP3PassConfirm, Properties.Resources.TXT_P3_INITIAL_002, true);
        }

        private void textBoxP3PassConfirm_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textBoxP3PassConfirm, Properties.Resources.TXT_P3_INITIAL_002, true);
        }

        /// <summary>
        /// 出力先設定画面から「次へ」押下
        /// </summary>
        /// <param name="sender">押下ボタン</param>
        /// <param name="e">イベント引数</param>
        private void btnP4Next_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            this.Cursor = Cursors.WaitCursor;

            // Controls are disabled while the checks and the device connection run, and the
            // finally turns them back on after success or rejection. The help link is hidden here
            // and shown again only by machineSelectCheck when the device fails.
            this.menuStrip1.Enabled = false;
            this.textP4Destination.Enabled = false;
            this.cmbP4FolderPath.Enabled = false;
            this.buttonP4HeadLine.Enabled = false;
            this.machineSelectControl.Enabled = false;
            this.btnP4Back.Enabled = false;
            this.btnP4Next.Enabled = false;
            this.linkLabelP4Connect.Visible = false;

            try
            {
                // Text equal to the initial resource counts as empty.
                if (string.IsNullOrEmpty(textP4Destination.Text)
                    || textP4Destination.Text.Equals(Properties.Resources.TXT_P4_INITIAL_001))
                {
                    MessageBox.Show(Properties.Resources.TEXT_P4_ADDRESS_NAME_EMPTY_ERROR_TEXT,
                        Properties.Resources.ERR_TITLE_FOLDER_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception("input error . textP4Destination");
                }

                // 宛先名は16Byteを超えて入力させない
                if (Encoding.GetEncoding("Shift_JIS").GetByteCount(textP4Destination.Text) > 16)
                {
                    MessageBox.Show(Properties.Resources.TEXT_P4_ADDRESS_NAME_LENGTH_ERROR_TEXT,
                        Properties.Resources.ERR_TITLE_FOLDER_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LOG.InfoFormat("{0}：機器の設定エラー：宛先名16バイト以上{1}", MethodBase.GetCurrentMethod().DeclaringType.Name, textP4Destination.Text);
                    throw new Exception("input error . textP4Destination");
                }

                if (cmbP4FolderPath.SelectedItem == null || cmbP4FolderPath.SelectedItem.ToString().Equals(""))
                {
                    MessageBox.Show(Properties.Resources.TEXT_BOX_P4_PATH_EMPTY_ERROR_TEXT,
                        Properties.Resources.MACHINE_SETTING_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LOG.ErrorFormat("{0}：機器の設定エラー：PATH無し{1}", MethodBase.GetCurrentMethod().DeclaringType.Name, cmbP4FolderPath.SelectedItem);
                    throw new Exception("input error . cmbP4FolderPath");
                }
                // 出力先に指定するフォルダパスのチェック(宛先設定は256Byteを超えて入力させない)
                if ((cmbP4FolderPath.SelectedItem.ToString() != null)
                    && (!cmbP4FolderPath.SelectedItem.ToString().Equals(""))
                    && (Encoding.GetEncoding("Shift_JIS").GetByteCount(cmbP4FolderPath.SelectedItem.ToString()) > 256)
                    )
                {
                    MessageBox.Show(Properties.Resources.TEXT_BOX_P4_PATH_LENGTH_ERROR_TEXT,
                        Properties.Resources.INPUT_PASSWORD_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LOG.ErrorFormat("{0}：機器の設定エラー：PATH MAX BYTE OVER{1}", MethodBase.GetCurrentMethod().DeclaringType.Name, cmbP4FolderPath.SelectedItem.ToString());
                    throw new Exception("input error . cmbP4FolderPath");
                }

                // machineSelectCheck throws when no device is chosen or the device does not
                // answer, which skips the calls after it. On success it sets displayedContents,
                // which is handed back to the device control below.
                machineSelectCheck(machineSelectControl, labelP4ConnectCheck, linkLabelP4Connect, fMain.DhcpCaution);
                setReportCreateFolderAddressMsg(false, labelP5Info);

                machineSelectControl.setBackDisplayName(displayedContents);
            }
            finally
            {
                menuStrip1.Enabled = true;
                textP4Destination.Enabled = true;
                cmbP4FolderPath.Enabled = true;
                buttonP4HeadLine.Enabled = true;
                machineSelectControl.Enabled = true;
                btnP4Back.Enabled = true;
                btnP4Next.Enabled = true;

                this.Cursor = Cursors.Default;

                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }

        /// <summary>
        /// Takes the device chosen in the device list and checks that it answers; rejects by
        /// throwing after showing the message
        /// </summary>
        /// <param name="machineSelect">Device list</param>
        /// <param name="connectCheckLabel">"Connecting" label shown during the check</param>
        /// <param name="connectLink">Help link shown when the device does not answer</param>
        /// <param name="dhcpCaution">true when this PC's address comes from DHCP</param>
        private void machineSelectCheck(MachineSelectControl machineSelect, Label connectCheckLabel, LinkLabel connectLink, bool dhcpCaution)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            // An empty address means no device was selected; the message is shown and nothing is
            // contacted. On any rejection, mfpIpAddr and displayedContents keep their previous
            // values.
            string ipAddress = machineSelect.getIpAddress();
            if (string.IsNullOrEmpty(ipAddress))
            {
                MessageBox.Show(Properties.Resources.MACHINE_NOT_SELECTED_ERROR_TEXT,
                    Properties.Resources.MACHINE_SETTING_ERROR_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception("input error . machine not selected");
            }

            connectCheckLabel.Visible = true;
            // Lets the label paint before the blocking check.
            Application.DoEvents();
            try
            {
                // communicateConfirm shows its own message when the device does not answer or is not supported.
                COMMUNICATION_ERROR_CODE result = new MachineControl(machineLang).communicateConfirm(ipAddress);
                // Only ERROR and NOT_SUPPORT reject; any other code counts as success. The help
                // link becomes visible only on this path.
                if (result == COMMUNICATION_ERROR_CODE.ERROR || result == COMMUNICATION_ERROR_CODE.NOT_SUPPORT)
                {
                    connectLink.Visible = true;
                    throw new Exception(string.Format("machine connect error . {0} {1}", ipAddress, result));
                }
            }
            finally
            {
                // The label is hidden both after success and when the check throws.
                connectCheckLabel.Visible = false;
            }

            // These fields are written only after the device has answered, so later steps read a
            // checked address.
            mfpIpAddr = ipAddress;
            displayedContents = machineSelect.GetDisplayedIPAddress();

            // The DHCP warning comes after a successful check and does not stop the step.
            if (dhcpCaution)
            {
                MessageBox.Show(string.Format("{0}\n{1}\n{2}\n{3}\n{4}",
                    Properties.Resources.TEXT_P4_DHCP_CAUTION_TEXT_01, Properties.Resources.TEXT_P4_DHCP_CAUTION_TEXT_02,
                    Properties.Resources.TEXT_P4_DHCP_CAUTION_TEXT_03, Properties.Resources.TEXT_P4_DHCP_CAUTION_TEXT_04,
                    Properties.Resources.TEXT_P4_DHCP_CAUTION_TEXT_05),
                    Properties.Resources.PROGRAM_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            LOG.DebugFormat("{0}：end {1} [{2}]", MethodBase.GetCurrentMethod().Name, mfpIpAddr, displayedContents);
        }

        private void textP4Destination_Enter(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_EnterCommon(textP4Destination, Properties.Resources.TXT_P4_INITIAL_001, false);
        }

        private void textP4Destination_Leave(object sender, EventArgs e)
        {
            FormAddressBookSetting.textBox_LeaveCommon(textP4Destination, Properties.Resources.TXT_P4_INITIAL_001, false);
        }

        private void cmbP4FolderPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only logs the new selection; the chosen path is read later from SelectedItem.
            LOG.DebugFormat("{0}：{1}", MethodBase.GetCurrentMethod().Name, cmbP4FolderPath.SelectedItem);
        }

        /// <summary>
        /// 見出し設定押下イベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonHeadLine_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            fSettingHeadline.SetHeadLine(this);
            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// 処理開始ボタンイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void btnP5Execute_Click(object sender, EventArgs e)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            // The detail menu item is disabled here and not turned back on in this handler.
            this.ToolStripMenuItemDetail_D.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // panelChange gets the current state and the next one. NowState is updated only
                // after the switch, so both arguments describe the change while it runs.
                StateMachine.NextState = StateMachine.StateType.ENV_SETTING;
                this.panelChange(StateMachine.NowState, StateMachine.NextState);
                // DoEvents lets the new panel paint before the 500 ms pause, which blocks the UI
                // thread.
                Application.DoEvents();
                Thread.Sleep(500);
                StateMachine.NowState = StateMachine.NextState;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }

        /// <summary>
        /// Hidden execute button of the executing page; as a NextButton it runs the execution
        /// step of the state machine itself, so nothing is done here.
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonP6Execute_Click(object sender, EventArgs e)
        {
            // Only logs.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
        }

        private void btnP3Back_Click(object sender, EventArgs e)
        {
            // Only logs; this handler changes no page or field.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
        }

        private void btnP2Back_Click(object sender, EventArgs e)
        {
            // Only logs; this handler changes no page or field.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
        }
    }
}
