/*
 * Automates a network device's web administration pages over HTTP or HTTPS: logging in, reading
 * configuration pages, and listing, searching and writing address-book entries. executeWimConnect
 * fixes the protocol and base address and runs connectAndLogin, which may show a credential dialog
 * and call executeWimConnect again. Every later request builds its URI from baseAddressStr and
 * machineLang and goes through the static HttpClient, whose cookies and Cookie header carry the
 * session. Replies are parsed by string search or HtmlAgilityPack XPath, and checkWimErrorExist
 * turns device error pages into exceptions. getAddressBookTotalLines must run before page fetches,
 * since it stores the wimToken and columnList that getAddressBook and parseToRecord read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.IO;
using System.Text.RegularExpressions;
using CreateFolder.Properties;
using System.DirectoryServices.ActiveDirectory;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace CreateFolder
{
    public class MachineControl
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Credentials per host that produced a successful login with firstFlg false.
        /// connectAndLogin copies them into the setting before logging in and drops the entry when
        /// the login page contains alert. The field is static, so every MachineControl in the
        /// process shares one cache.
        /// </summary>
        private static Dictionary<string, Account> adminAccounts = new Dictionary<string, Account>();

        // ここから fields
        private Object displayLabel = null;
        /// <summary>
        /// Display targets passed to executeWimConnect. updateProgressBar casts displayLabel to
        /// ToolStripLabel when progress is null and to Label otherwise, so callers must pass a
        /// control of the matching type. When machineInfoRichTextBox is set it is used instead of
        /// either, and it must be a RichTextBox.
        /// </summary>
        private ProgressBar progress = null;
        private Object machineInfoRichTextBox = null;

        // プログレスバーに現在値を通知するための内部フィールド
        private int progressValue = 0;
        /// <summary>
        /// Counter and limit shown as (value/max) in progress messages. executeWimConnect resets
        /// them only when it sees setting.firstFlg. The credential retry passes firstFlg false, so
        /// it keeps counting from where the first attempt stopped.
        /// </summary>
        private int progressMaxValue = 0;

        // アドレス帳一覧取得で使用する定数
        private int ADDRESSBOOK_LINES_PER_PAGE_NORM = 20;
        /// <summary>
        /// Values that setAddressbookFolder posts as folderPasswordUpdateIn. The ON value goes
        /// together with the encoded password fields when authPassword is set; the OFF value goes
        /// alone when it is empty.
        /// </summary>
        private string ADDRESSBOOK_PWD_CHG_ON = "ACCOUNTPWD_ON_RB";
        private string ADDRESSBOOK_PWD_CHG_OFF = "ACCOUNTPWD_OFF_RB";
        /// <summary>
        /// Maps a column position to its header text and is rebuilt by createColumnList.
        /// parseToRecord uses each key as the index into a comma-separated data row, so the keys
        /// must count every header cell, including cells without a title.
        /// </summary>
        private Dictionary<int, string> columnList = new Dictionary<int, string>();
        /// <summary>
        /// Maps a search select option value to its displayed text and is rebuilt by
        /// createSearchForList. getAddressListFiltered receives the displayed text and looks up the
        /// matching value to post as searchItemIn.
        /// </summary>
        private Dictionary<string, string> searchForList = new Dictionary<string, string>();
        /// <summary>
        /// These two values form the name/value pair that changeDisplayItem posts to add the folder
        /// column. getWimDisplayItem looks for the folder value to tell that the folder column is
        /// already displayed.
        /// </summary>
        private string ADDRESSBOOK_HEADER = "adrsListShowHeaders";
        private string ADDRESSBOOK_HEADER_FOLDER = "FOLDER_LH";
        // アドレス帳のこの項目が無い場合は WebImageMonitor 操作して追加する
        private List<string> wimAddressbookDisplayItems = new List<string>();
        // アドレス帳の処理の際のワンタイムトークン
        string wimToken = string.Empty;

        // アドレス帳登録の登録番号取得で 最終行を指定するときの値
        public static string REGISTRATION_NUMBER_PASS = "pass";
        /// <summary>
        /// Sole element of the array executeSetupAddress returns when the chosen registration
        /// number is taken and the user kept it. The pass value is returned instead when the number
        /// is free and only the check was requested.
        /// </summary>
        public static string REGISTRATION_NUMBER_INUSE = "inuse";

        // 機器画面取得で使用する定数とフィールド
        private readonly string XPATH_ADDR_LIST_ALL = "//*/div[@id='ReportListArea']/div[1]/div[1]/table[@class='adTable mgn-B1e']/tbody[1]";
        /// <summary>
        /// createColumnList uses the ALL pair when fullMode is true: the table body, with th cells
        /// holding a link title. Otherwise it uses the NUM_LIMITATION pair: a nested table row,
        /// with td cells holding a font title.
        /// </summary>
        private readonly string XPATH_ADDR_LIST_NUM_LIMITATION = "//*/form[@name='mainForm']/table[1]/tr[4]/td[1]/table[1]/tr[2]/td[1]/table[1]/tr[1]/td[1]/table[1]/tr[1]";
        private readonly string XPATH_ADDR_LIST_TITLE_ALL = "div/a";
        private readonly string XPATH_ADDR_LIST_TITLE_NUM_LIMITATION = "table/tr/td/table/tr/td/div/font";

        /// <summary>
        /// Header captions and data rows of a filtered search result page, read by
        /// parseHtmlToRecord, which pairs captions and row cells by position.
        /// </summary>
        private readonly string XPATH_ADDRESSBOOK_TITLE = "//*/div[@class='listTitle']/font";
        private readonly string XPATH_ADDRESSBOOK_SEARCH_FILTERED = "//*/table[@class='reportListCommon']/tr";

        /// <summary>
        /// The search-item select on the list page; its option children feed createSearchForList.
        /// </summary>
        private readonly string XPATH_SEARCH_FILTER = "//*/select[@name='searchItemIn']";

        /// <summary>
        /// Spans holding the user and group counts that getTotalEntryCount adds together.
        /// </summary>
        private readonly string XPATH_NUM_USERS = "//*/span[@id='span_numOfUsers']";
        private readonly string XPATH_NUM_GROUPS = "//*/span[@id='span_numOfGroups']";
        /// <summary>
        /// Hidden inputs carrying the one-time token. Callers take the value attribute of the first
        /// match: from commandForm on the LIST page and from listAllForm on the LALL page.
        /// </summary>
        private readonly string XPATH_WIM_TOKEN = "//*/form[@name='commandForm']/input";
        private readonly string XPATH_WIM_TOKEN_LIST_ALL = "//*/form[@name='listAllForm']/input";
        /// <summary>
        /// Cell showing the current page number of a filtered list; getAddressBookFilteredOnePage
        /// returns its text.
        /// </summary>
        private readonly string XPATH_WIM_CURRENT_PAGE = "//*/form[@name='mainForm']/table[1]/tr[4]/td[1]/table[1]/tr[1]/td[1]/table[1]/tr[1]/td[1]/table[1]/tr[1]/td[5]";
        /// <summary>
        /// Fourth cell of the first staticProp row on the configuration page, which
        /// checkMachineSupported reads as the machine name.
        /// </summary>
        private readonly string XPATH_WIM_CONFIG_MACHINE_NAME = "//table/tr[@class='staticProp']/td[4]";
        /// <summary>
        /// Hidden returnValue input whose value checkWimErrorExist compares with the
        /// WIM_RETURN_VALUE constants.
        /// </summary>
        private readonly string XPATH_WIM_RESULT_VALUE = "//*/form[@name='basicForm']/input[@name='returnValue']";
        private readonly string XPATH_WIM_MAIN_FORM = "//*/form[@name='mainForm']";
        /// <summary>
        /// Relative path. checkWimErrorExist evaluates it from the mainForm node when that form
        /// exists, so it reaches responseMessage cells in form elements under the same parent.
        /// </summary>
        private readonly string XPATH_WIM_ERROR_MESSAGE = "../form//*/tr[@class='responseMessage']/td";
        private readonly string XPATH_WIM_ERROR_MESSAGE_2 = "//body//*/tr[@class='responseMessage']/td";
        /// <summary>
        /// messageID input of form1. When it is present, checkWimErrorExist uses its value
        /// attribute as the device message.
        /// </summary>
        private readonly string XPATH_WIM_AUTOLOGOUT = "//*/form[@name='form1']/input[@name='messageID']";
        /// <summary>
        /// Inputs under parentFrame; createWimErrorTable copies their id and value attributes into
        /// wimErrorTable.
        /// </summary>
        private readonly string XPATH_WIM_ERROR_MESSAGE_TABLE = "//*/body/*/div[@id='parentFrame']/input";
        /// <summary>
        /// Maintenance page elements read by getWimDisplayItem: the hidden setForm inputs, the
        /// auto-delete choices and the list of displayed headers.
        /// </summary>
        private string XPATH_WIM_MAINTENANCE_HIDDEN_FORM = "//*/form[@name='setForm']/input[@type='hidden']";
        private string XPATH_WIM_MAINTENANCE_AUTO_DELETE = "//*[@name='autoDeleteSettingIn']";
        private string XPATH_WIM_MAINTENANCE_DISP_ITEM_LIST = "//*[@id='dispHeaderBox']";

        // URI の規定値
        private readonly string URI_FORMAT_BASE_ADDRESS = "{0}://{1}/";
        /// <summary>
        /// Formats beginning with {0}web take baseAddressStr, which already ends in a slash,
        /// followed by machineLang. With language ja, the authentication form becomes
        /// baseAddressStr followed by web/guest/ja/websys/webArch/authForm.cgi. Formats beginning
        /// with {0}:// take protocol, host and language separately.
        /// </summary>
        private readonly string URI_FORMAT_AUTHFORM = "{0}web/guest/{1}/websys/webArch/authForm.cgi";
        private readonly string URI_FORMAT_MAINFRAME = "{0}web/guest/{1}/websys/webArch/mainFrame.cgi";
        private readonly string URI_FORMAT_LOGIN = "{0}web/guest/{1}/websys/webArch/login.cgi";
        private readonly string URI_FORMAT_ADDR_LIST = "{0}web/entry/{1}/address/adrsList.cgi";
        private readonly string URI_FORMAT_ADDR_LIST_MODEIN_LALL = "?modeIn=LALL";
        private readonly string URI_FORMAT_ADDR_LIST_MODEIN_LIST = "?modeIn=LIST";
        /// <summary>
        /// Placeholders {2}, {3} and {4} receive, in that order, the token, the number of lines per
        /// page and the page number from getAddressList.
        /// </summary>
        private readonly string URI_FORMAT_ADDR_LIST_LOAD_ENTRY = "{0}web/entry/{1}/address/adrsListLoadEntry.cgi?_={2}&listCountIn={3}&getCountIn={4}";
        private readonly string URI_FORMAT_ADDR_GET_USER = "{0}web/entry/{1}/address/address/adrsGetUser.cgi";
        private readonly string URI_FORMAT_ADDR_EDIT_PASSWD = "{0}web/entry/{1}/address/adrsEditPassword.cgi";
        private readonly string URI_FORMAT_ADDR_SET_USER = "{0}web/entry/{1}/address/adrsSetUser.cgi";
        private readonly string URI_FORMAT_GET_ADMIN_AUTH = "{0}web/entry/{1}/websys/config/getAdminAuthenticationManager.cgi";
        /// <summary>
        /// Used by GetMFPInfo and communicateConfirm. These formats take protocol and host
        /// directly, so they do not depend on baseAddressStr.
        /// </summary>
        private readonly string URI_FORMAT_CONFIGURATION = "{0}://{1}/web/guest/{2}/websys/status/configuration.cgi";
        private readonly string URI_FORMAT_GETTCP = "{0}://{1}/web/guest/{2}/websys/netw/getTcp.cgi";
        private readonly string URI_FORMAT_GETSMB = "{0}://{1}/web/guest/{2}/websys/netw/getSmb.cgi";
        private readonly string URI_FORMAT_FIRMWARE_UPDATE = "{0}://{1}/web/entry/{2}/websys/config/webFirmwareUpdate.cgi";
        private readonly string URI_FORMAT_GET_USER_WIZARD = "{0}web/entry/{1}/address/adrsGetUserWizard.cgi";
        private readonly string URI_FORMAT_SET_USER_WIZARD = "{0}web/entry/{1}/address/adrsSetUserWizard.cgi";
        private readonly string URI_FORMAT_LOGOUT = "{0}web/entry/{1}/websys/webArch/logout.cgi";
        /// <summary>
        /// {2} receives the current wimToken, which getAddressBookTotalLines stores before
        /// getWimDisplayItem fills this format.
        /// </summary>
        private string URI_FORMAT_MAINTENANCE = "{0}web/entry/{1}/address/adrsMaintenance.cgi?mode=BACKUP&wimToken={2}";
        private string URI_FORMAT_SET_MAINTENANCE = "{0}web/entry/{1}/address/adrsSetMainte.cgi";

        // WIM ErrorMessageTable から取得する対象。モードの対象
        private string WIM_RETURN_VALUE_BUSY = "BUSY";
        /// <summary>
        /// Values of the hidden returnValue input. SUCCESS ends checkWimErrorExist at once; the
        /// other four each select a localized error text.
        /// </summary>
        private string WIM_RETURN_VALUE_SUCCESS = "SUCCESS";
        private string WIM_RETURN_VALUE_SESSIONFULL = "SESSIONFULL";
        private string WIM_RETURN_VALUE_SEARCHRESULTEXCEED = "SEARCHRESULTEXCEED";
        private string WIM_RETURN_VALUE_SEARCHWORDTOOLONG = "SEARCHWORDTOOLONG";

        // WimErrorMessageTable の保管場所
        private List<WimError> wimErrorTable = new List<WimError>();

        // 機器管理者認証
        private static HttpClient client = null;
        /// <summary>
        /// Shared by all instances. createHttpClientInstance replaces client and container
        /// together. executeSetupAddress, checkRegistrationNumberInUse and getAddressBookTotalLines
        /// add the session cookie from Set-Cookie to this container.
        /// </summary>
        private static CookieContainer cookieContainer = null;

        // HTMLデータ読み込み先言語
        private string machineLang = string.Empty;
        // 接続先プロトコル
        private string protocol = string.Empty;
        // 機器登録の接続先アドレス
        private string baseAddressStr = string.Empty;

        //Enum定義プログラム更新履歴に登録されるアドレス帳情報
        public enum ADDRESSBOOK_ITEM
        {
            /// <summary>
            /// Keys of the per-entry dictionaries. Neither parser stores REGISTRATION_NUMBER inside
            /// an entry; the registration number becomes the outer dictionary key instead.
            /// </summary>
            REGISTRATION_NUMBER,
            NAME,
            INDEX,
            DATE_LAST_USED,
            FOLDER
        }
        /// <summary>
        /// Maps localized column captions to item kinds for parseHtmlToRecord. A caption matches
        /// only when its text equals the resource string exactly; cells under any other caption are
        /// ignored.
        /// </summary>
        private readonly Dictionary<string, ADDRESSBOOK_ITEM> addressBookTitle = new Dictionary<string, ADDRESSBOOK_ITEM> {
                { Resources.ADDRESSBOOK_REGISTRATION_NO_NAME, ADDRESSBOOK_ITEM.REGISTRATION_NUMBER },
                { Resources.ADDRESSBOOK_NAME, ADDRESSBOOK_ITEM.NAME },
                { Resources.ADDRESSBOOK_INDEX_NAME, ADDRESSBOOK_ITEM.INDEX },
                { Resources.ADDRESSBOOK_DATE_LAST_USED, ADDRESSBOOK_ITEM.DATE_LAST_USED },
                { Resources.ADDRESSBOOK_FOLDER, ADDRESSBOOK_ITEM.FOLDER } };

        // 機器情報に用いられる名称
        public string DisplayMachineName { get { return displayMachineName; } }
        /// <summary>
        /// Set by checkMachineSupported while communicateConfirm runs. It stays empty when the
        /// configuration page names a machine that checkMachineSupported rejects early.
        /// </summary>
        private string displayMachineName = string.Empty;
        /// <summary>
        /// Cancellation flag changed only by stopAddressbookCollection. Methods check it after
        /// their network steps and return ABORT or an empty string; requests already sent are not
        /// undone.
        /// </summary>
        private bool stop_addressbook_collection = false;

        // ダミー登録番号採番用基底
        private int dummyRegistrationNo = 0;

        // アドレス帳の情報取得ういモード
        private enum GET_ADDRESSBOOK_MODE
        {
            /// <summary>
            /// FULL and GET_NUM_OF_USERS both request modeIn=LALL, and FULL also advances the
            /// progress bar. NUMBER_ITEM_SPECIFIED requests modeIn=LIST, the page read for the
            /// search select and the commandForm token.
            /// </summary>
            FULL,
            NUMBER_ITEM_SPECIFIED,
            GET_NUM_OF_USERS,
        }

        // コンストラクタ
        public MachineControl(string lang)
        {
            // client is static, so only the first constructor call, or the first after Dispose,
            // builds the HttpClient. Later instances reuse it along with its cookies and Cookie
            // header.
            machineLang = lang;
            //　機器管理者認証を使用する場合の共通httpC設定
            if (client == null)
                createHttpClientInstance();
        }

        /* アドレス帳共通開始 */
        public async Task<MACHINE_CONTROL_RESULT> executeWimConnect(
            SettingItemsSetupAddress setting,
            Object displayLabelObject,
            ProgressBar progressBar,
            int steps = 9,
            Object machineInfoTextBoxObject = null,
            bool registNoCheckOnly = false)
        {
            // Sets up the progress display, protocol and base address, then logs in through
            // connectAndLogin. Exceptions are logged and rethrown unchanged, so callers see the
            // original exception type. The result is SUCCESS, or ABORT when the stop flag is set
            // or the credential dialog is cancelled.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            MACHINE_CONTROL_RESULT result = MACHINE_CONTROL_RESULT.ERROR;
            displayLabel = displayLabelObject;
            progress = progressBar;
            // 登録名称指定有 登録番号指定無時はプログレスバーのステップ数を-1
            if (setting.addressName != null && setting.registrationNo == 0)
            {
                // Example: the default 9 steps, with a name set and registrationNo 0, gives 8.
                // executeSetupAddress skips the registration-number check when the number is 0.
                steps--;
            }

            // 変化するのが初回の場合
            if (setting.firstFlg)
            {
                // 初回はプログレスバーを実行数に従って初期化
                progressValue = 0;
                // Only the first attempt sets the maximum. retryWithAuthentication passes steps 0
                // with firstFlg false, so the existing limit is kept.
                progressMaxValue = steps;
            }
            machineInfoRichTextBox = machineInfoTextBoxObject;
            if (setting.firstFlg)
            {
                if (progress != null)
                {
                    progress.Maximum = progressMaxValue;  // プログレスバーの上限を設定
                }
                updateProgressBar(Resources.PROGRESS_MESSAGE_1, true, true);
            }

            // 処理で使われるプロトコル
            if (setting.httpsFlg)
            {
                // ServicePointManager.SecurityProtocol is a process-wide setting, so it also
                // governs later HttpWebRequest calls such as communicateConfirm.
                protocol = "https";
                // TLSのみ有効にする設定。
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            else
            {
                protocol = "http";
            }
            // Example: httpsFlg true and host mfp01 give the scheme https, the host and a closing
            // slash, which is the prefix every {0}web format expects.
            baseAddressStr = string.Format(URI_FORMAT_BASE_ADDRESS, protocol, setting.host);
            try
            {
                // connectAndLogin may show a credential dialog and call executeWimConnect again,
                // so this await can cover several login attempts.
                result = await connectAndLogin(client, setting, registNoCheckOnly);
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                LOG.InfoFormat("\n例外発生!");
                // Logs each message in the InnerException chain, outermost first; throw; then
                // rethrows the original exception with its stack trace.
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    LOG.InfoFormat("例外メッセージ EX: {0} ", e.Message);
                }
                throw;
            }
            catch (TaskCanceledException tex)
            {
                LOG.InfoFormat("\nタイムアウト!");
                LOG.InfoFormat("例外メッセージ TCE: {0} ", tex.Message);
                throw;
            }
            catch (ArgumentException argEx)
            {
                LOG.InfoFormat("例外メッセージ AE: {0} ", argEx.Message);
                throw;
            }
            catch (Exception EXP)
            {
                LOG.InfoFormat("例外メッセージ EXP: {0} ", EXP.Message);
                throw;
            }
            finally
            {
                // Runs on success and on every rethrow, so the end marker is logged either way.
                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
            return result;
        }
        /* アドレス帳共通終了 */

        /* アドレス帳設定処理開始 */
        // 非動期実行するときは、async を書かなければならない
        // async Task みたいに async を書くと、 呼出元で await する必要がある。
        // メソッド名には、慣習的に 非同期の意味で Async を付ける。
        public async Task<string[]> executeSetupAddress(SettingItemsSetupAddress setting, bool registNoCheckOnly = false)
        {
            // Registers one folder entry. The steps run in this order: an optional
            // registration-number check, the LALL list page for the session cookie and token, a
            // list load, the ADDUSER page for the next free entry number, an optional folder
            // password, then adrsSetUser. Requires a prior successful executeWimConnect, which
            // sets baseAddressStr and the Cookie header.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            try
            {
                if (setting.registrationNo > 0)
                {
                    // The dialog inside this check can reset setting.registrationNo to 0 when the
                    // user chooses to continue. The entry number is then taken from the device
                    // further down.
                    bool registrationNumberInUse = await checkRegistrationNumberInUse(client, setting, cookieContainer);
                    if (registrationNumberInUse)
                    {
                        // firstFlag false only advances the counter; the message itself is not
                        // displayed.
                        updateProgressBar(Resources.REGISTRATION_NUMBER_INUSE, false, true);
                        return new string[] { REGISTRATION_NUMBER_INUSE };
                    }
                    else if (registNoCheckOnly)
                    {
                        // With registNoCheckOnly, the method stops here when the number is free,
                        // before any address-book write.
                        return new string[] { REGISTRATION_NUMBER_PASS };
                    }
                }
                var response = await getAddressAll(client, GET_ADDRESSBOOK_MODE.FULL);
                string responseBodyAsText = response.Content.ReadAsStringAsync().Result;

                // WebImageMonitor 内部の認証状態保持
                var webBaseUri = new Uri(baseAddressStr);
                // HttpResponseHeaders.GetValues throws InvalidOperationException when the header
                // is absent, so this step needs a Set-Cookie header in the LALL reply. Only the
                // first header naming the session cookie is used.
                foreach (var header in response.Headers.GetValues("Set-Cookie").ToList())
                {
                    if (header.IndexOf("risessionid") != -1)
                    {
                        // Splitting on '=' and ';' and taking index 1 picks the cookie value: for
                        // name=abc123; path=/ the pieces are name, abc123, path and /, which gives
                        // abc123. The cookie is scoped to the base URI with path /.
                        cookieContainer.Add(webBaseUri, new Cookie("risessionid", header.Split('=', ';')[1], "/"));
                        break;
                    }
                }

                // wimToken 取得
                string stringToFind = "name=\"wimToken\" value=\"";
                // Plain text search for the hidden input. For name="wimToken" value="T1", the
                // start index lands on T and endIndex on the closing quote, which gives T1.
                var foundIndex = responseBodyAsText.IndexOf(stringToFind) + stringToFind.Length;
                var endIndex = responseBodyAsText.IndexOf("\"", foundIndex);
                string wimStr = responseBodyAsText.Substring(foundIndex, endIndex - foundIndex);
                LOG.InfoFormat("wimToken:" + wimStr);

                // 先読みのつもり
                response = await getAddressList(client, wimStr, ADDRESSBOOK_LINES_PER_PAGE_NORM);
                // Requests the ADDUSER page for a new entry; its hidden entryIndexIn value is read
                // next.
                response = await getRegistNo(client, wimStr);
                responseBodyAsText = response.Content.ReadAsStringAsync().Result;

                // entryIndex 取得
                stringToFind = "name=\"entryIndexIn\" value=\"";
                foundIndex = responseBodyAsText.IndexOf(stringToFind) + stringToFind.Length;
                endIndex = responseBodyAsText.IndexOf("\"", foundIndex);
                // A number chosen by the user wins over the device's suggestion. Example:
                // registrationNo 12 posts 12 without padding, unlike the five-digit 00012 used in
                // checkRegistrationNumberInUse.
                string entryIndexInStr = setting.registrationNo > 0
                                            ? setting.registrationNo.ToString()
                                            : responseBodyAsText.Substring(foundIndex, endIndex - foundIndex);

                // ユーザー認証パスワードの設定
                if(!string.IsNullOrEmpty(setting.authPassword))
                {
                    // Sent before setAddressBook with the same token. Its reply is checked for
                    // device errors but otherwise unused.
                    await setPassword(client, setting, wimStr);
                }
                // アドレス帳の登録変更
                return await setAddressBook(client, setting, wimStr, entryIndexInStr);
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                LOG.InfoFormat("\n例外発生!");
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    LOG.InfoFormat("例外メッセージ EX: {0} ", e.Message);
                }
                throw;
            }
            catch (TaskCanceledException tex)
            {
                LOG.InfoFormat("\nタイムアウト!");
                LOG.InfoFormat("例外メッセージ TCE: {0} ", tex.Message);
                throw;
            }
            catch (ArgumentException argEx)
            {
                LOG.InfoFormat("例外メッセージ AE: {0} ", argEx.Message);
                throw;
            }
            catch (Exception EXP)
            {
                LOG.InfoFormat("例外メッセージ EXP: {0} ", EXP.Message);
                throw;
            }
        }
        /* アドレス帳設定処理終了 */

        /**************************************
         / private
        /**************************************/
        private async Task<HttpResponseMessage> getAsync(string jobName, HttpClient client, string uri)
        {
            // Sends a GET and retries only on TaskCanceledException, which HttpClient raises when
            // its Timeout elapses. At most five attempts are made: four timeouts followed by a
            // reply return that reply, and a fifth timeout rethrows. Other exceptions propagate at
            // once, and any HTTP status, including error statuses, is returned without retry.
            int cntNG = 0;
            int MAXNG = 5;
            HttpResponseMessage response = null;
            while(cntNG < MAXNG)
            {
                try
                {
                    response = await client.GetAsync(uri);
                }
                catch(TaskCanceledException ex)
                {
                    cntNG++;
                    LOG.InfoFormat("\nタイムアウト!　リトライ {0} 回数＝ {1}",jobName, cntNG);
                    LOG.InfoFormat("例外メッセージ TCE: {0} ", ex.Message);
                    if (cntNG >= MAXNG)
                    {
                        LOG.InfoFormat("\nリトライアウト!");
                        throw;
                    }
                    continue;
                }
                // Reached only after GetAsync returns, ending the loop with that response.
                break;
            }
            return response;
        }

        // アドレス帳機器情報取得/設定共通
        private async Task<MACHINE_CONTROL_RESULT> wimInitialConnection(HttpClient client, bool firstFlag)
        {
            // First request of a session: an empty POST to mainFrame. checkWimErrorExist throws on
            // a device error page, so the only value returned is SUCCESS.
            string uriMainFrame = string.Format(URI_FORMAT_MAINFRAME, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM 01.初回接続 リクエスト:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriMainFrame);

            if (firstFlag)
            {
                updateProgressBar(Resources.PROGRESS_MESSAGE_1, true, true);
            }

            // 「WebImageMonitor」の画面を起動する。
            var response = await postAsync("初回接続！", client, uriMainFrame);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 01.初回接続 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);
            return MACHINE_CONTROL_RESULT.SUCCESS;
        }

        private async Task<HttpResponseMessage> wimLogin(
            HttpClient client,
            SettingItemsSetupAddress setting)
        {
            // サーバ上に直接書き込まれるのでエンコードしておく
            Base64String base64String = new Base64String("shift_jis");
            String encodedUserName = base64String.Encode(setting.adminName);
            String encodedPassword = base64String.Encode(setting.passwd);
            String printValues = string.Empty;


            var stringParams = new Dictionary<string,string>() {
                {"userid_work", ""},
                {"userid", encodedUserName},
                {"password_work", ""},
                {"password", encodedPassword} };
            // Builds the log text from the keys only, with **** in place of each value, so the
            // credentials do not reach the log.
            foreach (KeyValuePair<string, string> parameter in stringParams)
            {
                printValues+= string.Format("\n    {0}:****", parameter.Key);
            }
            string uriLogin = string.Format(URI_FORMAT_LOGIN, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM 02.ログイン リクエスト:\nURI:{1}\nBODY:{2}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriLogin, printValues);
            if (setting.firstFlg)
            {
                updateProgressBar(Resources.PROGRESS_MESSAGE_1, true, true);
            }

            HttpResponseMessage response = await postAsync("ログイン！", client, uriLogin, stringParams);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 02.ログイン レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);

            string stringToFindErr = "<tr class=\"responseMessage\">";
            string stringToFindErrLast = "</td>";
            // A responseMessage row in the login reply means failure. The code skips to the first
            // '>' after the row tag, takes the text up to the next </td> and passes it through
            // removeTags. Example: <tr class="responseMessage"><td>Login failed</td> yields Login
            // failed, which becomes the exception message.
            if (responseBodyAsText != null && responseBodyAsText.IndexOf(stringToFindErr) != -1)
            {
                String errMessage = string.Empty;
                int foundIndex = responseBodyAsText.IndexOf(stringToFindErr);
                String responseBodyAsText2 = responseBodyAsText.Substring(foundIndex + stringToFindErr.Length);
                foundIndex = responseBodyAsText2.IndexOf(">");
                String responseBodyAsText3 = responseBodyAsText2.Substring(foundIndex + 1);
                int endIndex = responseBodyAsText3.IndexOf(stringToFindErrLast);
                responseBodyAsText3 = responseBodyAsText3.Substring(0, endIndex);
                responseBodyAsText3 = removeTags(responseBodyAsText3);
                LOG.InfoFormat("WIM ログインエラー :{0}", responseBodyAsText3);

                // WIM 指定時間以内に複数のHTTPリクエストがあると、ログインエラーや接続エラーが発生
                if (responseBodyAsText3.IndexOf(Resources.ERR_MSG_WIM_BUSY) > 0)
                {
                    errMessage = Resources.LOGIN_ERROR_MSG_2_5;
                }
                else
                {
                    errMessage = responseBodyAsText3;
                }
                throw new System.Exception(errMessage);
            }
            return response;
        }
        /// <summary>
        /// 機器管理者認証の設定チェック
        /// </summary>
        /// <param name="client"></param>
        /// <returns>true:有効</returns>
        private async Task<bool> checkAdminAuth(HttpClient client)
        {
            // Reads the admin authentication settings page and reports whether the
            // isMachineAuthentication input carries checked. connectAndLogin calls it only on a
            // first attempt that had no cached account.
            string uriGetAdminAuth = string.Format(URI_FORMAT_GET_ADMIN_AUTH, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM 02-01.機器管理者認証調査 リクエスト:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriGetAdminAuth);

            HttpResponseMessage response = await postAsync("機器管理者認証調査！", client, uriGetAdminAuth);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 02-01.機器管理者認証調査 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);

            //isMachineAuthenticationを探して checked の有無をみる。
            string inputElement = "<input ";
            string isMachineAuthentication = "name=\"isMachineAuthentication\"";
            string isChecked = "checked";
            string inputTag = string.Empty;
            bool result = false;

            // Searches back from the attribute to the enclosing <input and forward to its >.
            // Example: <input type="checkbox" name="isMachineAuthentication" checked> gives true.
            // The same tag without checked, or a page without the attribute, gives false.
            int foundIndex = responseBodyAsText.IndexOf(isMachineAuthentication);
            if (foundIndex > 0)
            {
                foundIndex = responseBodyAsText.LastIndexOf(inputElement, foundIndex);
                if (foundIndex > 0)
                {
                    int endIndex = responseBodyAsText.IndexOf(">", foundIndex);
                    if (endIndex > 0)
                    {
                        inputTag = responseBodyAsText.Substring(foundIndex, endIndex - foundIndex + 1);
                    }
                }
            }

            if (!string.IsNullOrEmpty(inputTag))
            {
                result = inputTag.Contains(isChecked);
            }

            return result;
        }

        /// <summary>
        /// 機器管理者認証によるリトライ
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="registNoCheckOnly"></param>
        /// <returns>MACHINE_CONTROL_RESULT</returns>
        private async Task<MACHINE_CONTROL_RESULT> retryWithAuthentication(SettingItemsSetupAddress setting, bool registNoCheckOnly)
        {
            // Asks the user for credentials and logs in again with them. On OK, the HttpClient is
            // rebuilt, which drops the old cookies and Cookie header. executeWimConnect then runs
            // on a cloned setting with firstFlg false and steps 0, so progress keeps counting and
            // a successful login is cached in adminAccounts. Cancel returns ABORT.
            LOG.InfoFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            LOG.InfoFormat("{0}：認証情報の入力", MethodBase.GetCurrentMethod().DeclaringType.Name);
            FormAdminAuthConfirm formAdminAuthConfirm = new FormAdminAuthConfirm();
            formAdminAuthConfirm.setMsg(setting.firstFlg);
            formAdminAuthConfirm.StartPosition = FormStartPosition.CenterParent;
            formAdminAuthConfirm.ShowDialog();
            if (formAdminAuthConfirm.DialogResult == DialogResult.OK)
            {
                createHttpClientInstance();     //HttpClientインスタンス再生成
                // Clone leaves the caller's setting unchanged; only the copy receives the typed
                // credentials.
                SettingItemsSetupAddress settingItemWk = setting.Clone();
                settingItemWk.adminName = formAdminAuthConfirm.getAuthUser();
                settingItemWk.passwd = formAdminAuthConfirm.getAuthPass();
                settingItemWk.firstFlg = false;         //プロセス初回フラグOFF
                return await executeWimConnect(settingItemWk, displayLabel, progress, 0, machineInfoRichTextBox, registNoCheckOnly);
            }
            updateProgressBar(Resources.TEXT_STOP_EXECUTE, true, false);
            return MACHINE_CONTROL_RESULT.ABORT;
        }


        /// <summary>
        /// 住所録一覧からレポートリストを取得する。
        /// </summary>
        /// <param name="client">Httpクライアント</param>
        /// <param name="mode">取得モード</param>
        /// <returns></returns>
        private async Task<HttpResponseMessage> getAddressAll(HttpClient client, GET_ADDRESSBOOK_MODE mode)
        {
            // GETs the address list page in the chosen mode through the retry helper. The error
            // table is rebuilt from this page before the error check, so checkWimErrorCode later
            // indexes the messages of the most recent list page.
            LOG.InfoFormat("{0}：start mode:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, mode);

            string uriAddrInfo = string.Format(URI_FORMAT_ADDR_LIST, baseAddressStr, machineLang);
            if (mode == GET_ADDRESSBOOK_MODE.NUMBER_ITEM_SPECIFIED)
                uriAddrInfo += URI_FORMAT_ADDR_LIST_MODEIN_LIST;
            else if (mode == GET_ADDRESSBOOK_MODE.GET_NUM_OF_USERS)
                uriAddrInfo += URI_FORMAT_ADDR_LIST_MODEIN_LALL;
            else
            {
                updateProgressBar(Resources.PROGRESS_MESSAGE_3, true, true);
                uriAddrInfo += URI_FORMAT_ADDR_LIST_MODEIN_LALL;
            }
            LOG.InfoFormat("{0}：WIM 03.登録No取得 リクエスト:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriAddrInfo);

            HttpResponseMessage response = await getAsync("登録No取得！", client, uriAddrInfo);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 03.登録No取得 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // WIMのエラーテーブル取得
            createWimErrorTable(responseBodyAsText);
            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);

            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            return response;
        }
        /// <summary>
        /// 住所録一覧からレポートリストを取得する。
        /// </summary>
        /// <param name="client">Httpクライアント</param>
        /// <param name="linesPerPage">ページ内に取得する行数</param>
        /// <returns></returns>
        private async Task<HttpResponseMessage> getAddressList(HttpClient client, string wimStr, int linesPerPage, int page = 1)
        {
            // GETs one page of entries through the load-entry URI. Example: token T1, 20 lines and
            // page 1 give adrsListLoadEntry.cgi?_=T1&listCountIn=20&getCountIn=1. The body is the
            // bracketed row list that parseToRecord splits.
            LOG.InfoFormat("{0}：start page:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, page);

            string uriGetList = string.Format(
                URI_FORMAT_ADDR_LIST_LOAD_ENTRY, baseAddressStr, machineLang, wimStr, linesPerPage, page);
            LOG.InfoFormat("{0}：WIM 04.リストを取得 リクエスト:" + uriGetList,
                MethodBase.GetCurrentMethod().DeclaringType.Name);
            updateProgressBar(Resources.ADDRESSBOOK_READING, true, true);

            HttpResponseMessage response = await getAsync("リストを取得！", client, uriGetList);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 04.リストを取得 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);

            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            return response;
        }

        private async Task<HttpResponseMessage> getAddressListFiltered(
            HttpClient client, int getLines, int totalLines, int pageNum,
            string searchWay, string searchData, Dictionary<string, Dictionary<ADDRESSBOOK_ITEM, string>> addressBookTable)
        {
            // POSTs a search of the list page using the token in wimToken and returns the result
            // page, which parseHtmlToRecord reads.
            string uriGetList = string.Format(URI_FORMAT_ADDR_LIST, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：start WIM 04.リストを取得 リクエスト:" + uriGetList,
                MethodBase.GetCurrentMethod().DeclaringType.Name);

            string searchItem = string.Empty;
            // Page 1 sends page number 0 and search mode INPUT, which starts a new search. Later
            // pages send their own number with an empty search mode; pageNum 3 gives pageNumberIn
            // 3.
            string pageNumber = pageNum == 1 ? "0" : pageNum.ToString();
            string searchMode = pageNum == 1 ? "INPUT" : string.Empty;
            // searchWay is the displayed option text. The first option whose text matches supplies
            // the value posted as searchItemIn, and no match leaves it empty.
            foreach (KeyValuePair<string, string> item in searchForList)
            {
                if (string.Equals(searchWay, item.Value))
                {
                    searchItem = item.Key;
                    break;
                }
            }

            updateProgressBar(Resources.ADDRESSBOOK_READING, true, true);
            var stringParams = new Dictionary<string, string>() {
                { "wimToken", wimToken},
                { "mode", "LIST"},
                { "pageSpecifiedIn", "true"},
                { "pageNumberIn", pageNumber},
                { "searchSpecifyModeIn", searchMode},
                { "outputSpecifyModeIn", ""},
                { "entryIndexIn", ""},
                { "entryNameIn", ""},
                { "entryFilterIn", "ALL_O"},
                { "searchItemIn", searchItem},
                { "searchDataIn", searchData},
                { "pages", ""},
                { "listCountIn", getLines.ToString()},
                { "totalCount", totalLines.ToString()},
                { "offset", "0"},
            };
            // Row-selection fields. With an empty table they run from 00001 up to the requested
            // count, each set to 1, so getLines 3 posts 00001, 00002 and 00003. Otherwise each key
            // already in the table is posted, including any *N dummy keys.
            if(addressBookTable.Count == 0)
            {
                for(int i = 1; i <= getLines; i ++)
                {
                    stringParams.Add(string.Format("{0:D5}",i), "1");
                }
            }
            else
            {
                foreach (KeyValuePair<string, Dictionary<ADDRESSBOOK_ITEM, string>> entry in addressBookTable)
                {
                    stringParams.Add(entry.Key, "1");
                }
            }
            var queryStringParams = stringParams.ToArray();

            HttpResponseMessage response = await postAsync("リストを取得！", client, uriGetList, queryStringParams);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 04.リストを取得 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);

            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            return response;
        }

        /// <summary>
        /// 住所録一覧画面の取得（最初のページだけ）
        /// </summary>
        /// <returns>住所録一覧画面のHTMLデータ</returns>
        public async Task<HttpResponseMessage> getAddressListFirstpage()
        {
            // Public variant that POSTs the list page without paging or search, using the static
            // client and the token stored in wimToken.
            string uriGetList = string.Format(URI_FORMAT_ADDR_LIST, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：start リストを取得 リクエスト:" + uriGetList,
                MethodBase.GetCurrentMethod().DeclaringType.Name);
            updateProgressBar(Resources.ADDRESSBOOK_READING, true, true);

            var stringParams = new Dictionary<string, string>() {
                { "wimToken", wimToken},
                { "mode", "LIST"},
                { "pageSpecifiedIn", "false"},
                { "pageNumberIn", "0"},
                { "searchSpecifyModeIn", "NONE"},
                { "outputSpecifyModeIn", ""},
                { "entryIndexIn", ""},
                { "entryNameIn", ""},
            }.ToArray();

            HttpResponseMessage response = await postAsync("リストを取得！", client, uriGetList, stringParams);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：リストを取得 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);

            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            return response;
        }

        /// <summary>
        /// 登録番号情報を取得する。
        /// </summary>
        /// <param name="client">Httpクライアント</param>
        /// <param name="wimStr">WIMトークン</param>
        /// <returns></returns>
        private async Task<HttpResponseMessage> getRegistNo(HttpClient client, string wimStr)
        {

            // ADDUSER with DEFAULT output asks for a blank new-entry form. executeSetupAddress
            // reads the suggested entryIndexIn from its reply.
            var stringParams = new Dictionary<string, string>() {
                {"mode", "ADDUSER"},
                {"outputSpecifyModeIn", "DEFAULT"},
                {"wimToken", wimStr} };
            String printValues = string.Empty;
            foreach (KeyValuePair<string, string> parameter in stringParams)
            {
                printValues += string.Format("\n    {0}:{1}", parameter.Key, parameter.Value);
            }
            string uriGetregNo = string.Format(URI_FORMAT_ADDR_GET_USER, baseAddressStr, machineLang);

            LOG.InfoFormat("{0}：WIM 05.アドレス帳登録番号取得 リクエスト:\nURI:{1}\nBODY:{2}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriGetregNo, printValues);
            updateProgressBar(Resources.PROGRESS_MESSAGE_3, true, true);

            HttpResponseMessage response = await postAsync("アドレス帳登録番号取得！", client, uriGetregNo, stringParams);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 05.アドレス帳登録番号取得  レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);

            return response;
        }

        /// <summary>
        /// アドレス帳へのパスワード認証設定
        /// </summary>
        /// <param name="client">Httpクライアント</param>
        /// <param name="setting">設定情報</param>
        /// <param name="wimStr">WIMトークン</param>
        /// <returns></returns>
        private async Task<HttpResponseMessage> setPassword(HttpClient client, SettingItemsSetupAddress setting, string wimStr)
        {
            //ユーザーフォルダ認証パスワード暗号化
            Base64String base64String = new Base64String("shift_jis");
            // The folder password is encoded the same way as the login credentials and posted
            // twice, as the password and as its confirmation.
            string authPassword = base64String.Encode(setting.authPassword);

            var stringParams = new Dictionary<string, string>(){
                {"mode", "ADDUSER"},
                {"kind", "FOLDER"},
                {"inputSpecifyMode", "FIX"},
                {"outputSpecifyModeIn", ""},
                {"wimToken", wimStr},
                {"wayFrom", "adrsEditPassword.cgi?inputSpecifyMode=NONE"},
                {"wayTo", "adrsGetUser.cgi#AUTH_INFO_C?outputSpecifyModeIn=SETTINGS"},
                //ここから後は 0172対応で追加された項目 
                {"pageSpecifiedIn", ""},
                {"pageNumberIn", ""},
                {"passwordInwk", ""},
                {"passwordIn", authPassword},
                {"passwordConfirmInwk", ""},
                {"passwordConfirmIn", authPassword} };

            string uriSetPassword = string.Format(URI_FORMAT_ADDR_EDIT_PASSWD, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM 06.パスワード設定 リクエスト:\nURI:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriSetPassword);
            updateProgressBar(Resources.PROGRESS_MESSAGE_3, true, true);

            HttpResponseMessage response = await postAsync("パスワード設定！", client, uriSetPassword, stringParams);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 06.パスワード設定 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);
            
            return response;
        }



        /// <summary>
        /// アドレス帳、フォルダ登録
        /// </summary>
        /// <param name="client"></param>
        /// <param name="setting"></param>
        /// <param name="wimStr"></param>
        /// <param name="entryIndexInStr"></param>
        /// <returns></returns>
        private async Task<string[]> setAddressBook(HttpClient client, SettingItemsSetupAddress setting, string wimStr, string entryIndexInStr)
        {

            // Built as an array rather than a Dictionary because some names repeat: entryTagInfoIn
            // appears four times and inputSpecifyModeIn twice, and FormUrlEncodedContent posts
            // each pair in order. The three headline indexes are sent plus one, so 0 becomes 1,
            // while regularHeadingIndex is sent as is. setAddressbookBase sends all four
            // unchanged.
            var updateAddressParams = new[] {
                new KeyValuePair<string, string>("inputSpecifyModeIn", "WRITE"),
                new KeyValuePair<string, string>("listUpdateIn", "UPDATE"),
                new KeyValuePair<string, string>("wimToken", wimStr),
                new KeyValuePair<string, string>("mode", "ADDUSER"),
                new KeyValuePair<string, string>("pageSpecifiedIn", ""),
                new KeyValuePair<string, string>("pageNumberIn", ""),
                new KeyValuePair<string, string>("searchSpecifyModeIn", ""),
                new KeyValuePair<string, string>("outputSpecifyModeIn", ""),
                new KeyValuePair<string, string>("inputSpecifyModeIn", ""),
                new KeyValuePair<string, string>("wayFrom", "adrsGetUser.cgi?outputSpecifyModeIn=SETTINGS"),
                new KeyValuePair<string, string>("wayTo", "adrsList.cgi"),
                new KeyValuePair<string, string>("isSelfPasswordEditMode", "false"),
                new KeyValuePair<string, string>("entryIndexIn", entryIndexInStr),
                new KeyValuePair<string, string>("entryNameIn", setting.addressName),
                new KeyValuePair<string, string>("entryReadNameIn", ""),
                new KeyValuePair<string, string>("entryDisplayNameIn", setting.addressName),
                new KeyValuePair<string, string>("priorityIn", "5"),
                new KeyValuePair<string, string>("entryTagInfoIn", (setting.headlineIndex1 + 1).ToString()),
                new KeyValuePair<string, string>("entryTagInfoIn", (setting.headlineIndex2 + 1).ToString()),
                new KeyValuePair<string, string>("entryTagInfoIn", (setting.headlineIndex3 + 1).ToString()),
                new KeyValuePair<string, string>("entryTagInfoIn", setting.regularHeadingIndex.ToString()),
                new KeyValuePair<string, string>("userCodeIn", ""),
                new KeyValuePair<string, string>("smtpAuthAccountIn", "AUTH_SYSTEM_O"),
                new KeyValuePair<string, string>("folderAuthAccountIn", "AUTH_ASSIGNMENT_O"),
                new KeyValuePair<string, string>("folderAuthUserNameIn", setting.authUserName),
                new KeyValuePair<string, string>("ldapAuthAccountIn", "AUTH_SYSTEM_O"),
                new KeyValuePair<string, string>("entryUseIn", "ENTRYUSE_TO_O"),
                new KeyValuePair<string, string>("faxDestIn", ""),
                new KeyValuePair<string, string>("mailAddressIn", ""),
                new KeyValuePair<string, string>("isCertificateExist", "false"),
                new KeyValuePair<string, string>("isEncryptAlways", "false"),
                new KeyValuePair<string, string>("folderProtocolIn", "SMB_O"),
                new KeyValuePair<string, string>("folderPathNameIn", setting.folderPath),
            };

            updateProgressBar(Resources.PROGRESS_MESSAGE_3, true, true);

            string uriSaveUser = string.Format(URI_FORMAT_ADDR_SET_USER, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM アドレス帳登録 07.リクエスト:\nURI:{1}\nwimStr:{2}\nentryIndexInStr:{3}\naddressName:{4}\nauthUserName:{5}\nfolderPath:{6}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriSaveUser, wimStr, entryIndexInStr, setting.addressName, setting.authUserName, setting.folderPath);
            HttpResponseMessage responseUpdateAddress = await postAsync("アドレス帳登録！", client, uriSaveUser, updateAddressParams);
            string responseBodyAsText2 = responseUpdateAddress.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 07.アドレス帳登録 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText2);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText2);

            // WIM Error 取得
            string stringToFindErr = "<tr class=\"responseMessage\">";
            string stringToFindErrLast = "</tr>";
            // Error path. responseBodyAsText3 is the first responseMessage row, up to </tr>.
            // responseBodyAsText4 repeats the search in the text after that first marker, so it
            // holds the next responseMessage row. Both are logged, but only the second decides the
            // thrown message.
            if (responseBodyAsText2 != null && responseBodyAsText2.IndexOf(stringToFindErr) != -1)
            {
                String errMessage = string.Empty;
                int foundIndex = responseBodyAsText2.IndexOf(stringToFindErr);
                String responseBodyAsText3 = responseBodyAsText2.Substring(foundIndex + stringToFindErr.Length);
                String responseBodyAsText4 = responseBodyAsText3;
                int endIndex = responseBodyAsText3.IndexOf(stringToFindErrLast);
                responseBodyAsText3 = responseBodyAsText3.Substring(0, endIndex);
                responseBodyAsText3 = removeTags(responseBodyAsText3);

                foundIndex = responseBodyAsText4.IndexOf(stringToFindErr);
                responseBodyAsText4 = responseBodyAsText4.Substring(foundIndex + stringToFindErr.Length);
                endIndex = responseBodyAsText4.IndexOf(stringToFindErrLast);
                responseBodyAsText4 = responseBodyAsText4.Substring(0, endIndex);
                responseBodyAsText4 = removeTags(responseBodyAsText4);
                LOG.InfoFormat("WIM アドレス帳登録 " + responseBodyAsText3 + ":" + responseBodyAsText4);

                // WIM 指定時間以内に複数のHTTPリクエストがあると、ログインエラーや接続エラーが発生
                if (responseBodyAsText4.IndexOf(Resources.ERR_MSG_WIM_BUSY) > 0)
                {
                    errMessage = Resources.LOGIN_ERROR_MSG_2_5;
                }
                else
                {
                    errMessage = responseBodyAsText4;
                }
                throw new System.Exception(errMessage);
            }
            // Without an error row, the whole reply body is returned split at each comma; for
            // example, a,b,c gives three elements.
            return responseBodyAsText2.Split(',');
        }

        /// <summary>
        ///　PostAsynncにパラメータを追加する処理 
        ///　PostAsyncの引数が引数の数ごとに数が異なるため適切にPostAsyncが実行できない問題を解消
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="client"></param>
        /// <param name="uri"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        private async Task<HttpResponseMessage> postAsync(string jobName, HttpClient client, string uri, KeyValuePair<string, string>[] content)
        {
            // The array overload keeps repeated field names, which a Dictionary cannot hold.
            var httpContent = new FormUrlEncodedContent(content);
            var response = await postAsyncCommon(jobName, client, uri, httpContent);
            return response;
        }
        /// <summary>
        /// A null dictionary leaves httpContent null, so the POST goes out with no body, as
        /// wimInitialConnection and checkAdminAuth use it.
        /// </summary>
        private async Task<HttpResponseMessage> postAsync(string jobName, HttpClient client, string uri, Dictionary<string, string> content = null)
        {
            FormUrlEncodedContent httpContent = null;
            if (content != null)
            {
                httpContent = new FormUrlEncodedContent(content);
            }
            var response = await postAsyncCommon(jobName, client, uri, httpContent);
            return response;
        }
        /// <summary>
        /// Shared POST with the same five-attempt timeout rule as getAsync. The body bytes and
        /// content type are captured once before the loop. Each retry posts a fresh
        /// ByteArrayContent with that content type, so a form post keeps its
        /// application/x-www-form-urlencoded header.
        /// </summary>
        private async Task<HttpResponseMessage> postAsyncCommon(string jobName, HttpClient client, string uri, HttpContent httpContent)
        {
            int cntNG = 0;
            int MAXNG = 5;
            HttpResponseMessage response = null;
            // HttpClient disposes the content it has sent, so a retry sends a copy of its bytes.
            byte[] body = (httpContent == null) ? null : await httpContent.ReadAsByteArrayAsync();
            var contentType = (httpContent == null) ? null : httpContent.Headers.ContentType;
            while (cntNG < MAXNG)
            {
                try
                {
                    // The first attempt sends the original content; only retries substitute the
                    // copy.
                    if (cntNG > 0 && body != null)
                    {
                        httpContent = new ByteArrayContent(body);
                        httpContent.Headers.ContentType = contentType;
                    }
                    response = await client.PostAsync(uri, httpContent);
                }
                catch (TaskCanceledException ex)
                {
                    cntNG++;
                    LOG.InfoFormat("\nタイムアウト!　リトライ {0} 回数＝ {1}", jobName, cntNG);
                    LOG.InfoFormat("例外メッセージ TCE: {0} ", ex.Message);
                    if (cntNG >= MAXNG)
                    {
                        LOG.InfoFormat("\nリトライアウト!");
                        throw;
                    }
                    continue;
                }
                break;
            }
            return response;
        }

        // 進捗状況を表示するプログレスバーを変更
        // numeric = false の場合は value/maxValue をメッセージに附加しない
        private void updateProgressBar(string progressMessage, bool firstFlag = true, bool numeric = true)
        {
            // Advances the counter, capped at the maximum, on every call, even when nothing is
            // shown. With firstFlag true and numeric true, the message gets (value/max): value 3
            // and max 8 display the message followed by (4/8). A rich text box takes priority;
            // otherwise the label is written, and the bar is moved only when progress is set.
            LOG.DebugFormat("updateProgressBar:\n progressMessage:{0}\n firstFlag:{1}\n numeric：{2}\n", progressMessage, firstFlag, numeric);
            // With progressMaxValue 0, as before any first-flag initialization, the counter does
            // not move.
            if(progressValue < progressMaxValue)
            {
                progressValue += 1; //プログレスバーを前へ
            }
            if(firstFlag)
            {
                if (numeric)
                {
                    progressMessage += string.Format("({0}/{1})",progressValue,progressMaxValue);
                }
                if(machineInfoRichTextBox != null )
                {
                    ((RichTextBox)machineInfoRichTextBox).Text = progressMessage;
                }
                else if(displayLabel != null)
                {
                    // Without a progress bar the label is cast to ToolStripLabel; with one, it is
                    // cast to Label. A control of the other type makes the cast throw
                    // InvalidCastException.
                    if (progress == null)
                    {
                        ((ToolStripLabel)displayLabel).Text = progressMessage;
                    }
                    else
                    {
                        ((Label)displayLabel).Text = progressMessage;
                        progress.Value = progressValue;
                    }
                }
                LOG.DebugFormat("Progress Message: {0}",progressMessage);
                LOG.DebugFormat("updateProgressBar end");
            }
        }

        private bool OnRemoteCertificateValidationCallback(
          object sender,
          X509Certificate certificate,
          X509Chain chain,
          SslPolicyErrors sslPolicyErrors)
        {
          return true;
        }

        #region 取得タグからXMLの不要因子除去
        /// <summary>
        /// XML宣言、改行、スペースを削除（.Trim()では不十分）
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private String removeTags(string value)
        {
            // Removes only these exact fragments by ordinal replacement; any other markup stays.
            // Example: <td>Busy<br></td> becomes Busy, while a cell tag with other attributes
            // would remain.
            var removeString = new string[]
            {
                "<td nowrap align=\"left\" width=\"40\">",
                "<img src=\"/images/messageIconE.gif\" alt=\"\">",
                "<td nowrap align=\"left\" height=\"32\">",
                "<td align=\"left\" valign=\"top\">",
                "<td>",
                "</td>",
                "<br>",
                "<br/>"
            };
            String valueWk = value;
            for (int i = 0; i < removeString.Length; i++)
            {
                valueWk = valueWk.Replace(removeString[i], "");
            }

            return valueWk;
        }
        #endregion


        #region 機器の情報取得
        /// <summary>
        /// 機器の情報取得
        /// </summary>
        /// <param name="info"></param>
        /// <param name="rt"></param>
        /// <returns></returns>
        public async Task<Hashtable> GetMFPInfo(SettingItemsSetupAddress info, RichTextBox rt)
        {
            // Logs in with six progress steps shown in rt, then GETs four pages: configuration,
            // TCP, SMB and firmware update. It reads labelled values with ReadHtmlConfirmSetting
            // into a Hashtable keyed by FormMFPInfo.KEY and returns null when login does not
            // return SUCCESS. These GETs go straight to client.GetAsync, so they get no timeout
            // retry and no checkWimErrorExist. A missing label yields an empty string.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);

            // リッチテキストボックスに表示した文字列をクリア
            rt.Text = string.Empty;

            // 処理で使われるプロトコル
            protocol = info.httpsFlg ? "https" : "http";
            try
            {
                // Passes no label or bar, only rt, so updateProgressBar writes every message into
                // the rich text box.
                MACHINE_CONTROL_RESULT machineResult = await executeWimConnect(info, null, null,6,rt);

                if(!Equals(machineResult, MACHINE_CONTROL_RESULT.SUCCESS))
                {
                    return null;
                }

                updateProgressBar(Resources.TXT_MACHINE_MESSAGE_01, true, true);
                // This URI takes protocol and host directly rather than baseAddressStr, so all
                // four pages follow the httpsFlg choice made above.
                string uriAddrInfo = string.Format(URI_FORMAT_CONFIGURATION, protocol, info.host, machineLang);

                Console.WriteLine("{0}：WIM Configuration画面を取得 リクエスト:" + uriAddrInfo,
                    MethodBase.GetCurrentMethod().DeclaringType.Name);
                var response = await client.GetAsync(uriAddrInfo);

                // 返却を画面出力
                LOG.DebugFormat("{0}：response2(sys) = {1}" , MethodBase.GetCurrentMethod().DeclaringType.Name, response.Content.ReadAsStringAsync().Result);

                // 取得したhtmlの内容から配列格納用のハッシュテーブルを作成
                Hashtable mfpSettings = new Hashtable();
                string responseString = response.Content.ReadAsStringAsync().Result;

                // システム
                // 機種名
                mfpSettings.Add(FormMFPInfo.KEY.MODELNAME, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_MODEL_NAME));
                // システムコピーサポート
                mfpSettings.Add(FormMFPInfo.KEY.SYSTEMCOPY, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_SYSTEM_COPY));
                // ネットワークサポート
                mfpSettings.Add(FormMFPInfo.KEY.NETWORKSUPPORT, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_NETWORK_SUPPORT));
                // Webサポート
                mfpSettings.Add(FormMFPInfo.KEY.WEBSUPPORT, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_WEB_SUPPORT));

                LOG.DebugFormat("{0}：modelName = {1}" ,MethodBase.GetCurrentMethod().DeclaringType.Name, mfpSettings[FormMFPInfo.KEY.MODELNAME]);

                updateProgressBar(Resources.TXT_MACHINE_MESSAGE_01, true, true);
                uriAddrInfo = string.Format(URI_FORMAT_GETTCP, protocol, info.host, machineLang);

                Console.WriteLine("{0}：WIM IPv4画面を取得 リクエスト:" + uriAddrInfo,
                    MethodBase.GetCurrentMethod().DeclaringType.Name);
                // The TCP page is read for nine labels. The three DNS entries use the same label
                // followed by 1, 2 or 3.
                response = await client.GetAsync(uriAddrInfo);

                // 返却を画面出力
                LOG.DebugFormat("{0}：response3(ip) = {1}" , MethodBase.GetCurrentMethod().DeclaringType.Name, response.Content.ReadAsStringAsync().Result);

                // ネットワーク
                responseString = response.Content.ReadAsStringAsync().Result;
                // Netbiosコンピューター名
                mfpSettings.Add(FormMFPInfo.KEY.NETBIOSNAME,ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_NETBIOS_NAME));
                // IPv4アドレス
                mfpSettings.Add(FormMFPInfo.KEY.IPV4ADRESS, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_IPV4_ADDRESS));
                // サブネットマスク
                mfpSettings.Add(FormMFPInfo.KEY.SUBNETMASK, ReadHtmlConfirmSetting(responseString, Resources.TXT_MACHINE_INFO_04_13));
                // デフォルトゲートウェイ
                mfpSettings.Add(FormMFPInfo.KEY.GATEWAY, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_DEFAULT_GATEWAY));
                // プライマリーWINSサーバー
                mfpSettings.Add(FormMFPInfo.KEY.PRIMARYWINS, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_PRIMARY_WINS_SERVER));
                // セカンダリーWINSサーバー
                mfpSettings.Add(FormMFPInfo.KEY.SECONDARYWINS, ReadHtmlConfirmSetting(responseString, Resources.WIN_ITEM_SECONDARY_WINS_SERVER));
                // プライマリーDNSサーバー
                mfpSettings.Add(FormMFPInfo.KEY.DNS1, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_DNS_SERVER + "1"));
                // セカンダリーDNSサーバー
                mfpSettings.Add(FormMFPInfo.KEY.DNS2, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_DNS_SERVER + "2"));
                // ターシャリーDNSサーバー
                mfpSettings.Add(FormMFPInfo.KEY.DNS3, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_DNS_SERVER + "3"));

                updateProgressBar(Resources.TXT_MACHINE_MESSAGE_01, true, true);
                uriAddrInfo = string.Format(URI_FORMAT_GETSMB, protocol, info.host, machineLang);

                Console.WriteLine("{0}：WIM SMB画面を取得 リクエスト:" + uriAddrInfo,
                    MethodBase.GetCurrentMethod().DeclaringType.Name);
                response = await client.GetAsync(uriAddrInfo);

                // 返却を画面出力
                LOG.DebugFormat("{0}：response4 = {1}" ,MethodBase.GetCurrentMethod().DeclaringType.Name, response.Content.ReadAsStringAsync().Result);


                // SMB
                responseString = response.Content.ReadAsStringAsync().Result;
                // SMB使用
                mfpSettings.Add(FormMFPInfo.KEY.SMBENABLE, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_SMB));
                // ポート番号
                mfpSettings.Add(FormMFPInfo.KEY.SMBPORT, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_SMB_PORT_NO));
                // SMB バージョン
                mfpSettings.Add(FormMFPInfo.KEY.SMBVERSION, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_SMB_V2V3));

                updateProgressBar(Resources.TXT_MACHINE_MESSAGE_01, true, true);
                uriAddrInfo = string.Format(URI_FORMAT_FIRMWARE_UPDATE, protocol, info.host, machineLang);

                Console.WriteLine("{0}：WIM ファームウェアアップデート画面を取得 リクエスト:" + uriAddrInfo,
                    MethodBase.GetCurrentMethod().DeclaringType.Name);
                // The firmware update page sits under web/entry, while the other three pages sit
                // under web/guest.
                response = await client.GetAsync(uriAddrInfo);

                // 返却を画面出力
                LOG.DebugFormat("{0}：response5 = {1}" , MethodBase.GetCurrentMethod().DeclaringType.Name, response.Content.ReadAsStringAsync().Result);

                // ファームウェア更新
                responseString = response.Content.ReadAsStringAsync().Result;
                // スキャナー
                mfpSettings.Add(FormMFPInfo.KEY.SCANNER, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_SCANNER));
                // 自動進行／段階的更新有効
                mfpSettings.Add(FormMFPInfo.KEY.ANIMATION, ReadHtmlConfirmSetting(responseString, Resources.WIM_ITEM_ANIMATION));


                return mfpSettings;
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                // Failures here are written to the console, not the log, before being rethrown.
                Console.WriteLine("\n例外発生!");
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    Console.WriteLine("例外メッセージ: {0} ", e.Message);
                }
                throw;
            }
            catch (TaskCanceledException tex)
            {
                Console.WriteLine("\nタイムアウト!");
                Console.WriteLine("例外メッセージ: {0} ", tex.Message);
                throw;
            }
            catch (ArgumentException argEx)
            {
                Console.WriteLine("例外メッセージ: {0} ", argEx.Message);
                throw;
            }
            catch (Exception EXP)
            {
                Console.WriteLine(EXP.ToString());
                throw;
            }
        }
        #endregion

        #region 確認画面表示項目の取得
        /// <summary>
        /// 確認画面に表示する設定情報をHTMLコードから取得する
        /// </summary>
        /// <param name="response">webImagemonitorから取得したHTMLコード</param>
        /// <param name="key"></param>
        /// <returns></returns>
        private String ReadHtmlConfirmSetting(String response, String key)
        {
            // Scans line by line for a td line containing key. It then returns the text of the
            // first later <td nowrap> cell whose content is not a lone colon, with trailing spaces
            // removed. Example: the lines <td class="a">Model</td>, <td nowrap>:</td> and <td
            // nowrap>ABC 1 </td> give ABC 1. With no match the result is empty. key is inserted
            // into the pattern unescaped, so regex metacharacters in it act as syntax.
            LOG.DebugFormat("{0}：HTMLからの情報収集開始:[{1}]", MethodBase.GetCurrentMethod().Name, key);

            // 必要な情報の正規表現
            Regex c = new Regex("<td .*>(" + key + ".*)</td>", RegexOptions.IgnoreCase);
            Regex n = new Regex("<td nowrap.*>(.*)</td>", RegexOptions.IgnoreCase);

            // 入力してきたレスポンス（文字列）を、一行ずつ取り出すリーダーを作成
            StringReader reader = new StringReader(response);

            // 一行分読み取り結果を一時的に保持する変数
            String line;

            //結果
            string result = string.Empty;

            // 処理完了フラグ
            bool isComplete = false;

            while (reader.Peek() > -1)
            {
                line = reader.ReadLine();
                Match match1 = c.Match(line);

                // 必要な箇所が取得できていない場合
                if (!isComplete)
                {
                    // Once a key line has matched, later lines are no longer tested against it;
                    // the search only moves forward.
                    isComplete = match1.Success;
                }
                else
                {
                    // 直上の値を取得したら、取得センテンス処理を終了
                    Match match2 = n.Match(line);
                    if (match2.Success && !match2.Groups[1].Value.Equals(":"))
                    {
                        result = match2.Groups[1].Value.TrimEnd();
                        break;
                    }
                }
            }

            LOG.DebugFormat("{0}：HTMLからの情報収集終了:[{1}]", MethodBase.GetCurrentMethod().Name, result);
            return result;
        }

        #endregion

        /// <summary>
        /// WIM エラーテーブルを採取
        /// </summary>
        /// <param name="resultData">HtmlResponseMessage.Content.ReadAsStringAsync().Result</param>
        private void createWimErrorTable(string resultData)
        {
            // Reads the device's message table from a page into wimErrorTable, in page order. The
            // old table is cleared only when the page holds at least one entry, so a page without
            // the table leaves the previous contents in place. The last character of each id picks
            // the kind: E for error, G for guidance, T for status and any other character for
            // information.
            LOG.DebugFormat("{0} start", MethodBase.GetCurrentMethod().Name);

            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(resultData);

            HtmlNodeCollection node = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_ERROR_MESSAGE_TABLE);
            if (node != null)
            {
                wimErrorTable.Clear();
                foreach (HtmlNode item in node)
                {
                    WimError error = new WimError();
                    error.id = item.Attributes["id"].Value;
                    // Each <br /> in the stored message becomes a newline.
                    error.message = item.Attributes["value"].Value.Replace("<br />", "\n");
                    switch (error.id.Last())
                    {
                        case 'E':
                            error.kind = WIM_MESSAGE_KIND.ERROR;
                            break;
                        case 'G':
                            error.kind = WIM_MESSAGE_KIND.GUIDANCE;
                            break;
                        case 'T':
                            error.kind = WIM_MESSAGE_KIND.STATUS;
                            break;
                        default:
                            error.kind = WIM_MESSAGE_KIND.INFORMATION;
                            break;
                    }
                    wimErrorTable.Add(error);
                }
            }
            LOG.DebugFormat("{0} end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// エラーコードからエラー要因を作成する
        /// </summary>
        /// <param name="response"></param>
        /// <returns>エラーメッセージ</returns>
        public WimError checkWimErrorCode(HttpResponseMessage response)
        {
            // Looks up a device error by the index in a reply such as [3,field]. Brackets are
            // removed and the text is split at commas, which gives wimErrorTable[3] with errPoint
            // field. A non-numeric first part makes TryParse leave 0, and an index beyond the
            // table throws ArgumentOutOfRangeException. The table comes from the latest
            // getAddressAll.
            string[] result = response.Content.ReadAsStringAsync().Result.Replace("[", "").Replace("]", "").Split(',');
            int ix = 0;
            int.TryParse(result[0], out ix);
            WimError wimError = wimErrorTable[ix];
            if (result.Length > 1)
            {
                wimError.errPoint = result[1];
            }
            return wimError;
        }

        /// <summary>
        /// WIMからのレスポンス情報からエラー発生の場合は原因を表示する
        /// </summary>
        /// <param name="resultData">HtmlResponseMessageのContent.ReadAsStringAsync().Result</param>
        private void checkWimErrorExist(string resultData)
        {
            // Throws when a reply is a device error page and returns otherwise. A returnValue of
            // SUCCESS returns at once; SESSIONFULL, SEARCHRESULTEXCEED, SEARCHWORDTOOLONG and BUSY
            // each choose a localized reason. A message element must then be found for the method
            // to throw; without one it returns, even after a non-success returnValue. The thrown
            // text is WIM_ERROR_DETECT followed by the reason, which defaults to the disconnected
            // message, and callers strip that prefix.
            LOG.DebugFormat("{0} start", MethodBase.GetCurrentMethod().Name);
            string errMsg = string.Empty;

            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(resultData);

            // エラー確認
            HtmlNodeCollection node = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_RESULT_VALUE);
            if (node != null)
            {
                string resultValue = node[0].Attributes["value"].Value;
                if (string.Equals(WIM_RETURN_VALUE_SUCCESS, resultValue))
                {
                    LOG.DebugFormat("{0} end", MethodBase.GetCurrentMethod().Name);
                    return;
                }
                else if (string.Equals(WIM_RETURN_VALUE_SESSIONFULL, resultValue))
                {
                    errMsg = Resources.ERR_MSG_WIM_ERROR;
                }
                else if (string.Equals(WIM_RETURN_VALUE_SEARCHRESULTEXCEED, resultValue))
                {
                    errMsg = String.Format("{0}\n\n{1}", Resources.ERR_MSG_WIM_SEARCH_FULL, Resources.ERR_MSG_WIM_SEARCH_RETRY);
                }
                else if (string.Equals(WIM_RETURN_VALUE_SEARCHWORDTOOLONG, resultValue))
                {
                    errMsg = String.Format("{0}\n\n{1}", Resources.ERR_MSG_WIM_SEARCH_WORD_TOO_LONG, Resources.ERR_MSG_WIM_SEARCH_RETRY);
                }
                else if (string.Equals(WIM_RETURN_VALUE_BUSY, resultValue))
                {
                    errMsg = Resources.LOGIN_ERROR_MSG_2_5;
                }
            }

            string message = string.Empty;
            // Looks for a message in this order: responseMessage cells relative to mainForm, or
            // the same relative path from the document when there is no mainForm; then the
            // autologout messageID input; then any responseMessage cell in the body.
            node = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_MAIN_FORM);
            if (node != null)
            {
                node = node[0].SelectNodes(XPATH_WIM_ERROR_MESSAGE);
            }
            else
            {
                node = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_ERROR_MESSAGE);
            }
            if (node == null)
            {
                node = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_AUTOLOGOUT);
                if (node == null)
                {
                    node = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_ERROR_MESSAGE_2);
                    if (node == null)
                    {
                        LOG.DebugFormat("{0} end. No responseMessage element.", MethodBase.GetCurrentMethod().Name);
                        return;
                    }
                    else
                    {
                        // Only this last lookup matches the text against the address-book update
                        // and busy messages. Other text keeps errMsg as set from returnValue.
                        message = node[0].InnerText;
                        if (message.Contains(Resources.ERR_MSG_WIM_ADDRESSBOOK_UPDATE))
                        {
                            errMsg = string.Format("{0}\n{1}",
                                Resources.ERR_MSG_WIM_ADDRESSBOOK_UPDATE, Resources.ERR_MSG_SEARCH_RETRY);
                        }
                        else if (message.Contains(Resources.ERR_MSG_WIM_BUSY))
                        {
                            errMsg = Resources.LOGIN_ERROR_MSG_2_5;
                        }
                    }
                }
                else
                {
                    // An autologout page supplies its message through the value attribute.
                    message = node[0].Attributes["value"].Value;
                }
            }
            else
            {
                message = node[0].InnerText;
                // An empty first responseMessage cell under the form counts as no error.
                if (string.IsNullOrEmpty(message))
                {
                    LOG.DebugFormat("{0} end. No error message.", MethodBase.GetCurrentMethod().Name);
                    return;
                }
            }
            if (string.IsNullOrEmpty(errMsg))
            {
                errMsg = Resources.ERR_MSG_WIM_ERROR_DISCONNECTED;
                LOG.DebugFormat("{0} Disconnect", MethodBase.GetCurrentMethod().Name);
            }

            // The device text is only logged; the exception carries the localized reason instead.
            message = message.Replace("<br>", "\n");
            message = message.Replace("<br/>", "\n");
            message = message.Replace("<br />", "\n");
            LOG.InfoFormat(message);
            message = string.Format("{0}{1}", Resources.WIM_ERROR_DETECT, errMsg);
            LOG.DebugFormat("{0} end\n{1}", MethodBase.GetCurrentMethod().Name, errMsg);
            throw new System.Exception(message);
        }

        private async Task<MACHINE_CONTROL_RESULT> connectAndLogin(
            HttpClient client,
            SettingItemsSetupAddress setting,
            bool registNoCheckOnly)
        {
            // Runs the initial connection, then the login, and decides whether to ask the user for
            // credentials. A cached account for the host overrides the setting's credentials. A
            // login page containing alert drops the cache and asks again, and a first attempt
            // without a cached account also asks when admin authentication is enabled. The stop
            // flag is checked after each request.
            LOG.DebugFormat("{0}:start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            MACHINE_CONTROL_RESULT result = await wimInitialConnection(client,setting.firstFlg);
            if (!result.Equals(MACHINE_CONTROL_RESULT.SUCCESS))
            {
                return result;
            }
            else if (stop_addressbook_collection)
            {
                LOG.DebugFormat("{0}:中断", MethodBase.GetCurrentMethod().DeclaringType.Name);
                return MACHINE_CONTROL_RESULT.ABORT;
            }

            // When the host is cached, setting.adminName and passwd are overwritten in the
            // caller's own object.
            bool accountValid = adminAccounts.ContainsKey(setting.host);
            if(accountValid)
            {
                // ログイン済みの adminName と passwd を利用する
                var auth = adminAccounts[setting.host];
                setting.adminName = auth.adminName;
                setting.passwd = auth.passwd;
            }
            /**
                応答 response を review して
                認証エラーがあれば、認証情報の入力を促してリトライ
            **/
            var response = await wimLogin(client, setting);
            if (stop_addressbook_collection)
            {
                LOG.DebugFormat("{0}:中断", MethodBase.GetCurrentMethod().DeclaringType.Name);
                return MACHINE_CONTROL_RESULT.ABORT;
            }
            string htmlPage = response.Content.ReadAsStringAsync().Result;

            // Any occurrence of the text alert in the page, including inside a script, is treated
            // as an authentication failure.
            if (htmlPage != null && htmlPage.IndexOf("alert") != -1)
            {
                // リトライさせるのでログイン済みの記録は削除しておく
                LOG.InfoFormat("{0}：認証エラー", MethodBase.GetCurrentMethod().DeclaringType.Name);
                if (accountValid)
                {
                    adminAccounts.Remove(setting.host);
                }
                // The dialog retry's result is returned directly. That retry sets its own Cookie
                // header on the rebuilt client.
                return await retryWithAuthentication(setting, registNoCheckOnly);
            }
            else if (!accountValid)
            {
                // ログインページの jsp が alert を返さなかった場合でも
                // 機器管理者認証が有効になっていれば認証情報の入力を促して管理者認証リトライ
                bool isAuth = false;
                // checkAdminAuth runs only on a first attempt. Retries made after the dialog skip
                // it, so a login that passes after the dialog is not questioned again.
                if (setting.firstFlg)
                {
                    isAuth = await checkAdminAuth(client);
                }
                if (stop_addressbook_collection)
                {
                    LOG.DebugFormat("{0}:中断", MethodBase.GetCurrentMethod().DeclaringType.Name);
                    return MACHINE_CONTROL_RESULT.ABORT;
                }
                if (isAuth)
                {
                    LOG.InfoFormat("{0}：機器管理者認証が有効", MethodBase.GetCurrentMethod().DeclaringType.Name);
                    return await retryWithAuthentication(setting, registNoCheckOnly);
                }
            }
            // Credentials are cached only when firstFlg is false, as it is for logins made after
            // the dialog. An existing entry is removed first because Dictionary.Add throws on a
            // key that is already present.
            if(!setting.firstFlg)
            {
                if (adminAccounts.ContainsKey(setting.host))
                {
                    adminAccounts.Remove(setting.host);
                }
                Account adminAccount = new Account();
                adminAccount.adminName = setting.adminName;
                adminAccount.passwd = setting.passwd;
                adminAccounts.Add(setting.host, adminAccount);
            }
            // Every Set-Cookie value from the login reply goes into the default Cookie header,
            // which is sent with each later request of this client. GetValues throws if the reply
            // has none.
            var cookies = response.Headers.GetValues("Set-Cookie");
            // ここで初めて cookie を使用する設定にする
            client.DefaultRequestHeaders.Add("Cookie", cookies);
            LOG.DebugFormat("{0}:end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            return MACHINE_CONTROL_RESULT.SUCCESS;
        }

        private void createHttpClientInstance()
        {
            LOG.DebugFormat("{0}:start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            /*  
            応答ヘッダのSet-Cookie の内容を
            後のリクエストでCookie:として送り返さなければ
            次の画面に進めない process が存在するらしい。
            CookieContainer を利用して自動で処理する設定に。
            */
            // client helper を先に作っておかないと client.Headers に  Cookie: を設定するとき困る

            var handler = new WebRequestHandler();
            // Builds a new client with its own cookie container and disposes the previous client.
            // The handler follows redirects and stores cookies. The timeout setting is in seconds
            // and parsed as Int16: 30 gives 30 seconds, while non-numeric text or a value above
            // 32767 throws.
            cookieContainer = new CookieContainer();
            handler.ServerCertificateValidationCallback = OnRemoteCertificateValidationCallback;
            handler.CookieContainer = cookieContainer;
            handler.AllowAutoRedirect = true;
            handler.UseCookies = true;

            // Disposing the old client also disposes its handler, since an HttpClient built from a
            // handler owns it by default.
            if (client != null) client.Dispose();

            client = new HttpClient(handler);
            client.DefaultRequestHeaders.Add("User-Agent", "Wget/1.11.3");
            client.DefaultRequestHeaders.Add("Accept", "*/*");
            client.DefaultRequestHeaders.Add("Connection", "Keep-Alive");
            client.Timeout = TimeSpan.FromSeconds(Int16.Parse(Settings.Default.httpTimeout));

            LOG.DebugFormat("{0}:end", MethodBase.GetCurrentMethod().DeclaringType.Name);
        }

        /// <summary>
        /// Clears the static client and cookie container shared by every instance. The next
        /// constructor call creates new ones; until then, existing instances see null.
        /// </summary>
        public void Dispose()
        {
            if (client != null)
            {
                client.Dispose();
            }
            client = null;
            cookieContainer = null;
        }

        /// <summary>
        /// 同一登録番号の存在チェック
        /// </summary>
        /// <param name="client"></param>
        /// <param name="setting"></param>
        /// <param name="cookieContainer"></param>
        /// <returns></returns>
        private async Task<bool> checkRegistrationNumberInUse(
            HttpClient client,
            SettingItemsSetupAddress setting,
            CookieContainer cookieContainer)
        {
            // 指定LINE表示するのでキャッシュを取るためのアクセス
            bool inUse = false;
            // Checks whether setting.registrationNo is already in use. It GETs the LIST page for
            // the session cookie, token and user count. It then POSTs a search on the index column
            // for the number padded to five digits, so 12 becomes 00012, with five rows selected.
            // A totalCount other than 0 in the reply means the number is taken, and the user
            // decides in a dialog.
            var response = await getAddressAll(client, GET_ADDRESSBOOK_MODE.NUMBER_ITEM_SPECIFIED);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            var doc = new HtmlDocument();
            doc.LoadHtml(responseBodyAsText);
            // WebImageMonitor 内部の認証状態保持
            var webBaseUri = new Uri(baseAddressStr);
            var setCookie = response.Headers.GetValues("Set-Cookie").ToList();
            updateProgressBar(Resources.PROGRESS_MESSAGE_2, true, true);
            foreach (var header in setCookie)
            {
                if (header.IndexOf("risessionid") != -1)
                {
                    cookieContainer.Add(webBaseUri, new Cookie("risessionid", header.Split('=', ';')[1], "/"));
                    break;
                }
            }

            // wimToken取得
            string wimStr = htmlSelectNodes(doc, XPATH_WIM_TOKEN)[0].Attributes["value"].Value;
            LOG.InfoFormat("wimToken:{0}", wimStr);

            // マシン登録数を調べる（招待ログインモードかどうか）
            string numOfUsers = getRegisteredUsers(responseBodyAsText);
            // getRegisteredUsers throws when its label is missing, so this check needs the
            // registered-user row on this page. The text it returns is posted unchanged as
            // totalCount.
            LOG.InfoFormat("{0}：numOfUsers:{1}", MethodBase.GetCurrentMethod().DeclaringType.Name, numOfUsers);

            var registNoCheckDictionary = new Dictionary<string, string>() {
                { "wimToken", wimStr},
                { "mode", "LIST"},
                { "pageSpecifiedIn", "true"},
                { "pageNumberIn", "0"},
                { "searchSpecifyModeIn", "INPUT"},
                { "outputSpecifyModeIn", ""},
                { "entryIndexIn", ""},
                { "entryNameIn", ""},
                { "entryFilterIn", "ALL_O"},
                { "searchItemIn", "SEARCH_INDEX_O"},
                { "searchDataIn", setting.registrationNo.ToString("00000")},
                { "pages", ""},
                { "listCountIn", "5"},
                { "totalCount", numOfUsers},
                { "offset", "0"},
                { "00001","1"},
                { "00002","1"},
                { "00003","1"},
                { "00004","1"},
                { "00005","1"},
            };

            try
            {
                string uriAddrList = string.Format(URI_FORMAT_ADDR_LIST, baseAddressStr, machineLang);
                HttpResponseMessage responseReregist = await postAsync("登録番号検索", client, uriAddrList, registNoCheckDictionary);
                responseBodyAsText = responseReregist.Content.ReadAsStringAsync().Result;
                // 検索結果
                LOG.InfoFormat("{0}：検索結果：\n{1}",
                    MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);
                var stringToFind = "name=\"totalCount\" value=\"";
                var foundIndex = responseBodyAsText.IndexOf(stringToFind)
                                        + stringToFind.Length;
                var endIndex = responseBodyAsText.IndexOf("\"", foundIndex);
                var totalCountStr = responseBodyAsText.Substring(foundIndex, endIndex - foundIndex);
                // Only the exact text 0 counts as free; any other value, such as 1, marks the
                // number as in use.
                inUse = !string.Equals(totalCountStr, "0");
                LOG.InfoFormat("{0}：totalCountStr:{1} InUse:{2}", MethodBase.GetCurrentMethod().DeclaringType.Name, totalCountStr, inUse);

                if (inUse)
                {
                    string message = string.Format("{0}\n{1}\n\n{2}\n{3}\n",
                        Resources.ASK_IF_RESUNDANT_REGISTRATION_NUMBER_01,
                        Resources.ASK_IF_RESUNDANT_REGISTRATION_NUMBER_02,
                        Resources.ASK_IF_RESUNDANT_REGISTRATION_NUMBER_03,
                        Resources.ASK_IF_RESUNDANT_REGISTRATION_NUMBER_04);

                    CustomizableMessageBox msgBox = new CustomizableMessageBox();
                    msgBox.ButtonText.Yes = Resources.BUTTON_REVICE;
                    msgBox.ButtonText.No = Resources.BUTTON_CONTINUE;
                    // Yes (revise) keeps inUse true, so the caller stops. No (continue) sets
                    // registrationNo to 0, and executeSetupAddress then takes the entry number the
                    // device suggests.
                    DialogResult result = msgBox.Show(message, Resources.SET_REGISTRATION_NUMBER_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if(result == DialogResult.No)
                    {
                        setting.registrationNo = 0;
                        inUse = false;
                    }
                }
            }
            catch (TaskCanceledException)
            {
                // Both handlers rethrow unchanged, so exceptions reach the caller exactly as
                // thrown.
                throw;
            }
            catch (Exception)
            {
                throw;
            }
            return inUse;
        }

        public COMMUNICATION_ERROR_CODE communicateConfirm(string host, bool showErrorDialog = true)
        {
            // Probes http first, then https unless http returned NOT_SUPPORT. It adds HTTP_ONLY or
            // HTTPS_ONLY to the result for each protocol that answered with SUCCESS. The
            // NOT_SUPPORT test reads errCode after the probes, so it reflects the https probe
            // whenever that one ran. If no flag was added, result is still ERROR, and the
            // connection error dialog is shown when showErrorDialog is true.
            COMMUNICATION_ERROR_ONE errCode = COMMUNICATION_ERROR_ONE.ERROR;
            COMMUNICATION_ERROR_CODE result = COMMUNICATION_ERROR_CODE.ERROR;
            errCode = communicateConfirm(host, "http");
            if(errCode == COMMUNICATION_ERROR_ONE.SUCCESS)
            {
                result |= COMMUNICATION_ERROR_CODE.HTTP_ONLY;
            }
            if (errCode != COMMUNICATION_ERROR_ONE.NOT_SUPPORT)
            {
                errCode = communicateConfirm(host, "https");
                if (errCode == COMMUNICATION_ERROR_ONE.SUCCESS)
                {
                    result |= COMMUNICATION_ERROR_CODE.HTTPS_ONLY;
                }
            }
            if (errCode == COMMUNICATION_ERROR_ONE.NOT_SUPPORT)
            {
                if (showErrorDialog)
                {
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine(Resources.MACHINE_NOT_SUPPORTED);
                    MessageBox.Show(msg.ToString(), Resources.ERR_TITLE_MACHINE_NOT_SUPPORT,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                LOG.InfoFormat("{0}：サポート対象ではありません。：{1}\n",
                    MethodBase.GetCurrentMethod().DeclaringType.Name, host);
                result = COMMUNICATION_ERROR_CODE.NOT_SUPPORT;
            }
            if (result == COMMUNICATION_ERROR_CODE.ERROR)
            {
                if (showErrorDialog)
                {
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine(Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_1_5);
                    msg.AppendLine(Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_2_5);
                    msg.AppendLine(Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_3_5);
                    msg.AppendLine(Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_4_5);
                    msg.AppendLine(Resources.CANT_CONNECT_MACHINE_ERROR_TEXT_5_5);
                    MessageBox.Show(msg.ToString(), Resources.ERR_TITLE_MACHINE_CONNECT,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                LOG.InfoFormat("{0}：機器に接続できません。：{1}\n",
                    MethodBase.GetCurrentMethod().DeclaringType.Name, host);
            }

            return result;
        }
        private COMMUNICATION_ERROR_ONE communicateConfirm(string host, string protocol)
        {
            // Sends one GET to the configuration page with HttpWebRequest and reports the outcome
            // for a single protocol. A WebException, including one for an HTTP error status,
            // leaves ERROR in place and is logged with the status when it carries a response.
            // Exceptions of other types propagate.
            LOG.DebugFormat("{0}：start ({1}://{2})", MethodBase.GetCurrentMethod().Name, protocol, host);
            COMMUNICATION_ERROR_ONE result = COMMUNICATION_ERROR_ONE.ERROR;

            string uriConfiguration = string.Format(URI_FORMAT_CONFIGURATION, protocol, host, machineLang);
            // For https, this sets ServicePointManager values that are process-wide and so also
            // apply to other HttpWebRequest calls.
            if(protocol.Equals("https"))
            {
                // TLSのみ有効にする設定。
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                System.Net.ServicePointManager.ServerCertificateValidationCallback = OnRemoteCertificateValidationCallback;
            }
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(uriConfiguration);
            try
            {
                // Timeout 時間は秒単位 request.Timeout はミリ秒単位
                int timeout = Int32.Parse(Settings.Default.httpTimeout) * 1000;
                // Example: a setting of 30 gives 30000 milliseconds. If parsing fails, the error
                // is logged and the request keeps its default timeout.
                request.Timeout = timeout;
            }
            catch (Exception ex)
            {
                LOG.InfoFormat("timeout値の設定エラー:[{0}] {1}", Settings.Default.httpTimeout, ex.ToString());
            }
            HttpWebResponse response = null;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
                LOG.DebugFormat("Uri:{0} HttpStatusCode:{1} Description:{2}", response.ResponseUri, response.StatusCode, response.StatusDescription);
                // checkMachineSupported reads the response body and sets displayMachineName as
                // part of its work.
                result = checkMachineSupported(response) ? COMMUNICATION_ERROR_ONE.SUCCESS : COMMUNICATION_ERROR_ONE.NOT_SUPPORT;
                result = COMMUNICATION_ERROR_ONE.SUCCESS;
            }
            catch (WebException ex)
            {
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse errorResponse = (HttpWebResponse)ex.Response;
                    LOG.ErrorFormat("Uri:{0} HttpStatusCode:{1} Description{2}", errorResponse.ResponseUri, errorResponse.StatusCode, errorResponse.StatusDescription);
                }
                LOG.Error(ex.Message);
            }
            finally
            {
                if(response != null)
                {
                    // Closing releases the connection whether or not the body was read.
                    response.Close();
                }
                LOG.DebugFormat("{0}：end {1}",MethodBase.GetCurrentMethod().Name,result);
            }
            return result;
        }
        private bool checkMachineSupported(HttpWebResponse webres)
        {
            // Reads the configuration page body and takes the machine name from the staticProp
            // row, or UNKNOWN when the row is missing. A name containing the printer marker
            // returns false and leaves displayMachineName empty. Otherwise the display name is
            // set, and the name is compared by substring with each entry of
            // Settings.Default.machineSupported.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            displayMachineName = string.Empty;
            HtmlDocument htmlDoc = new HtmlDocument();
            using (var stream = webres.GetResponseStream())
            {
                string responseBodyAsText = new System.IO.StreamReader(stream).ReadToEnd();
                htmlDoc.LoadHtml(responseBodyAsText);
                LOG.DebugFormat("Response:{0}",responseBodyAsText);
            }

            HtmlNodeCollection elements = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_CONFIG_MACHINE_NAME);
            string machineName = elements == null ? "UNKNOWN" : elements[0].InnerText;
            LOG.DebugFormat("{0}：machine name:[{1}]", MethodBase.GetCurrentMethod().Name, machineName);
            if (machineName.Contains("IPSiO"))
            {
                LOG.DebugFormat("{0}：Not supported.(Printer)",MethodBase.GetCurrentMethod().Name);
                return false;
            }
            displayMachineName = string.Format("RALVIRIX {0}",machineName);

            bool result = false;
            foreach (string supported in Settings.Default.machineSupported)
            {
                result = machineName.Contains(supported);
                if (result)
                {
                    LOG.DebugFormat("{0}：supported found:[{1}]", MethodBase.GetCurrentMethod().Name, supported);
                    break;
                }
            }
            LOG.DebugFormat("{0}：end supported:{1}", MethodBase.GetCurrentMethod().Name, result);
            result = true;      // 暫定
            return result;

        }
        private string getRegisteredUsers(string resStr)
        {
            // Finds the cell holding the registered-users label, then the next <td nowrap> cell,
            // and returns that cell's text. Example: <td nowrap>LABEL</td><td nowrap>42</td> gives
            // 42. A missing label or following cell throws, and the value is returned as text, not
            // parsed.
            string tdTag = "<td nowrap>";
            string tdTagEnd = "</td>";

            // "登録ユーザー数"の終了地点を探す
            string stringToFind = tdTag + Resources.WIM_ITEM_REGISTERED_USERS + tdTagEnd;
            int index = resStr.IndexOf(stringToFind);
            if (index < 0)
            {
                throw new System.Exception("ユーザー数が見つかりません");
            }
            // 登録ユーザー数の次の td タグを見つける
            index = resStr.IndexOf(tdTag, index + stringToFind.Length);
            if (index < 0)
            {
                throw new System.Exception("ユーザーの登録数が見つかりません");
            }
            // 登録ユーザー数の値を取得する
            index += tdTag.Length;

            int endIndex = resStr.IndexOf(tdTagEnd, index);

            return resStr.Substring(index, endIndex - index);
        }
        /// <summary>
        /// 管理マシン機器アドレス帳からの住所録一覧の全行数を取得する。
        /// 機器の情報を取得する
        /// getAddressAll
        /// </summary>
        /// <param name="info">設定情報</param>
        public async Task<String> getAddressBookTotalLines(SettingItemsSetupAddress info)
        {
            // Logs in, reads the LALL list page and returns the entry count, users plus groups, as
            // text. It stores the page token in wimToken and rebuilds columnList; when no folder
            // column shows, it checks the display settings, adds the folder column if needed and
            // rebuilds columnList. A failed login returns the result name, and an exception
            // returns its message without the WIM_ERROR_DETECT prefix, so callers tell the cases
            // apart with int.TryParse.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            int totalLines = -1;
            string resultMsg = string.Empty;
            try
            {
                MACHINE_CONTROL_RESULT machineResult = await executeWimConnect(info,null, null, 9);

                if (!Equals(machineResult, MACHINE_CONTROL_RESULT.SUCCESS))
                {
                    LOG.DebugFormat("{0}:初回接続＆ログイン失敗", MethodBase.GetCurrentMethod().DeclaringType.Name);
                    return machineResult.ToString();
                }

                var response = await getAddressAll(client, GET_ADDRESSBOOK_MODE.GET_NUM_OF_USERS);
                if (stop_addressbook_collection)
                {
                    LOG.DebugFormat("{0}:中断", MethodBase.GetCurrentMethod().DeclaringType.Name);
                    return MACHINE_CONTROL_RESULT.ABORT.ToString();
                }
                string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
                HtmlDocument htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(responseBodyAsText);
                // The token from listAllForm becomes the one that later list, search and wizard
                // requests send.
                string wimStr = htmlSelectNodes(htmlDoc,XPATH_WIM_TOKEN_LIST_ALL)[0].Attributes["value"].Value;
                LOG.InfoFormat("wimToken:{0}", wimStr);
                wimToken = wimStr;

                // WebImageMonitor 内部の認証状態保持
                var webBaseUri = new Uri(baseAddressStr);
                // Same session-cookie capture as in executeSetupAddress: the first matching
                // Set-Cookie header goes into the shared container.
                foreach (var header in response.Headers.GetValues("Set-Cookie").ToList())
                {
                    if (header.IndexOf("risessionid") != -1)
                    {
                        cookieContainer.Add(webBaseUri, new Cookie("risessionid", header.Split('=', ';')[1], "/"));
                        break;
                    }
                }

                // The count is taken before any display change, and it is the value the method
                // returns.
                totalLines = getTotalEntryCount(htmlDoc);
                if(!createColumnList(htmlDoc, true))
                {
                    //マシンのアドレス帳にフォルダー欄が無ければ追加する。
                    LOG.InfoFormat("{0}：WIMにフォルダー欄が無いので追加します。", MethodBase.GetCurrentMethod().DeclaringType.Name);
                    // getWimDisplayItem returns true when the maintenance settings already list
                    // the folder header or nothing was collected. It returns false when it has
                    // recorded settings for changeDisplayItem to post.
                    bool folderDisplayed = await getWimDisplayItem();
                    if (!folderDisplayed)
                    {
                        // Posts the recorded settings plus the folder header.
                        // goBackWimAddressbookDisplayItems later posts them without it and clears
                        // the record.
                        await changeDisplayItem(true);
                        // 列情報を改めて取得する処理
                        response = await getAddressAll(client, GET_ADDRESSBOOK_MODE.GET_NUM_OF_USERS);
                        if (stop_addressbook_collection)
                        {
                            LOG.DebugFormat("{0}:中断", MethodBase.GetCurrentMethod().DeclaringType.Name);
                            return MACHINE_CONTROL_RESULT.ABORT.ToString();
                        }
                        responseBodyAsText = response.Content.ReadAsStringAsync().Result;
                        htmlDoc = new HtmlDocument();
                        htmlDoc.LoadHtml(responseBodyAsText);

                        createColumnList(htmlDoc, true);
                    }
                }
                return totalLines.ToString();
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                LOG.InfoFormat("\n例外発生!");
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    LOG.InfoFormat("例外メッセージ EX: {0} ", e.Message);
                }
                resultMsg = ex.Message;
            }
            catch (TaskCanceledException tex)
            {
                LOG.InfoFormat("\nタイムアウト!");
                LOG.InfoFormat("例外メッセージ TCE: {0} ", tex.Message);
                resultMsg = tex.Message;
            }
            catch (ArgumentException argEx)
            {
                LOG.InfoFormat("例外メッセージ AE: {0} ", argEx.Message);
                resultMsg = argEx.Message;
            }
            catch (Exception EXP)
            {
                LOG.InfoFormat("例外メッセージ EXP: {0} ", EXP.Message);
                resultMsg = EXP.Message;
                if (resultMsg.Contains(Resources.WIM_ERROR_DETECT))
                {
                    // checkWimErrorExist puts WIM_ERROR_DETECT at the start of its message, so
                    // cutting off that length leaves only the reason.
                    resultMsg = resultMsg.Substring(Resources.WIM_ERROR_DETECT.Length);
                }
            }
            finally
            {
                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
            return resultMsg;
        }

        /// <summary>
        /// 住所録一覧を取得する。
        /// </summary>
        /// <param name="getLines">取得する行数</param>
        /// <param name="page">ページ</param>
        /// <param name="addressBookTable">格納先</param>
        public async Task<string> getAddressBook(int getLines, int page, Dictionary<string,Dictionary<ADDRESSBOOK_ITEM, string>> addressBookTable)
        {
            // Fetches one page of rows with the stored wimToken and adds them to addressBookTable
            // through parseToRecord, which reads columnList; both come from
            // getAddressBookTotalLines. The table is not cleared first, and duplicate registration
            // numbers are skipped. Returns an empty string on success or the error message.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            string errMsg = string.Empty;

            try
            {
                // キャッシュを取るためのリクエスト
                var response = await getAddressList(client, wimToken, getLines, page);
                string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
                parseToRecord(responseBodyAsText, addressBookTable);
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                LOG.InfoFormat("\n例外発生!");
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    LOG.InfoFormat("例外メッセージ EX: {0} ", e.Message);
                }
                errMsg = ex.Message;
            }
            catch (TaskCanceledException tex)
            {
                LOG.InfoFormat("\nタイムアウト!");
                LOG.InfoFormat("例外メッセージ TCE: {0} ", tex.Message);
                errMsg = tex.Message;
            }
            catch (ArgumentException argEx)
            {
                LOG.InfoFormat("例外メッセージ AE: {0} ", argEx.Message);
                errMsg = argEx.Message;
            }
            catch (Exception EXP)
            {
                LOG.InfoFormat("例外メッセージ EXP: {0} ", EXP.Message);
                errMsg = EXP.Message;
                if (errMsg.Contains(Resources.WIM_ERROR_DETECT))
                {
                    errMsg = errMsg.Substring(Resources.WIM_ERROR_DETECT.Length);
                }
            }
            return errMsg;
        }

        /// <summary>
        /// 住所録一覧を取得する。
        /// </summary>
        /// <param name="info">設定情報</param>
        public async Task<String> getAddressBookFilteredTotalLines(SettingItemsSetupAddress info)
        {
            // Prepares a filtered search. It logs in and counts entries through
            // getAddressBookTotalLines, then reads the LIST page to fill searchForList and replace
            // wimToken with the commandForm token. Returns the count as text. ABORT, ERROR and a
            // stop during the LIST request give an empty string, and other failures give their
            // message.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            String resultMsg = string.Empty;
            try
            {
                int totalLines = 0;
                resultMsg = await getAddressBookTotalLines(info);
                if (!int.TryParse(resultMsg, out totalLines))
                {
                    totalLines = 0;
                    // A non-numeric reply is either a result name, which is mapped to an empty
                    // string, or an error message, which is passed through.
                    if (string.Equals(resultMsg, MACHINE_CONTROL_RESULT.ABORT.ToString())
                        || string.Equals(resultMsg, MACHINE_CONTROL_RESULT.ERROR.ToString()))
                    {
                        resultMsg = string.Empty;
                    }
                }
                else
                {
                    // The LIST page supplies the search select and the commandForm token read
                    // below.
                    var response = await getAddressAll(client, GET_ADDRESSBOOK_MODE.NUMBER_ITEM_SPECIFIED);
                    if (stop_addressbook_collection)
                    {
                        LOG.DebugFormat("{0}:中断", MethodBase.GetCurrentMethod().DeclaringType.Name);
                        resultMsg = string.Empty;
                    }
                    else
                    {
                        string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
                        HtmlDocument htmlDoc = new HtmlDocument();
                        htmlDoc.LoadHtml(responseBodyAsText);
                        createSearchForList(htmlDoc);
                        string wimStr = htmlSelectNodes(htmlDoc, XPATH_WIM_TOKEN)[0].Attributes["value"].Value;
                        LOG.InfoFormat("wimToken:{0}", wimStr);
                        wimToken = wimStr;
                        resultMsg = totalLines.ToString();
                    }
                }
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                LOG.InfoFormat("\n例外発生!");
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    LOG.InfoFormat("例外メッセージ EX: {0} ", e.Message);
                }
                resultMsg = ex.Message;
            }
            catch (TaskCanceledException tex)
            {
                LOG.InfoFormat("\nタイムアウト!");
                LOG.InfoFormat("例外メッセージ TCE: {0} ", tex.Message);
                resultMsg = tex.Message;
            }
            catch (ArgumentException argEx)
            {
                LOG.InfoFormat("例外メッセージ AE: {0} ", argEx.Message);
                resultMsg = argEx.Message;
            }
            catch (Exception EXP)
            {
                LOG.InfoFormat("例外メッセージ EXP: {0} ", EXP.Message);
                resultMsg = EXP.Message;
                if (resultMsg.Contains(Resources.WIM_ERROR_DETECT))
                {
                    resultMsg = resultMsg.Substring(Resources.WIM_ERROR_DETECT.Length);
                }
            }
            return resultMsg;
        }
        /// <summary>
        /// 住所録一覧を取得する。
        /// </summary>
        public async Task<String> getAddressBookFilteredOnePage(int getLines, int page, int totalLines,
            Dictionary<string, Dictionary<ADDRESSBOOK_ITEM, string>> addressBookTable, string searchWay, string searchData)
        {
            // Fetches one filtered page and returns its current page number as text. It returns an
            // empty string when stopped, or an error message on failure.
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            String resultMsg = string.Empty;

            try
            {
                var response = await getAddressListFiltered(
                    client, getLines, totalLines, page, searchWay, searchData, addressBookTable);
                string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
                HtmlDocument htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(responseBodyAsText);
                // Cleared only after the request, because getAddressListFiltered posts the keys
                // already in the table as the rows to select. Afterwards the table holds just this
                // page.
                addressBookTable.Clear();
                // parseHtmlToRecord either returns true or throws, so only the stop flag leads to
                // the empty result here.
                if (!parseHtmlToRecord(htmlDoc, addressBookTable) || stop_addressbook_collection)
                {
                    LOG.DebugFormat("{0}:中断", MethodBase.GetCurrentMethod().DeclaringType.Name);
                    return String.Empty;
                }
                return getCurrentPage(htmlDoc);
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                LOG.InfoFormat("\n例外発生!");
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    LOG.InfoFormat("例外メッセージ EX: {0} ", e.Message);
                }
                resultMsg = ex.Message;
            }
            catch (TaskCanceledException tex)
            {
                LOG.InfoFormat("\nタイムアウト!");
                LOG.InfoFormat("例外メッセージ TCE: {0} ", tex.Message);
                resultMsg = tex.Message;
            }
            catch (ArgumentException argEx)
            {
                LOG.InfoFormat("例外メッセージ AE: {0} ", argEx.Message);
                resultMsg = argEx.Message;
            }
            catch (Exception EXP)
            {
                LOG.InfoFormat("例外メッセージ EXP: {0} ", EXP.Message);
                resultMsg = EXP.Message;
                if (resultMsg.Contains(Resources.WIM_ERROR_DETECT))
                {
                    resultMsg = resultMsg.Substring(Resources.WIM_ERROR_DETECT.Length);
                }
            }
            finally
            {
                LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
            return resultMsg;
        }
        public void stopAddressbookCollection(bool state = true)
        {
            // Passing false clears the flag; no other method in this class resets it.
            stop_addressbook_collection = state;
            LOG.DebugFormat("{0}:中断フラグ{1}",MethodBase.GetCurrentMethod().DeclaringType.Name, state ? "セット" : "リセット");
        }
        private async Task<HttpResponseMessage> getAddressBookInfo(HttpClient client, string regNo)
        {
            // MODUSER with PROGRAMMED output requests the stored data of entry regNo, using the
            // token in wimToken. The raw body is handed back through getAddressBookInfoXml.
            string uriAddrInfo = string.Format(URI_FORMAT_GET_USER_WIZARD, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM 03.ユーザー情報取得 リクエスト:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriAddrInfo);

            var stringParams = new Dictionary<string, string>() {
                {"mode", "MODUSER"},
                {"outputSpecifyModeIn", "PROGRAMMED"},
                {"entryIndexIn", regNo},
                {"wimToken", wimToken} };
            HttpResponseMessage response = await postAsync("ユーザー情報取得！", client, uriAddrInfo, stringParams);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 03.登録No取得 レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

            // 内部エラー等による中断
            checkWimErrorExist(responseBodyAsText);

            return response;
        }
        public async Task<string> getAddressBookInfoXml(SettingItemsSetupAddress info, string regNo)
        {
            LOG.DebugFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            try
            {
                var response = await getAddressBookInfo(client, regNo);
                return response.Content.ReadAsStringAsync().Result;
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                LOG.InfoFormat("\n例外発生!");
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    LOG.InfoFormat("例外メッセージ EX: {0} ", e.Message);
                }
                throw;
            }
            catch (TaskCanceledException tex)
            {
                LOG.InfoFormat("\nタイムアウト!");
                LOG.InfoFormat("例外メッセージ TCE: {0} ", tex.Message);
                throw;
            }
            catch (ArgumentException argEx)
            {
                LOG.InfoFormat("例外メッセージ AE: {0} ", argEx.Message);
                throw;
            }
            catch (Exception EXP)
            {
                LOG.InfoFormat("例外メッセージ EXP: {0} ", EXP.Message);
                throw;
            }
            finally
            {
                LOG.DebugFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }
        public async Task<HttpResponseMessage> setAddressbookBase(SettingItemsSetupAddress info)
        {
            // First wizard step, BASE: name, reading, display name and four headline indexes. The
            // entry number is padded to five digits, so 12 becomes 00012. The indexes are sent
            // unchanged, unlike setAddressBook, which adds one to three of them. Call
            // setAddressbookBase, then setAddressbookFolder, then setAddressbookGo, all with the
            // same wimToken.
            string uriAddrInfo = string.Format(URI_FORMAT_SET_USER_WIZARD, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM ユーザー情報更新（基本情報）リクエスト:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriAddrInfo);

            var stringParams = new[]
            {
                    new KeyValuePair<string, string>("mode", "MODUSER"),
                    new KeyValuePair<string, string>("step", "BASE"),
                    new KeyValuePair<string, string>("wimToken", wimToken),
                    new KeyValuePair<string, string>("entryIndexIn", string.Format("{0:D5}",info.registrationNo)),
                    new KeyValuePair<string, string>("entryNameIn", info.addressName),
                    new KeyValuePair<string, string>("entryReadNameIn", info.readName),
                    new KeyValuePair<string, string>("entryDisplayNameIn", info.displayName),
                    new KeyValuePair<string, string>("entryTagInfoIn", info.headlineIndex1.ToString()),
                    new KeyValuePair<string, string>("entryTagInfoIn", info.headlineIndex2.ToString()),
                    new KeyValuePair<string, string>("entryTagInfoIn", info.headlineIndex3.ToString()),
                    new KeyValuePair<string, string>("entryTagInfoIn", info.regularHeadingIndex.ToString())
            };
            // Every value, including the token, goes to the log.
            string printValues = string.Empty;
            foreach (var content in stringParams)
            {
                printValues += string.Format("{0}={1} ", content.Key, content.Value);
            }
            LOG.InfoFormat("Option:{0}", printValues);

            HttpResponseMessage response = await postAsync("ユーザー基本情報更新！", client, uriAddrInfo, stringParams);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.DebugFormat("ユーザー基本情報更新 レスポンス [ {0} ]\n{1}",
                response.StatusCode, responseBodyAsText);
            checkWimErrorExist(responseBodyAsText);

            return response;
        }
        public async Task<HttpResponseMessage> setAddressbookFolder(SettingItemsSetupAddress info)
        {
            // Second wizard step, FOLDER: the SMB path and user name, plus the password change
            // flag.
            string uriAddrInfo = string.Format(URI_FORMAT_SET_USER_WIZARD, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM ユーザー情報更新（フォルダーあて先）リクエスト:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriAddrInfo);

            var stringParams = new Dictionary<string, string>()
                {
                    {"mode", "MODUSER"},
                    {"step", "FOLDER"},
                    {"wimToken", wimToken},
                    {"folderProtocolIn", "SMB_O"},
                    {"folderPortNoIn", "21"},
                    {"folderServerNameIn", string.Empty},
                    {"folderPathNameIn", info.folderPath},
                    {"folderCharCodeIn", "ASCII_O"},
                    {"folderAuthUserNameIn", info.authUserName},
            };
            // The log line is built before the password fields are added below, so the encoded
            // password does not appear in it.
            string printValues = string.Empty;
            foreach (var content in stringParams)
            {
                printValues += string.Format("{0}={1} ", content.Key, content.Value);
            }
            LOG.InfoFormat("Option:{0}", printValues);

            // An empty password posts only the OFF flag. Otherwise the ON flag is posted with the
            // encoded password twice and empty wk_ fields.
            if (string.IsNullOrEmpty(info.authPassword))
            {
                stringParams.Add("folderPasswordUpdateIn", ADDRESSBOOK_PWD_CHG_OFF);
            }
            else
            {
                //ユーザーフォルダ認証パスワード暗号化
                Base64String base64String = new Base64String("shift_jis");
                string authPassword = base64String.Encode(info.authPassword);
                stringParams.Add("folderPasswordUpdateIn", ADDRESSBOOK_PWD_CHG_ON);
                stringParams.Add("wk_folderPasswordIn", string.Empty);
                stringParams.Add("folderPasswordIn", authPassword);
                stringParams.Add("wk_folderPasswordConfirmIn", string.Empty);
                stringParams.Add("folderPasswordConfirmIn", authPassword);
            }

            HttpResponseMessage response = await postAsync("ユーザーフォルダーあて先情報更新！", client, uriAddrInfo, stringParams);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.DebugFormat("ユーザーフォルダーあて先情報更新 レスポンス [ {0} ]\n{1}",
                response.StatusCode, responseBodyAsText);
            checkWimErrorExist(responseBodyAsText);

            return response;
        }

        public async Task<Dictionary<string, Dictionary<ADDRESSBOOK_ITEM, string>>> setAddressbookGo()
        {
            // Final wizard step: CONFIRM, with both step names listed. A status other than 200
            // returns an empty table without any error check. A 200 reply is checked and then
            // parsed with singleLine, so the table holds at most the first row, keyed by
            // registration number.
            Dictionary<string, Dictionary<ADDRESSBOOK_ITEM, string>> addressBookTable
                = new Dictionary<string, Dictionary<ADDRESSBOOK_ITEM, string>>();

            string uriAddrInfo = string.Format(URI_FORMAT_SET_USER_WIZARD, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：WIM ユーザー情報更新（設定実行）リクエスト:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriAddrInfo);

            var stringParams = new[]
                {
                    new KeyValuePair<string, string>("mode", "MODUSER"),
                    new KeyValuePair<string, string>("wimToken", wimToken),
                    new KeyValuePair<string, string>("stepListIn", "BASE"),
                    new KeyValuePair<string, string>("stepListIn", "FOLDER"),
                    new KeyValuePair<string, string>("step", "CONFIRM"),
            };

            string printValues = string.Empty;
            foreach (var content in stringParams)
            {
                printValues += string.Format("{0}={1} ", content.Key, content.Value);
            }
            LOG.InfoFormat("Option:{0}", printValues);

            HttpResponseMessage response = await postAsync("ユーザー情報更新！", client, uriAddrInfo, stringParams);
            LOG.DebugFormat("WIM ユーザー情報更新（設定実行）レスポンス [ {0} ]\n{1}",
                response.StatusCode, response.Content.ReadAsStringAsync().Result);

            if(response.StatusCode != HttpStatusCode.OK)
            {
                return addressBookTable;
            }
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            checkWimErrorExist(responseBodyAsText);
            parseToRecord(responseBodyAsText, addressBookTable, true);

            return addressBookTable;
        }

        /// <summary>
        /// Adds the user and group counts. A value that does not parse counts as 0, so users 12 and
        /// groups 3 give 15, and an unreadable group count gives 12. htmlSelectNodes throws if
        /// either span is missing.
        /// </summary>
        private int getTotalEntryCount(HtmlDocument htmlDoc)
        {
            LOG.InfoFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            int nUsers, nGroups;
            int.TryParse(htmlSelectNodes(htmlDoc, XPATH_NUM_USERS)[0].InnerText, out nUsers);
            int.TryParse(htmlSelectNodes(htmlDoc, XPATH_NUM_GROUPS)[0].InnerText, out nGroups);

            LOG.InfoFormat("{0}：end {1} users, {2} groups", MethodBase.GetCurrentMethod().Name, nUsers, nGroups);
            return nUsers + nGroups;
        }

        /// <summary>
        /// Returns the cell text as shown, not a number; htmlSelectNodes throws when the cell is
        /// absent.
        /// </summary>
        private string getCurrentPage(HtmlDocument htmlDoc)
        {
            return htmlSelectNodes(htmlDoc,XPATH_WIM_CURRENT_PAGE)[0].InnerText;
        }

        private bool createColumnList(HtmlDocument htmlDoc, bool fullMode)
        {
            // Rebuilds columnList from the header cells and reports whether a folder column is
            // present. index advances for every th or td child, even one without a title, so it
            // matches the field position in data rows. Example: the cells checkbox, No. and Name
            // give {1: No., 2: Name}.
            LOG.InfoFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            String tagSearch01 = fullMode ? XPATH_ADDR_LIST_ALL : XPATH_ADDR_LIST_NUM_LIMITATION;
            string searchType = fullMode ? "th" : "td";
            string searchTitle = fullMode ? XPATH_ADDR_LIST_TITLE_ALL : XPATH_ADDR_LIST_TITLE_NUM_LIMITATION;
            int index = 0;

            columnList.Clear();
            foreach (var tdTag in htmlSelectNodes(htmlDoc, tagSearch01)[0].ChildNodes)
            {
                if (string.Equals(searchType, tdTag.Name))
                {
                    HtmlNode titleValue = tdTag.SelectSingleNode(searchTitle);
                    if (titleValue != null)
                    {
                        columnList.Add(index, titleValue.InnerText);
                        LOG.InfoFormat("{0}:{1}", index, titleValue.InnerText);
                    }
                    index++;
                }
            }
            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            // ContainsValue compares with the localized folder caption exactly.
            return columnList.ContainsValue(Resources.ADDRESSBOOK_FOLDER);
        }
        // マシンのアドレス帳にフォルダー欄が無ければ追加するための前処理
        private async Task<bool> getWimDisplayItem()
        {
            // Reads the maintenance page and appends name/value pairs to
            // wimAddressbookDisplayItems. It takes each hidden setForm input, the checked
            // auto-delete choice and one header-name/li-id pair per displayed header. If the
            // folder header is among them, the list is cleared. Returns true when the list ends up
            // empty, meaning no change is needed.
            LOG.InfoFormat("{0}：start", MethodBase.GetCurrentMethod().DeclaringType.Name);
            try
            {
                string uriMntnce = string.Format(URI_FORMAT_MAINTENANCE, baseAddressStr, machineLang, wimToken);
                LOG.InfoFormat("{0}：メンテナンス リクエスト:{1}",
                    MethodBase.GetCurrentMethod().DeclaringType.Name, uriMntnce);
                var response = await getAsync("メンテナンス", client, uriMntnce);
                string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
                LOG.InfoFormat("{0}：メンテナンス レスポンス:\n{1}",
                    MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);

                HtmlDocument htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(responseBodyAsText);

                // setForm ( hidden )
                var elements = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_MAINTENANCE_HIDDEN_FORM);
                if (elements != null)
                {
                    foreach (var element in elements)
                    {
                        wimAddressbookDisplayItems.Add(element.Attributes["name"].Value);
                        wimAddressbookDisplayItems.Add(element.Attributes["value"].Value);
                    }
                }
                // 自動削除
                elements = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_MAINTENANCE_AUTO_DELETE);
                if (elements != null)
                {
                    foreach (var element in elements)
                    {
                        if (element.Attributes.Contains("checked"))
                        {
                            wimAddressbookDisplayItems.Add(element.Attributes["name"].Value);
                            wimAddressbookDisplayItems.Add(element.Attributes["value"].Value);
                            break;
                        }
                    }
                }
                // ID dispHeaderBox
                elements = htmlDoc.DocumentNode.SelectNodes(XPATH_WIM_MAINTENANCE_DISP_ITEM_LIST);
                if (elements != null)
                {
                    // Only li children with a class attribute are taken as displayed headers.
                    foreach (var element in elements[0].ChildNodes)
                    {
                        if (element.Name.Equals("li") && element.Attributes.Contains("class"))
                        {
                            wimAddressbookDisplayItems.Add(ADDRESSBOOK_HEADER);
                            wimAddressbookDisplayItems.Add(element.Attributes["id"].Value);
                        }
                    }
                }
                // 最初にフォルダータグが見つかったら、WIMの設定は変えない
                if(wimAddressbookDisplayItems.Contains(ADDRESSBOOK_HEADER_FOLDER))
                {
                    // Clearing here makes the return value true and leaves nothing for
                    // goBackWimAddressbookDisplayItems to restore.
                    wimAddressbookDisplayItems.Clear();
                }
            }
            catch (Exception ex)
            {
                LOG.DebugFormat("{0}：例外メッセージ EX: {1}", MethodBase.GetCurrentMethod().DeclaringType.Name, ex.ToString());
                throw;
            }
            bool result = wimAddressbookDisplayItems.Count == 0;
            LOG.InfoFormat("{0}：end フォルダー{1}", MethodBase.GetCurrentMethod().DeclaringType.Name, result ? "あり" : "なし");
            return result;
        }
        // マシンのアドレス帳にフォルダー欄が無ければ追加するための前処理
        // リストの数が 0 なら記録しておいたリストで上書きする
        private async Task<bool> changeDisplayItem(bool addFolder)
        {
            // Turns the flat list into consecutive pairs, adds the folder header when addFolder is
            // true, and posts the pairs to the maintenance setter. Example: [h, v, header, A] with
            // addFolder gives (h, v), (header, A) and (header, folder), so the size is 2 + 1 = 3.
            // A KeyValuePair array keeps the repeated header name.
            LOG.InfoFormat("{0}：start [{1}]",
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                addFolder ? "addFolder" : "reset");
            int size = wimAddressbookDisplayItems.Count / 2;
            if (addFolder)
            {
                size += 1;
            }
            var stringParams = new KeyValuePair<string, string>[size];
            string wk = string.Empty;
            int i = 0;
            // An empty wk marks that the next element is a name, so each recorded name must be
            // non-empty for the pairs to line up.
            foreach (string wrd in wimAddressbookDisplayItems)
            {
                if (string.IsNullOrEmpty(wk))
                {
                    wk = wrd;
                }
                else
                {
                    stringParams[i++] = new KeyValuePair<string, string>(wk, wrd);
                    wk = string.Empty;
                }
            }
            if(addFolder)
            {
                // フォルダー追加
                stringParams[i] = new KeyValuePair<string, string>(ADDRESSBOOK_HEADER, ADDRESSBOOK_HEADER_FOLDER);
                LOG.InfoFormat("{0}：add folder", MethodBase.GetCurrentMethod().DeclaringType.Name);
            }

            string uriMntnce = string.Format(URI_FORMAT_SET_MAINTENANCE, baseAddressStr, machineLang);
            LOG.DebugFormat("メンテナンス リクエスト {0}", uriMntnce);

            HttpResponseMessage response = await postAsync("", client, uriMntnce, stringParams);
            LOG.DebugFormat("メンテナンス レスポンス [ {0} ]\n{1}",
                response.StatusCode, response.Content.ReadAsStringAsync().Result);
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            checkWimErrorExist(responseBodyAsText);

            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            // Returns true whenever no exception is thrown; device errors surface through
            // checkWimErrorExist.
            return true;
        }

        private void createSearchForList(HtmlDocument htmlDoc)
        {
            LOG.InfoFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            // Fills searchForList from the option children of the search select. A repeated option
            // value makes Dictionary.Add throw ArgumentException.
            searchForList.Clear();
            foreach (var tag in htmlSelectNodes(htmlDoc, XPATH_SEARCH_FILTER)[0].ChildNodes)
            {
                if (string.Equals("option", tag.Name))
                {
                    searchForList.Add(tag.Attributes["value"].Value, tag.InnerText);
                }
            }
            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }

        private void parseToRecord(string addressData, Dictionary<string, Dictionary<ADDRESSBOOK_ITEM, string>> addressBookTable, bool singleLine = false)
        {
            // Parses the bracketed row list returned by the load-entry and wizard requests. The
            // outer brackets are cut off, rows are split at ],[ and fields at commas, and
            // columnList supplies each field's position. Example:
            // [['00001','Alpha'],['00002','Beta']] gives the rows '00001','Alpha' and
            // '00002','Beta'.
            LOG.InfoFormat("{0}：start", MethodBase.GetCurrentMethod().Name);

            // 先頭の[2個とエンド末端 2行を取る
            addressData = addressData.Substring(2, addressData.Length - 4);

            var delimiter2 = new[] { "],[" };
            string[] addressDatas = addressData.Split(delimiter2, StringSplitOptions.None);

            foreach (string row1 in addressDatas)
            {
                string[] row = row1.Split(',');
                if(row.Length < 4)
                {
                    LOG.DebugFormat("{0}：too few items {1}", MethodBase.GetCurrentMethod().Name, row.Length);
                }
                string registrationNumber = string.Empty;
                Dictionary<ADDRESSBOOK_ITEM, string> item = new Dictionary<ADDRESSBOOK_ITEM, string>();
                foreach (KeyValuePair<int, string> kVP in columnList)
                {
                    string title = kVP.Value;
                    if(string.Equals(title, Resources.ADDRESSBOOK_REGISTRATION_NO_NAME))
                    {
                        registrationNumber = peelUserString(row[kVP.Key]);
                    }
                    else if(string.Equals(title, Resources.ADDRESSBOOK_NAME))
                    {
                        item.Add(ADDRESSBOOK_ITEM.NAME, peelUserString(row[kVP.Key]));
                    }
                    else if (string.Equals(title, Resources.ADDRESSBOOK_INDEX_NAME))
                    {
                        item.Add(ADDRESSBOOK_ITEM.INDEX, peelUserString(row[kVP.Key]));
                    }
                    else if (string.Equals(title, Resources.ADDRESSBOOK_DATE_LAST_USED))
                    {
                        // Only a value containing # is used, and only the part after the first #
                        // is kept: 'x#y' becomes y. Without a #, the date is empty.
                        int foundTime = row[kVP.Key].IndexOf("#");
                        string lastUsedTime = string.Empty;
                        if(foundTime >= 0)
                        {
                            lastUsedTime = peelUserString(row[kVP.Key]);
                            lastUsedTime = lastUsedTime.Substring(lastUsedTime.IndexOf("#")+1);
                        }
                        item.Add(ADDRESSBOOK_ITEM.DATE_LAST_USED, lastUsedTime);
                    }
                    else if (string.Equals(title, Resources.ADDRESSBOOK_FOLDER) && row.Length > kVP.Key)
                    {
                        // Only the folder column checks the row length, so a short row simply has
                        // no FOLDER item. Quotes are trimmed and doubled backslashes collapsed, so
                        // four leading backslashes become two and two become one.
                        string folder = row[kVP.Key].TrimStart('\'').TrimEnd('\'');
                        item.Add(ADDRESSBOOK_ITEM.FOLDER, folder.Replace("\\\\","\\"));
                    }
                }
                if (string.IsNullOrEmpty(registrationNumber))
                {
                    // Rows without a registration number get *0, *1 and so on from a counter kept
                    // for the instance's lifetime, so dummy keys do not repeat across pages.
                    registrationNumber = string.Format("*{0}",dummyRegistrationNo++);
                }
                // A key already present is logged with its items and skipped, so the first row for
                // a given number wins.
                if (addressBookTable.ContainsKey(registrationNumber))
                {
                    string message = string.Format("重複する項目が見つかりました。スキップします。\n{0}:",registrationNumber);
                    foreach (KeyValuePair<ADDRESSBOOK_ITEM, string> kVP in item)
                    {
                        message += string.Format(", {0}:{1}",kVP.Key, kVP.Value);
                    }
                    LOG.Debug(message);
                }
                else
                {
                    addressBookTable.Add(registrationNumber, item);
                    // singleLine stops after the first row added; setAddressbookGo uses this to
                    // read its one confirmed entry.
                    if (singleLine) break;
                }
            }
            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
        }
        private string peelUserString(string targetStr)
        {
            // Trims every leading and trailing single quote, then unescapes \' to ' and \\ to \.
            // Example: 'It\'s' becomes It's.
            return targetStr.TrimStart('\'').TrimEnd('\'').Replace("\\\'","\'").Replace("\\\\", "\\");
        }

        private bool parseHtmlToRecord(HtmlDocument htmlDoc, Dictionary<string, Dictionary<ADDRESSBOOK_ITEM, string>> addressBookTable)
        {
            // Reads a search result page. Captions come from listTitle fonts, and each
            // reportListCommon row without attributes becomes an entry whose td cells pair with
            // the captions by position. Unlike parseToRecord, a repeated registration number makes
            // Dictionary.Add throw. Exceptions are logged and rethrown, so the method either
            // returns true or throws.
            LOG.InfoFormat("{0}：start", MethodBase.GetCurrentMethod().Name);
            string registrationNumber = string.Empty;
            List<string> title = new List<string>();
            try
            {
                // Title
                foreach (HtmlNode item in htmlSelectNodes(htmlDoc, XPATH_ADDRESSBOOK_TITLE))
                {
                    title.Add(item.InnerText);
                }
                // data filtered
                foreach (HtmlNode addressRow in htmlSelectNodes(htmlDoc, XPATH_ADDRESSBOOK_SEARCH_FILTERED))
                {
                    if (!addressRow.HasAttributes)
                    {
                        registrationNumber = string.Empty;
                        int index = 0;
                        Dictionary<ADDRESSBOOK_ITEM, string> item = new Dictionary<ADDRESSBOOK_ITEM, string>();
                        foreach (HtmlNode element in addressRow.SelectNodes("td"))
                        {
                            string titleText = title[index++];
                            if (addressBookTitle.ContainsKey(titleText))
                            {
                                ADDRESSBOOK_ITEM kind = addressBookTitle[titleText];
                                switch (kind)
                                {
                                    case ADDRESSBOOK_ITEM.REGISTRATION_NUMBER:
                                        registrationNumber = element.InnerText;
                                        break;
                                    case ADDRESSBOOK_ITEM.NAME:
                                        item.Add(ADDRESSBOOK_ITEM.NAME, element.InnerText);
                                        break;
                                    case ADDRESSBOOK_ITEM.INDEX:
                                        // Text containing --- after its first character becomes an
                                        // empty value.
                                        string innerText = element.InnerText.IndexOf("---") > 0
                                            ? string.Empty
                                            : element.InnerText;
                                        item.Add(ADDRESSBOOK_ITEM.INDEX, innerText);
                                        break;
                                    case ADDRESSBOOK_ITEM.DATE_LAST_USED:
                                        item.Add(ADDRESSBOOK_ITEM.DATE_LAST_USED, element.InnerText);
                                        break;
                                    case ADDRESSBOOK_ITEM.FOLDER:
                                        string innerText1 = element.InnerText.IndexOf("---") > 0
                                            ? string.Empty
                                            : element.InnerText;
                                        item.Add(ADDRESSBOOK_ITEM.FOLDER, innerText1.Replace("\\\\", "\\"));
                                        break;
                                }
                            }
                        }
                        if (string.IsNullOrEmpty(registrationNumber))
                        {
                            // Shares dummyRegistrationNo with parseToRecord, so dummy keys keep
                            // counting across both parsers.
                            registrationNumber = string.Format("*{0}", dummyRegistrationNo++);
                        }
                        addressBookTable.Add(registrationNumber, item);
                    }
                }
            }
            catch (Exception EXP)
            {
                LOG.InfoFormat("例外メッセージ EXP: {0} ", EXP.Message);
                throw;
            }
            finally
            {
                LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            }
            return true;
        }


        /// <summary>
        /// Throws an Exception with the fatal-error resource when the XPath matches nothing.
        /// Callers therefore index [0] without a null check, and a layout change surfaces as that
        /// error.
        /// </summary>
        private HtmlNodeCollection htmlSelectNodes(HtmlDocument htmlDoc, string xpath)
        {
            LOG.InfoFormat("{0}：start xpath:{1}", MethodBase.GetCurrentMethod().Name, xpath);

            HtmlNodeCollection htmlCollection = htmlDoc.DocumentNode.SelectNodes(xpath);

            if (htmlCollection == null || htmlCollection.Count <= 0)
            {
                LOG.ErrorFormat("機器から受信したHTMLデータのxPath検索が失敗しました。\nxPath:{0}", xpath);
                throw new System.Exception(Resources.ERR_MSG_FATAL);
            }

            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().Name);
            return htmlCollection;
        }

        // WIM に logout.cgi を発行
        public async Task<HttpResponseMessage> wimLogout()
        {
            // GETs the logout page, then rebuilds the HttpClient so the next login starts without
            // the old cookies or Cookie header. The body is read from the response after the
            // rebuild.
            string uriLogout = string.Format(URI_FORMAT_LOGOUT, baseAddressStr, machineLang);
            LOG.InfoFormat("{0}：start WIM 02.ログアウト リクエスト:\nURI:{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, uriLogout);
            var response = await getAsync("ログアウト！", client, uriLogout);
            createHttpClientInstance();
            string responseBodyAsText = response.Content.ReadAsStringAsync().Result;
            LOG.InfoFormat("{0}：WIM 02.ログアウト レスポンス:\n{1}",
                MethodBase.GetCurrentMethod().DeclaringType.Name, responseBodyAsText);
            LOG.InfoFormat("{0}：end", MethodBase.GetCurrentMethod().DeclaringType.Name);
            return response;
        }
        public async Task<bool> goBackWimAddressbookDisplayItems()
        {
            // Restores the display settings recorded by getWimDisplayItem by posting them without
            // the folder header, then clears the record. With nothing recorded it does nothing.
            // Returns true either way.
            if (wimAddressbookDisplayItems.Count > 0)
            {
                // 戻す
                await changeDisplayItem(false);
                wimAddressbookDisplayItems.Clear();
            }
            return true;
        }
    }
}
