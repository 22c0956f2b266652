/*
 * Collects the machine's visible file shares through WMI and loads them into Windows Forms combo
 * boxes, along with the local user accounts, the accounts allowed on a share, and a list of
 * machines. setSharedFolderListTable must run first, because it fills the two instance tables that
 * setComboBoxFolderList, setComboBoxPCUserList and getSharedFolderPath read. setComboBoxPCUserList
 * may also remove an entry from the main table when that share's folder is gone. The user list for
 * a share comes from ShareFolderManager and is then narrowed by excludeUserList, which reads the
 * share's DACL through WMI. Every public method except getSharedFolderPath catches failures, shows
 * a generic error dialog and logs them instead of throwing, so callers can be left with partly
 * updated controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.IO;                //Directory
using System.Management;        //Win32_Share
using System.Linq;
using System.Text.RegularExpressions; // Regex

using log4net;
using CreateFolder.Properties;

namespace CreateFolder
{
    /// <summary>
    /// All state lives in instance fields, so a form must keep using the same instance after
    /// setSharedFolderListTable for later lookups to see its results.
    /// </summary>
    internal class FolderSetting
    {
        
        /// <summary>
        /// 共有フォルダーの一覧をテーブルに登録する
        /// </summary>
        public void setSharedFolderListTable()
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
                            
            try
            {
                // Both tables are emptied first, so each refresh reflects only the shares that
                // exist now; a share removed or renamed since the last call drops out.
                folderTable.Clear();
                missingFolderTable.Clear();
                using (var mgmt = new ManagementObjectSearcher("SELECT * FROM win32_share"))
                {
                    // Each WMI share is reduced to its Name, which becomes the table key, and its
                    // Path, which stays an object and becomes the table value.
                    var q = mgmt.Get().Cast<ManagementObject>().Select(x => new { Name = x["Name"], Path = x["Path"] });
                    foreach (var share in q)
                    {
                        // Share names ending in $ are hidden shares; they go into neither table,
                        // so they are never offered or resolved.
                        if(((string)share.Name).EndsWith("$"))
                        {
                            //隠しフォルダーはとばすよ
                            LOG.DebugFormat("隠しフォルダ # 共有名:{0} パス:{1}", share.Name, share.Path);
                        }
                        else if (!Directory.Exists(share.Path.ToString()))
                        {
                            LOG.DebugFormat("実体なし # 共有名:{0} パス:{1}", share.Name, share.Path);
                            // A share whose path no longer exists on disk is kept apart, so the
                            // drop-down never offers it but getSharedFolderPath can still resolve
                            // it when asked with includeMissing set. Hashtable.Add throws on a duplicate
                            // key; the catch below would then leave both tables only partly
                            // filled.
                            missingFolderTable.Add(share.Name , share.Path);
                        }
                        else
                        {
                            LOG.DebugFormat("共有名:{0} パス:{1}", share.Name, share.Path);
                            // Only shares whose path exists on disk land here, and this is the
                            // table the folder drop-down is built from.
                            folderTable.Add(share.Name, share.Path);
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // When a failure stops the loop, both tables keep whatever was added before it.
                MessageBox.Show(Resources.ERR_MSG_FATAL, Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.ErrorFormat("{0}：！！！ 共有フォルダー一覧生成処理でエラー  \n" + e.ToString() + "\n*******************************", MethodBase.GetCurrentMethod().Name);
            }


            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }
        
        /// <summary>
        /// 共有フォルダー名（共有名）のリストをテーブルから取得しDropboxに登録する
        /// </summary>
        /// <param name="pComboBoxFolder"></param>
        public bool setComboBoxFolderList(ComboBox pComboBoxFolder, string folderName = "")
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            // The return value tells the caller whether the wanted share was found and selected
            // again, or whether the selection fell back to the first item.
            bool bFound = false;

            if (pComboBoxFolder == null)
            {
                // Thrown before the try block, so a null combo box reaches the caller as an
                // exception rather than as the error dialog.
                throw new Exception("pComboBoxFolder is NULL!!!!");
            }

            try
            {
                // When no name is passed, the current selection is remembered so it can be
                // selected again after the rebuild. For example, if "Scan" was selected and is
                // still a share, it stays selected and true is returned.
                if (String.IsNullOrEmpty(folderName))
                {
                    if(pComboBoxFolder.SelectedIndex >= 0)
                    {
                        folderName = pComboBoxFolder.SelectedItem.ToString();
                    }
                }

                pComboBoxFolder.Items.Clear();

                // Items follow the Hashtable's enumeration order, which is neither sorted nor
                // insertion order, so positions can change between refreshes.
                foreach (DictionaryEntry entry in folderTable)
                {
                    pComboBoxFolder.Items.Add(entry.Key);
                }

                // Contains compares with Equals, so the wanted name must match a share name
                // exactly, case included.
                if(pComboBoxFolder.Items.Contains(folderName))
                {
                    pComboBoxFolder.SelectedItem = folderName;
                    bFound = true;
                }
                else
                {
                    // When the wanted name is gone, the first share is selected, or nothing when
                    // the table is empty, and the method returns false.
                    pComboBoxFolder.SelectedIndex = pComboBoxFolder.Items.Count > 0? 0 : -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ERR_MSG_FATAL, Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.ErrorFormat("{0}：！！！ 共有フォルダー一覧生成処理でエラー  \n" + ex.ToString() + "\n*******************************", MethodBase.GetCurrentMethod().Name);
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            return bFound;
        }

        /// <summary>
        /// フォルダーに登録されているユーザをコンボボックスに表示する
        /// </summary>
        /// <param name="pComboBoxFolder"></param>
        public void setComboBoxPCUserList(ComboBox pComboBoxFolder, ComboBox pComboBoxPCUser)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            if (pComboBoxFolder == null)
            {
                throw new Exception("pComboBoxFolder is NULL!!!!");
            }
            if (pComboBoxPCUser == null)
            {
                throw new Exception("pComboBoxPCUser is NULL!!!!");
            }

            try
            {

                List<string> userList = new List<string>();
                // SelectedItem is null when nothing is selected, so the typed Text serves as a
                // fallback; a name typed by hand works as long as it is a known share.
                string folderName = (string)pComboBoxFolder.SelectedItem;
                
                if (String.IsNullOrEmpty(folderName))
                {
                    folderName = pComboBoxFolder.Text;
                }

                // Returning here, or at the check below, leaves the user combo box showing
                // whatever it held before.
                if(String.IsNullOrEmpty(folderName))
                {
                    //コンボボックスが空
                    return;
                }

                // A name that is not in folderTable, such as a share without a path on disk or
                // arbitrary typed text, gets null from the Hashtable indexer and stops the method
                // here.
                if (String.IsNullOrEmpty((string)folderTable[folderName]))
                {
                    //共有名がヘン
                    return;
                }

                try
                {
                    // The user list is read from the share's local path, not from its share name.
                    userList = ShareFolderManager.GetUserList((string)folderTable[folderName]);
                }
                catch (DirectoryNotFoundException e)
                {
                    //お掃除でフォルダが消えた
                    LOG.DebugFormat("{0}：Folder Not Found", MethodBase.GetCurrentMethod().Name, e.ToString());
                    // The folder vanished after the table was built, so its entry is removed and
                    // later folder refills no longer offer it. userList stays the empty list, so
                    // the user box is cleared below.
                    folderTable.Remove(folderName);
                }
                catch(Exception e)
                {
                    LOG.ErrorFormat("{0}：User List Error", MethodBase.GetCurrentMethod().Name, e.ToString());
                }

                // The box is cleared only after the lookup, so it is emptied even when the user
                // list could not be read.
                pComboBoxPCUser.Items.Clear();
                pComboBoxPCUser.Text = "";
                pComboBoxPCUser.Refresh();

                string loginUserName = Environment.UserDomainName + @"\" + Environment.UserName;

                if (userList != null && userList.Count > 0)
                {
                    // Only accounts that an AccessAllowed entry on the share's own permissions
                    // grants, either directly or through Everyone, survive this step.
                    userList = excludeUserList(folderName, userList);
                    if(userList != null && userList.Count > 0)
                    {
                        foreach (string userName in userList)
                        {
                            pComboBoxPCUser.Items.Add(userName);
                            // SelectedIndex is reset to 0 on every pass, so the first user ends up
                            // selected whenever at least one remains.
                            if (pComboBoxPCUser.Items.Count > 0)
                            {
                                pComboBoxPCUser.SelectedIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        LOG.DebugFormat("{0}：User List count zero", MethodBase.GetCurrentMethod().Name);
                    }
                }
                else
                {
                    LOG.DebugFormat("{0}：User List2 count zero", MethodBase.GetCurrentMethod().Name);
                }

                // The login user name is only written to the console and the log here; it does not
                // affect the selection.
                Console.Out.WriteLine(loginUserName);
                LOG.DebugFormat("{0}：loginUserName = {1}", MethodBase.GetCurrentMethod().Name, loginUserName);

            }
            catch (Exception e)
            {
                MessageBox.Show(Resources.ERR_MSG_FATAL, Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.ErrorFormat("{0}：フォルダについているユーザ一覧表示でエラー：\n{1}", MethodBase.GetCurrentMethod().Name, e.ToString());
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        private List<string> excludeUserList(string shareFolderName, List<string> userList)
        {
            // Compared with the Domain\Name string built from each ACE trustee; it matches when
            // the trustee's Domain is null or empty and its Name is Everyone.
            const string EVERYONE_ACCOUNT = @"\Everyone";

            // Backslashes and single quotes are escaped for the quoted WQL literal, so O'Neil
            // becomes O\'Neil; a null name becomes the empty string.
            string escapedShareName = (shareFolderName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");

            ManagementObjectSearcher Search = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalShareSecuritySetting where Name ='" + escapedShareName + "' ");
            List<string> permittedUsers = new List<string>();
            List<ManagementObject> shareFileSecurities = new List<ManagementObject>();

            // The settings are copied into a list so the collection and the searcher can be
            // disposed before the per-user loops, which read every setting again for each user.
            ManagementObjectCollection securities = Search.Get();
            foreach (ManagementObject ShareFileSecurity in securities)
            {
                shareFileSecurities.Add(ShareFileSecurity);
            }
            securities.Dispose();
            Search.Dispose();
            // Each user is checked against every ACE of every matching setting, and the result
            // keeps userList's order. With [PC1\taro, PC1\hanako] and one AccessAllowed ACE for
            // PC1\taro, only PC1\taro is returned; an AccessAllowed ACE for Everyone keeps both.
            for (int i = 0; i < userList.Count; i++)
            {
                string userAccount = userList[i];
                bool isPermitted = false;

                foreach (ManagementObject ShareFileSecurity in shareFileSecurities)
                {
                    Console.WriteLine(ShareFileSecurity["Name"] as string);
                    LOG.DebugFormat("{0}：Name:{1}", MethodBase.GetCurrentMethod().Name, ShareFileSecurity["Name"] as string);
                    InvokeMethodOptions Options = new InvokeMethodOptions();
                    // GetSecurityDescriptor is invoked once per user and setting, so the number of
                    // WMI calls is the number of users times the number of settings.
                    ManagementBaseObject SecurityDescriptor = ShareFileSecurity.InvokeMethod("GetSecurityDescriptor", null, Options)["Descriptor"] as ManagementBaseObject;
                    // A failed call (such as access denied) returns no descriptor: this setting
                    // grants the user nothing that can be seen.
                    if (SecurityDescriptor == null)
                    {
                        continue;
                    }

                    foreach (ManagementBaseObject ace in SecurityDescriptor["DACL"] as ManagementBaseObject[])
                    {

                        try
                        {
                            ManagementBaseObject Trustee = ace["Trustee"] as ManagementBaseObject;
                            Console.WriteLine((Trustee["Domain"] as string) + "\\" + Trustee["Name"] + ": " + ace["AccessMask"] + " = " + ace["AceType"]);
                            LOG.DebugFormat("{0}：User Account:{1}@{2} , Access Mask:{3} , AceType:{4}",
                                                MethodBase.GetCurrentMethod().Name,
                                                Trustee["Domain"] as string, Trustee["Name"] as string,
                                                ace["AccessMask"] as string, ace["AceType"] as string
                                            );

                            // アクセス権の情報を取得
                            uint aceType = (uint)ace["AceType"];
                            // The comparison with userAccount is ordinal and case-sensitive, so
                            // the entries in userList must match the trustee's Domain\Name
                            // spelling exactly.
                            string fullDomainName = (Trustee["Domain"] as string) + "\\" + Trustee["Name"];

                            // アクセス権チェック
                            if ((fullDomainName.Equals(userAccount) && aceType.Equals((uint)AceType.AccessAllowed)) ||
                                (fullDomainName.Equals(EVERYONE_ACCOUNT) && aceType.Equals((uint)AceType.AccessAllowed)))
                            {
                                isPermitted = true;
                                // break leaves only the ACE loop. The remaining settings are still
                                // read, but isPermitted cannot become false again.
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            // An ACE that cannot be read, such as one without a Trustee, is
                            // reported to the console and skipped while the rest are still
                            // checked.
                            Console.WriteLine("Error: " + e.ToString());
                        }
                    }
                }

                if (isPermitted)
                {
                    permittedUsers.Add(userAccount);
                }
            }

            return permittedUsers;
        }

        /// <summary>
        /// PCのユーザ一覧をコンボボックスに表示する
        /// </summary>
        /// <param name="pComboBoxUser"></param>
        public void setComboBoxUserList(ComboBox pComboBoxUser)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            try
            {

                List<UserInfo> userList = UserInfo.GetList("WinNT://" + Environment.MachineName);

                pComboBoxUser.Items.Clear();

                pComboBoxUser.Text = "";
                pComboBoxUser.Refresh();
                foreach (UserInfo user in userList)
                {
                    // Each item is ParentName and Name joined as they are, so item positions match
                    // userList positions, and the index search below relies on that.
                    pComboBoxUser.Items.Add(user.ParentName + user.Name);
                }

                string loginUserName = Environment.UserDomainName + @"\" + Environment.UserName;

                Console.Out.WriteLine(loginUserName);

                // index stops at the first case-insensitive match with the login user, or reaches
                // userList.Count when nothing matches.
                int index = 0;
                foreach (UserInfo user in userList)
                {
                    if (loginUserName.Equals((user.ParentName + user.Name), StringComparison.CurrentCultureIgnoreCase))
                    {
                        break;
                    }
                    index++;
                }

                //　PCユーザーリストの中にログインユーザがいなかったら追加
                if(index == userList.Count)
                {
                    // The login user is appended last, so index == userList.Count points at it.
                    // With three listed users and no match, index 3 selects the added login user.
                    pComboBoxUser.Items.Add(loginUserName);
                }

                // This always holds once any user is listed or the login user has been added,
                // including when userList was empty and index stayed 0.
                if (pComboBoxUser.Items.Count > 0)
                {
                    pComboBoxUser.SelectedIndex = index;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ERR_MSG_FATAL, Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LOG.ErrorFormat("{0}：PCユーザ一覧表示でエラー：\n{1}", MethodBase.GetCurrentMethod().Name, ex.ToString());
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// MFP/機器一覧をコンボボックスに表示する
        /// </summary>
        /// <param name="comboBoxMFP"></param>
        public void setComboBoxMFPList(ComboBoxMFPSelector comboBoxMFP, List<string>machineInfoList = null)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            try
            {
                // The selector is cleared first, so an empty machineInfoList leaves it empty.
                comboBoxMFP.ClearList();

                string ipaddr = string.Empty;

                if (machineInfoList == null)
                {
                    // Only null triggers this lookup; an empty list passed in is used as it is.
                    machineInfoList = FormWizard.GetMFPList();
                }

                foreach (string machine in machineInfoList)
                {
                    // Only leading spaces are trimmed; trailing spaces and other whitespace stay
                    // in the entry.
                    ipaddr = machine.TrimStart(new char[] { ' ' });
                    comboBoxMFP.AddMachine(new string[] { ipaddr });
                }
                // Called once, after every machine has been added, so the drop-down is rebuilt
                // from the whole list.
                comboBoxMFP.RecreateDropDownList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ERR_MSG_FATAL, Resources.ERR_TITLE_CREATE_FOLDER, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failure partway through leaves the machines added so far, without the final
                // drop-down rebuild.
                LOG.ErrorFormat("{0}：機器情報一覧表示でエラー：\n{1}", MethodBase.GetCurrentMethod().Name, ex.ToString());
            }

            LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        public string getSharedFolderPath(string sharedFolderName, bool includeMissing = false)
        {
            // Starts as the empty string, which is what a share unknown to folderTable returns
            // when includeMissing is false.
            string folderPath = string.Empty;

            // ContainsKey throws ArgumentNullException for a null name, and nothing in this method
            // catches it.
            if (folderTable.ContainsKey(sharedFolderName))
            {
                folderPath = (string)folderTable[sharedFolderName];
            }
            LOG.DebugFormat("{0}：path=[{1}]", MethodBase.GetCurrentMethod().Name, folderPath);
            //実体の有る共有フォルダ以外の場合は
            if (String.IsNullOrEmpty(folderPath) & includeMissing)
            {
                // Reached only when the share is absent from folderTable and includeMissing is
                // true. A name found in neither table gives null here, because the Hashtable
                // indexer returns null for an absent key.
                folderPath = (string)missingFolderTable[sharedFolderName];
                LOG.DebugFormat("{0}：実体の無いフォルダー path=[{1}]", MethodBase.GetCurrentMethod().Name, folderPath);
            }
            return folderPath;
        }

        //** 共有フォルダーテーブル **
        private Hashtable folderTable = new Hashtable();
        //** 共有フォルダーだけど実体のないテーブル **
        private Hashtable missingFolderTable = new Hashtable();
        
        /// <summary>
        /// One logger is shared by the whole class, named after its declaring type.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
