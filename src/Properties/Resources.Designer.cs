namespace CreateFolder.Properties {
    /// <summary>
    ///   指定された型が厳密に型指定されたリソース クラスで、文字列を検索します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder
    // クラスによって ResGen または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して ResGen を
    // 再実行するか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CreateFolder.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対する
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ADDRESSBOOK_BUTTON_EDIT_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_BUTTON_EDIT_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_BUTTON_RESUME_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_BUTTON_RESUME_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_CHANGE_LOGIN_PASSWORD_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_CHANGE_LOGIN_PASSWORD_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_CONFIRM_LOGIN_PASSWORD_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_CONFIRM_LOGIN_PASSWORD_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_CURRENT_VALUE {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_CURRENT_VALUE", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_DATE_LAST_USED {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_DATE_LAST_USED", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_EDIT {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_EDIT", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_FIND {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_FIND", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_FOLDER {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_FOLDER", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_GET_ONE_RECORD {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_GET_ONE_RECORD", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_GETALL_CAUTION_01 {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_GETALL_CAUTION_01", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_GETALL_CAUTION_02 {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_GETALL_CAUTION_02", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_GETALL_CAUTION_03 {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_GETALL_CAUTION_03", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_INDEX_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_INDEX_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_ITEM_UNIT {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_ITEM_UNIT", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_KEY_DISPLAY_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_KEY_DISPLAY_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_LABEL_MFP_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_LABEL_MFP_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_LOGIN_PASSWORD_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_LOGIN_PASSWORD_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_LOGIN_USER_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_LOGIN_USER_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_NAME_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_NAME_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_OFF_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_OFF_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_ON_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_ON_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_PASSWORD_MISMATCH {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_PASSWORD_MISMATCH", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_READING {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_READING", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_REG_NO {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_REG_NO", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_REGISTRATION_NO_NAME {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_REGISTRATION_NO_NAME", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_SEARCH_EXECUTING {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_SEARCH_EXECUTING", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_SET_ONE_RECORD {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_SET_ONE_RECORD", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_TITLE {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_TITLE", resourceCulture);
            }
        }
        
        internal static string ADDRESSBOOK_TYPE {
            get {
                return ResourceManager.GetString("ADDRESSBOOK_TYPE", resourceCulture);
            }
        }
        
        internal static string ALERT_NO_PASSWORD_CAPTION {
            get {
                return ResourceManager.GetString("ALERT_NO_PASSWORD_CAPTION", resourceCulture);
            }
        }
        
        internal static string ALERT_NO_PASSWORD_PROTECTED_TEXT_01 {
            get {
                return ResourceManager.GetString("ALERT_NO_PASSWORD_PROTECTED_TEXT_01", resourceCulture);
            }
        }
        
        internal static string ALERT_NO_PASSWORD_PROTECTED_TEXT_02 {
            get {
                return ResourceManager.GetString("ALERT_NO_PASSWORD_PROTECTED_TEXT_02", resourceCulture);
            }
        }
        
        internal static string ASK_IF_RESISTERING_DEST_FOR_SET_CONTENTS_CAN_BE_DONE_1_9 {
            get {
                return ResourceManager.GetString("ASK_IF_RESISTERING_DEST_FOR_SET_CONTENTS_CAN_BE_DONE_1_9", resourceCulture);
            }
        }
        
        internal static string ASK_IF_RESISTERING_DEST_FOR_SET_CONTENTS_CAN_BE_DONE_9_9 {
            get {
                return ResourceManager.GetString("ASK_IF_RESISTERING_DEST_FOR_SET_CONTENTS_CAN_BE_DONE_9_9", resourceCulture);
            }
        }
        
        internal static string ASK_IF_RESISTERING_DEST_FOR_SET_CONTENTS_CAN_BE_DONE_CAPTION {
            get {
                return ResourceManager.GetString("ASK_IF_RESISTERING_DEST_FOR_SET_CONTENTS_CAN_BE_DONE_CAPTION", resourceCulture);
            }
        }
        
        internal static string ASK_IF_RESUNDANT_REGISTRATION_NUMBER_01 {
            get {
                return ResourceManager.GetString("ASK_IF_RESUNDANT_REGISTRATION_NUMBER_01", resourceCulture);
            }
        }
        
        internal static string ASK_IF_RESUNDANT_REGISTRATION_NUMBER_02 {
            get {
                return ResourceManager.GetString("ASK_IF_RESUNDANT_REGISTRATION_NUMBER_02", resourceCulture);
            }
        }
        
        internal static string ASK_IF_RESUNDANT_REGISTRATION_NUMBER_03 {
            get {
                return ResourceManager.GetString("ASK_IF_RESUNDANT_REGISTRATION_NUMBER_03", resourceCulture);
            }
        }
        
        internal static string ASK_IF_RESUNDANT_REGISTRATION_NUMBER_04 {
            get {
                return ResourceManager.GetString("ASK_IF_RESUNDANT_REGISTRATION_NUMBER_04", resourceCulture);
            }
        }
        
        internal static string ASK_TO_CONFIRM_DEVICE_SIDE_SCREEN {
            get {
                return ResourceManager.GetString("ASK_TO_CONFIRM_DEVICE_SIDE_SCREEN", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN_CAPTION {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN_CAPTION", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_SECURENESS_01 {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_SECURENESS_01", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_SECURENESS_02 {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_SECURENESS_02", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_SECURENESS_03 {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_SECURENESS_03", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_SECURENESS_05 {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_SECURENESS_05", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_SECURENESS_06 {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_SECURENESS_06", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_SECURENESS_07 {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_SECURENESS_07", resourceCulture);
            }
        }
        
        internal static string ASK_TO_SET_PASSWORD_FOR_SECURENESS_CAPTION {
            get {
                return ResourceManager.GetString("ASK_TO_SET_PASSWORD_FOR_SECURENESS_CAPTION", resourceCulture);
            }
        }
        
        internal static string ASK_WHETHER_CREATION_SHARE_WITH_SET_CONTENTS_CAPTION {
            get {
                return ResourceManager.GetString("ASK_WHETHER_CREATION_SHARE_WITH_SET_CONTENTS_CAPTION", resourceCulture);
            }
        }
        
        internal static string ASK_WHETHER_CREATION_SHARE_WITH_SET_CONTENTS_TEXT_1_4 {
            get {
                return ResourceManager.GetString("ASK_WHETHER_CREATION_SHARE_WITH_SET_CONTENTS_TEXT_1_4", resourceCulture);
            }
        }
        
        internal static string BUTTON_AGREE {
            get {
                return ResourceManager.GetString("BUTTON_AGREE", resourceCulture);
            }
        }
        
        internal static string BUTTON_CLOSE {
            get {
                return ResourceManager.GetString("BUTTON_CLOSE", resourceCulture);
            }
        }
        
        internal static string BUTTON_CONTINUE {
            get {
                return ResourceManager.GetString("BUTTON_CONTINUE", resourceCulture);
            }
        }
        
        internal static string BUTTON_REVICE {
            get {
                return ResourceManager.GetString("BUTTON_REVICE", resourceCulture);
            }
        }
        
        internal static string CANCEL_TEXT {
            get {
                return ResourceManager.GetString("CANCEL_TEXT", resourceCulture);
            }
        }
        
        internal static string CANT_CONNECT_MACHINE_ERROR_TEXT_1_5 {
            get {
                return ResourceManager.GetString("CANT_CONNECT_MACHINE_ERROR_TEXT_1_5", resourceCulture);
            }
        }
        
        internal static string CANT_CONNECT_MACHINE_ERROR_TEXT_2_5 {
            get {
                return ResourceManager.GetString("CANT_CONNECT_MACHINE_ERROR_TEXT_2_5", resourceCulture);
            }
        }
        
        internal static string CANT_CONNECT_MACHINE_ERROR_TEXT_3_5 {
            get {
                return ResourceManager.GetString("CANT_CONNECT_MACHINE_ERROR_TEXT_3_5", resourceCulture);
            }
        }
        
        internal static string CANT_CONNECT_MACHINE_ERROR_TEXT_4_5 {
            get {
                return ResourceManager.GetString("CANT_CONNECT_MACHINE_ERROR_TEXT_4_5", resourceCulture);
            }
        }
        
        internal static string CANT_CONNECT_MACHINE_ERROR_TEXT_5_5 {
            get {
                return ResourceManager.GetString("CANT_CONNECT_MACHINE_ERROR_TEXT_5_5", resourceCulture);
            }
        }
        
        internal static string CANT_GET_NETWORK_INFO_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("CANT_GET_NETWORK_INFO_ERROR_CAPTION", resourceCulture);
            }
        }
        
        internal static string CANT_GET_NETWORK_INFO_ERROR_TEXT {
            get {
                return ResourceManager.GetString("CANT_GET_NETWORK_INFO_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string CHECK_MSG_WIM_HTTP_SESSION_LIMIT {
            get {
                return ResourceManager.GetString("CHECK_MSG_WIM_HTTP_SESSION_LIMIT", resourceCulture);
            }
        }
        
        internal static string CMB_DEFAULT_INPUT {
            get {
                return ResourceManager.GetString("CMB_DEFAULT_INPUT", resourceCulture);
            }
        }
        
        internal static string CMB_FIRST_DISP {
            get {
                return ResourceManager.GetString("CMB_FIRST_DISP", resourceCulture);
            }
        }
        
        internal static string CONFIRM {
            get {
                return ResourceManager.GetString("CONFIRM", resourceCulture);
            }
        }
        
        internal static string CONFIRM_IMPLEMENT_SETTING_SECURE {
            get {
                return ResourceManager.GetString("CONFIRM_IMPLEMENT_SETTING_SECURE", resourceCulture);
            }
        }
        
        internal static string CONFIRM_SECURITY_SETTING_CAPTION {
            get {
                return ResourceManager.GetString("CONFIRM_SECURITY_SETTING_CAPTION", resourceCulture);
            }
        }
        
        internal static string CONNECTION_FAILED_MFP_NOT_FOUND_MSG_1_4 {
            get {
                return ResourceManager.GetString("CONNECTION_FAILED_MFP_NOT_FOUND_MSG_1_4", resourceCulture);
            }
        }
        
        internal static string CONNECTION_SUCESS_MSG {
            get {
                return ResourceManager.GetString("CONNECTION_SUCESS_MSG", resourceCulture);
            }
        }
        
        internal static string CONNECTION_TEST_RESULT_CAPTION {
            get {
                return ResourceManager.GetString("CONNECTION_TEST_RESULT_CAPTION", resourceCulture);
            }
        }
        
        internal static string CREATE_FOLDER_FAILED {
            get {
                return ResourceManager.GetString("CREATE_FOLDER_FAILED", resourceCulture);
            }
        }
        
        internal static string CREATE_HTML_DEFAULT_DEST {
            get {
                return ResourceManager.GetString("CREATE_HTML_DEFAULT_DEST", resourceCulture);
            }
        }
        
        internal static string CREATE_HTML_DEFAULT_USER {
            get {
                return ResourceManager.GetString("CREATE_HTML_DEFAULT_USER", resourceCulture);
            }
        }
        
        internal static string CREATE_HTML_NOT_FOUND_IPADRESS {
            get {
                return ResourceManager.GetString("CREATE_HTML_NOT_FOUND_IPADRESS", resourceCulture);
            }
        }
        
        internal static string CREATE_HTML_NOT_FOUND_PC_NAME {
            get {
                return ResourceManager.GetString("CREATE_HTML_NOT_FOUND_PC_NAME", resourceCulture);
            }
        }
        
        internal static string DEFAULT_FOLDER_NAME {
            get {
                return ResourceManager.GetString("DEFAULT_FOLDER_NAME", resourceCulture);
            }
        }
        
        internal static string DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_01 {
            get {
                return ResourceManager.GetString("DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_01", resourceCulture);
            }
        }
        
        internal static string DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_02 {
            get {
                return ResourceManager.GetString("DIRECT_REGIST_PROCEDURE_LINK_MESSAGE_02", resourceCulture);
            }
        }
        
        internal static string DISABLE_FIREWALL_LIMITATION {
            get {
                return ResourceManager.GetString("DISABLE_FIREWALL_LIMITATION", resourceCulture);
            }
        }
        
        internal static string DISABLED {
            get {
                return ResourceManager.GetString("DISABLED", resourceCulture);
            }
        }
        
        internal static string DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_1_3 {
            get {
                return ResourceManager.GetString("DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_1_3", resourceCulture);
            }
        }
        
        internal static string DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_2_3 {
            get {
                return ResourceManager.GetString("DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_2_3", resourceCulture);
            }
        }
        
        internal static string DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_3_3 {
            get {
                return ResourceManager.GetString("DISABLED_SETTING_BLOCK_FOR_SENDING_FOLDER_3_3", resourceCulture);
            }
        }
        
        internal static string DO_DO {
            get {
                return ResourceManager.GetString("DO_DO", resourceCulture);
            }
        }
        
        internal static string DO_NOT {
            get {
                return ResourceManager.GetString("DO_NOT", resourceCulture);
            }
        }
        
        internal static string DO_NOT_SET {
            get {
                return ResourceManager.GetString("DO_NOT_SET", resourceCulture);
            }
        }
        
        internal static string ENABLE_FIREWALL_LIMITATION {
            get {
                return ResourceManager.GetString("ENABLE_FIREWALL_LIMITATION", resourceCulture);
            }
        }
        
        internal static string ENABLED {
            get {
                return ResourceManager.GetString("ENABLED", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_CMB_FOLDER_NAME_NOT_SET {
            get {
                return ResourceManager.GetString("ERR_MSG_CMB_FOLDER_NAME_NOT_SET", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_CMD_FOLDER_PATH_NOT_SET {
            get {
                return ResourceManager.GetString("ERR_MSG_CMD_FOLDER_PATH_NOT_SET", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_CREATE_FOLDER {
            get {
                return ResourceManager.GetString("ERR_MSG_CREATE_FOLDER", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_DIAGNOSE_AGAIN {
            get {
                return ResourceManager.GetString("ERR_MSG_DIAGNOSE_AGAIN", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_DIAGNOSE_RETRY {
            get {
                return ResourceManager.GetString("ERR_MSG_DIAGNOSE_RETRY", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_DISPLAY_NAME_DATA_LIMIT {
            get {
                return ResourceManager.GetString("ERR_MSG_DISPLAY_NAME_DATA_LIMIT", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_EXISTING_SAME_NAME_DEST_TEXT_1 {
            get {
                return ResourceManager.GetString("ERR_MSG_EXISTING_SAME_NAME_DEST_TEXT_1", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_EXISTING_SAME_NAME_DEST_TEXT_2_MAIN {
            get {
                return ResourceManager.GetString("ERR_MSG_EXISTING_SAME_NAME_DEST_TEXT_2_MAIN", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_EXISTING_SAME_NAME_DEST_TEXT_2_WIZARD {
            get {
                return ResourceManager.GetString("ERR_MSG_EXISTING_SAME_NAME_DEST_TEXT_2_WIZARD", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_FATAL {
            get {
                return ResourceManager.GetString("ERR_MSG_FATAL", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_FATAL_RETRY {
            get {
                return ResourceManager.GetString("ERR_MSG_FATAL_RETRY", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_FIND_MACHINE {
            get {
                return ResourceManager.GetString("ERR_MSG_FIND_MACHINE", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_HEADLINE {
            get {
                return ResourceManager.GetString("ERR_MSG_HEADLINE", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_INDEX_NAME_DATA_LIMIT_FULL {
            get {
                return ResourceManager.GetString("ERR_MSG_INDEX_NAME_DATA_LIMIT_FULL", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_LOGIN_PASS_DATA_LIMIT {
            get {
                return ResourceManager.GetString("ERR_MSG_LOGIN_PASS_DATA_LIMIT", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_LOGIN_USER_DATA_LIMIT {
            get {
                return ResourceManager.GetString("ERR_MSG_LOGIN_USER_DATA_LIMIT", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_LOGIN_USER_NOT_SET {
            get {
                return ResourceManager.GetString("ERR_MSG_LOGIN_USER_NOT_SET", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_MACHINE_ADDRESSBOOK_UPDATE {
            get {
                return ResourceManager.GetString("ERR_MSG_MACHINE_ADDRESSBOOK_UPDATE", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_MACHINE_INFO_CAPTION {
            get {
                return ResourceManager.GetString("ERR_MSG_MACHINE_INFO_CAPTION", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_PATH_DATA_LIMIT {
            get {
                return ResourceManager.GetString("ERR_MSG_PATH_DATA_LIMIT", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_PATH_NOT_SET {
            get {
                return ResourceManager.GetString("ERR_MSG_PATH_NOT_SET", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_SEARCH_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("ERR_MSG_SEARCH_ERROR_CAPTION", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_SEARCH_RETRY {
            get {
                return ResourceManager.GetString("ERR_MSG_SEARCH_RETRY", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_SEND_FOLDER {
            get {
                return ResourceManager.GetString("ERR_MSG_SEND_FOLDER", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_SEND_FOLDER_NAME_DATA_LIMIT {
            get {
                return ResourceManager.GetString("ERR_MSG_SEND_FOLDER_NAME_DATA_LIMIT", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_SEND_FOLDER_NAME_NOT_SET {
            get {
                return ResourceManager.GetString("ERR_MSG_SEND_FOLDER_NAME_NOT_SET", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_ADDRESSBOOK_UPDATE {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_ADDRESSBOOK_UPDATE", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_BUSY {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_BUSY", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_ERROR {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_ERROR", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_ERROR_DISCONNECTED {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_ERROR_DISCONNECTED", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_HTTP_SESSION_LIMIT {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_HTTP_SESSION_LIMIT", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_SEARCH_EMPTY {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_SEARCH_EMPTY", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_SEARCH_FULL {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_SEARCH_FULL", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_SEARCH_RETRY {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_SEARCH_RETRY", resourceCulture);
            }
        }
        
        internal static string ERR_MSG_WIM_SEARCH_WORD_TOO_LONG {
            get {
                return ResourceManager.GetString("ERR_MSG_WIM_SEARCH_WORD_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string ERR_SET_ILLEGAL_FORMAT_1_2 {
            get {
                return ResourceManager.GetString("ERR_SET_ILLEGAL_FORMAT_1_2", resourceCulture);
            }
        }
        
        internal static string ERR_SET_ILLEGAL_FORMAT_2_2 {
            get {
                return ResourceManager.GetString("ERR_SET_ILLEGAL_FORMAT_2_2", resourceCulture);
            }
        }
        
        internal static string ERR_SET_ILLEGAL_FORMAT_CAPTION {
            get {
                return ResourceManager.GetString("ERR_SET_ILLEGAL_FORMAT_CAPTION", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_CMB_FOLDER_NAME_ADDR {
            get {
                return ResourceManager.GetString("ERR_TITLE_CMB_FOLDER_NAME_ADDR", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_CREATE_FOLDER {
            get {
                return ResourceManager.GetString("ERR_TITLE_CREATE_FOLDER", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_DISPLAY_NAME {
            get {
                return ResourceManager.GetString("ERR_TITLE_DISPLAY_NAME", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_FOLDER_NAME {
            get {
                return ResourceManager.GetString("ERR_TITLE_FOLDER_NAME", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_GET_ADDR {
            get {
                return ResourceManager.GetString("ERR_TITLE_GET_ADDR", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_HEADLINE {
            get {
                return ResourceManager.GetString("ERR_TITLE_HEADLINE", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_INDEX_NAME {
            get {
                return ResourceManager.GetString("ERR_TITLE_INDEX_NAME", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_LOGIN_PASS {
            get {
                return ResourceManager.GetString("ERR_TITLE_LOGIN_PASS", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_LOGIN_USER {
            get {
                return ResourceManager.GetString("ERR_TITLE_LOGIN_USER", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_MACHINE_CONNECT {
            get {
                return ResourceManager.GetString("ERR_TITLE_MACHINE_CONNECT", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_MACHINE_NOT_SUPPORT {
            get {
                return ResourceManager.GetString("ERR_TITLE_MACHINE_NOT_SUPPORT", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_PATH {
            get {
                return ResourceManager.GetString("ERR_TITLE_PATH", resourceCulture);
            }
        }
        
        internal static string ERR_TITLE_REGIST_ADDR {
            get {
                return ResourceManager.GetString("ERR_TITLE_REGIST_ADDR", resourceCulture);
            }
        }
        
        internal static string EXE_RESULT_MSG_ERROR_REGIST_ADDRESS {
            get {
                return ResourceManager.GetString("EXE_RESULT_MSG_ERROR_REGIST_ADDRESS", resourceCulture);
            }
        }
        
        internal static string EXE_RESULT_MSG_SUCCESS {
            get {
                return ResourceManager.GetString("EXE_RESULT_MSG_SUCCESS", resourceCulture);
            }
        }
        
        internal static string EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_1 {
            get {
                return ResourceManager.GetString("EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_1", resourceCulture);
            }
        }
        
        internal static string EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_2 {
            get {
                return ResourceManager.GetString("EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_2", resourceCulture);
            }
        }
        
        internal static string EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_2_MAIN {
            get {
                return ResourceManager.GetString("EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_2_MAIN", resourceCulture);
            }
        }
        
        internal static string EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_2_WIZARD {
            get {
                return ResourceManager.GetString("EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_2_WIZARD", resourceCulture);
            }
        }
        
        internal static string EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_3 {
            get {
                return ResourceManager.GetString("EXISTS_SAME_NAME_SHARE_FOLDER_ERROR_3", resourceCulture);
            }
        }
        
        internal static string FAILED_AUTHENTICATION_MSG {
            get {
                return ResourceManager.GetString("FAILED_AUTHENTICATION_MSG", resourceCulture);
            }
        }
        
        internal static string FAILED_CREATION_TARGET_FOLDER {
            get {
                return ResourceManager.GetString("FAILED_CREATION_TARGET_FOLDER", resourceCulture);
            }
        }
        
        internal static string FAILED_CREATION_TARGET_FOLDER_MAIN_5_5 {
            get {
                return ResourceManager.GetString("FAILED_CREATION_TARGET_FOLDER_MAIN_5_5", resourceCulture);
            }
        }
        
        internal static string FAILED_CREATION_TARGET_FOLDER_MAIN_CAPTION {
            get {
                return ResourceManager.GetString("FAILED_CREATION_TARGET_FOLDER_MAIN_CAPTION", resourceCulture);
            }
        }
        
        internal static string FAILED_GET_ADDRESSBOOK_SPECIFIED {
            get {
                return ResourceManager.GetString("FAILED_GET_ADDRESSBOOK_SPECIFIED", resourceCulture);
            }
        }
        
        internal static string FIND_IP_ADDRESS_LINK {
            get {
                return ResourceManager.GetString("FIND_IP_ADDRESS_LINK", resourceCulture);
            }
        }
        
        internal static string FOLDER_NAME_LENGTH_ERROR_TEXT {
            get {
                return ResourceManager.GetString("FOLDER_NAME_LENGTH_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string FOLDER_SEND_PROCEDURE_LINK_MESSAGE {
            get {
                return ResourceManager.GetString("FOLDER_SEND_PROCEDURE_LINK_MESSAGE", resourceCulture);
            }
        }
        
        internal static string FOLDER_SHARING_SETUP_FAILED_MSG_1_4 {
            get {
                return ResourceManager.GetString("FOLDER_SHARING_SETUP_FAILED_MSG_1_4", resourceCulture);
            }
        }
        
        internal static string FOLDER_SHARING_SETUP_FAILED_MSG_2_4 {
            get {
                return ResourceManager.GetString("FOLDER_SHARING_SETUP_FAILED_MSG_2_4", resourceCulture);
            }
        }
        
        internal static string FONT {
            get {
                return ResourceManager.GetString("FONT", resourceCulture);
            }
        }
        
        internal static string FORM_ADMIN_AUTH_CAPTION {
            get {
                return ResourceManager.GetString("FORM_ADMIN_AUTH_CAPTION", resourceCulture);
            }
        }
        
        internal static string FORM_ADMIN_AUTH_MESSAGE {
            get {
                return ResourceManager.GetString("FORM_ADMIN_AUTH_MESSAGE", resourceCulture);
            }
        }
        
        internal static string FORM_ADMIN_AUTH_PASSWORD {
            get {
                return ResourceManager.GetString("FORM_ADMIN_AUTH_PASSWORD", resourceCulture);
            }
        }
        
        internal static string FORM_HELP_CAPTION {
            get {
                return ResourceManager.GetString("FORM_HELP_CAPTION", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_COMMUNICATION_TEST_BUTTON {
            get {
                return ResourceManager.GetString("FORM_MAIN_COMMUNICATION_TEST_BUTTON", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_CONFIRM_PASSWORD {
            get {
                return ResourceManager.GetString("FORM_MAIN_CONFIRM_PASSWORD", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_CREATE_BUTTON {
            get {
                return ResourceManager.GetString("FORM_MAIN_CREATE_BUTTON", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_DEVICE_LIST {
            get {
                return ResourceManager.GetString("FORM_MAIN_DEVICE_LIST", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_DIRECT_REGIST_PROCEDURE_MESSAGE {
            get {
                return ResourceManager.GetString("FORM_MAIN_DIRECT_REGIST_PROCEDURE_MESSAGE", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_FIND_IP_ADDRESS_LINK {
            get {
                return ResourceManager.GetString("FORM_MAIN_FIND_IP_ADDRESS_LINK", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_FOLDER {
            get {
                return ResourceManager.GetString("FORM_MAIN_FOLDER", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_FOLDER_NAME {
            get {
                return ResourceManager.GetString("FORM_MAIN_FOLDER_NAME", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_FOLDER_PATH {
            get {
                return ResourceManager.GetString("FORM_MAIN_FOLDER_PATH", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_FOLDER_SEND_PROCEDURE_LINK_MESSAGE {
            get {
                return ResourceManager.GetString("FORM_MAIN_FOLDER_SEND_PROCEDURE_LINK_MESSAGE", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_MACHINE {
            get {
                return ResourceManager.GetString("FORM_MAIN_MACHINE", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_MENU_ITEM_CLOSE {
            get {
                return ResourceManager.GetString("FORM_MAIN_MENU_ITEM_CLOSE", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_MENU_ITEM_EXIT {
            get {
                return ResourceManager.GetString("FORM_MAIN_MENU_ITEM_EXIT", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_MENU_ITEM_FILE {
            get {
                return ResourceManager.GetString("FORM_MAIN_MENU_ITEM_FILE", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_PATH_NAME {
            get {
                return ResourceManager.GetString("FORM_MAIN_PATH_NAME", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_REGIST_BUTTON {
            get {
                return ResourceManager.GetString("FORM_MAIN_REGIST_BUTTON", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_SELECT_FOLDER_MESSAGE {
            get {
                return ResourceManager.GetString("FORM_MAIN_SELECT_FOLDER_MESSAGE", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_SELECT_USER_MESSAGE {
            get {
                return ResourceManager.GetString("FORM_MAIN_SELECT_USER_MESSAGE", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_STATUS {
            get {
                return ResourceManager.GetString("FORM_MAIN_STATUS", resourceCulture);
            }
        }
        
        internal static string FORM_MAIN_UPDATE_MACHINE_LIST_BUTTON {
            get {
                return ResourceManager.GetString("FORM_MAIN_UPDATE_MACHINE_LIST_BUTTON", resourceCulture);
            }
        }
        
        internal static string FORM_MFPINFO_GET_BUTTON {
            get {
                return ResourceManager.GetString("FORM_MFPINFO_GET_BUTTON", resourceCulture);
            }
        }
        
        internal static string FORM_MFPINFO_OPE_MESSAGE {
            get {
                return ResourceManager.GetString("FORM_MFPINFO_OPE_MESSAGE", resourceCulture);
            }
        }
        
        internal static string FORM_MFPINFO_SELECT_BUTTON {
            get {
                return ResourceManager.GetString("FORM_MFPINFO_SELECT_BUTTON", resourceCulture);
            }
        }
        
        internal static string FORM_MFPINFO_SELECTED_MACHINE {
            get {
                return ResourceManager.GetString("FORM_MFPINFO_SELECTED_MACHINE", resourceCulture);
            }
        }
        
        internal static string FORM_MFPSELECT_CAPTION {
            get {
                return ResourceManager.GetString("FORM_MFPSELECT_CAPTION", resourceCulture);
            }
        }
        
        internal static string FORM_SETIPADDRESS_CAPTION {
            get {
                return ResourceManager.GetString("FORM_SETIPADDRESS_CAPTION", resourceCulture);
            }
        }
        
        internal static string FORM_SETTINGHEADLINE_NUM_SPECIFY {
            get {
                return ResourceManager.GetString("FORM_SETTINGHEADLINE_NUM_SPECIFY", resourceCulture);
            }
        }
        
        internal static string FORM_SETUP_GROUP_TITLE1 {
            get {
                return ResourceManager.GetString("FORM_SETUP_GROUP_TITLE1", resourceCulture);
            }
        }
        
        internal static string FORM_SETUP_GROUP_TITLE2 {
            get {
                return ResourceManager.GetString("FORM_SETUP_GROUP_TITLE2", resourceCulture);
            }
        }
        
        internal static string FORM_SETUP_GROUP_TITLE3 {
            get {
                return ResourceManager.GetString("FORM_SETUP_GROUP_TITLE3", resourceCulture);
            }
        }
        
        internal static string FORM_SETUP_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN {
            get {
                return ResourceManager.GetString("FORM_SETUP_SET_PASSWORD_FOR_PC_BELONGING_DOMAIN", resourceCulture);
            }
        }
        
        internal static string FORM_VERSION_CAPTION {
            get {
                return ResourceManager.GetString("FORM_VERSION_CAPTION", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_CANNOT_CONNECT_LINK_MESSAGE {
            get {
                return ResourceManager.GetString("FORM_WIZARD_CANNOT_CONNECT_LINK_MESSAGE", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_COMPLETE {
            get {
                return ResourceManager.GetString("FORM_WIZARD_COMPLETE", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_EXECUTING {
            get {
                return ResourceManager.GetString("FORM_WIZARD_EXECUTING", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_EXECUTING_TITLE {
            get {
                return ResourceManager.GetString("FORM_WIZARD_EXECUTING_TITLE", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_MENU_ITEM_DETAIL {
            get {
                return ResourceManager.GetString("FORM_WIZARD_MENU_ITEM_DETAIL", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_MENU_ITEM_ENVIRONMENT {
            get {
                return ResourceManager.GetString("FORM_WIZARD_MENU_ITEM_ENVIRONMENT", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_PASSWORD {
            get {
                return ResourceManager.GetString("FORM_WIZARD_PASSWORD", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_PROCEDURE {
            get {
                return ResourceManager.GetString("FORM_WIZARD_PROCEDURE", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_PROLOGUE {
            get {
                return ResourceManager.GetString("FORM_WIZARD_PROLOGUE", resourceCulture);
            }
        }
        
        internal static string FORM_WIZARD_REPORT {
            get {
                return ResourceManager.GetString("FORM_WIZARD_REPORT", resourceCulture);
            }
        }
        
        internal static string GROUP_THIS_PC_BELONGING {
            get {
                return ResourceManager.GetString("GROUP_THIS_PC_BELONGING", resourceCulture);
            }
        }
        
        internal static string INITIALIZE_MSG_0_4 {
            get {
                return ResourceManager.GetString("INITIALIZE_MSG_0_4", resourceCulture);
            }
        }
        
        internal static string INITIALIZE_MSG_1_4 {
            get {
                return ResourceManager.GetString("INITIALIZE_MSG_1_4", resourceCulture);
            }
        }
        
        internal static string INITIALIZE_MSG_2_4 {
            get {
                return ResourceManager.GetString("INITIALIZE_MSG_2_4", resourceCulture);
            }
        }
        
        internal static string INITIALIZE_MSG_3_4 {
            get {
                return ResourceManager.GetString("INITIALIZE_MSG_3_4", resourceCulture);
            }
        }
        
        internal static string INITIALIZE_MSG_4_4 {
            get {
                return ResourceManager.GetString("INITIALIZE_MSG_4_4", resourceCulture);
            }
        }
        
        internal static string INITIALIZE_MSG_5_4 {
            get {
                return ResourceManager.GetString("INITIALIZE_MSG_5_4", resourceCulture);
            }
        }
        
        internal static string INPUT_PASSWORD_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("INPUT_PASSWORD_ERROR_CAPTION", resourceCulture);
            }
        }
        
        internal static string ITEM_ADDRESS_NAME {
            get {
                return ResourceManager.GetString("ITEM_ADDRESS_NAME", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_BACK {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_BACK", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_CANCEL {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_CANCEL", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_END {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_END", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_EXECUTE {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_EXECUTE", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_NEXT {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_NEXT", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_REFFER {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_REFFER", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_RESUME {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_RESUME", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_SEARCH {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_SEARCH", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_SET {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_SET", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_STOP {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_STOP", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_SUSPEND {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_SUSPEND", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_TOP {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_TOP", resourceCulture);
            }
        }
        
        internal static string ITEM_BUTTON_UPDATE_LIST {
            get {
                return ResourceManager.GetString("ITEM_BUTTON_UPDATE_LIST", resourceCulture);
            }
        }
        
        internal static string ITEM_COMPUTER_ENVIRONMENTS {
            get {
                return ResourceManager.GetString("ITEM_COMPUTER_ENVIRONMENTS", resourceCulture);
            }
        }
        
        internal static string ITEM_CREATE_FOLDER {
            get {
                return ResourceManager.GetString("ITEM_CREATE_FOLDER", resourceCulture);
            }
        }
        
        internal static string ITEM_DEST_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("ITEM_DEST_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string ITEM_FOLDER_SETTINGS {
            get {
                return ResourceManager.GetString("ITEM_FOLDER_SETTINGS", resourceCulture);
            }
        }
        
        internal static string ITEM_GROUP_NAME {
            get {
                return ResourceManager.GetString("ITEM_GROUP_NAME", resourceCulture);
            }
        }
        
        internal static string ITEM_MACHINE {
            get {
                return ResourceManager.GetString("ITEM_MACHINE", resourceCulture);
            }
        }
        
        internal static string ITEM_MACHINE_ENVIRONMENTS {
            get {
                return ResourceManager.GetString("ITEM_MACHINE_ENVIRONMENTS", resourceCulture);
            }
        }
        
        internal static string ITEM_MACHINE_NAME {
            get {
                return ResourceManager.GetString("ITEM_MACHINE_NAME", resourceCulture);
            }
        }
        
        internal static string ITEM_SHARE_FOLDER_NAME {
            get {
                return ResourceManager.GetString("ITEM_SHARE_FOLDER_NAME", resourceCulture);
            }
        }
        
        internal static string ITEM_USER_NAME {
            get {
                return ResourceManager.GetString("ITEM_USER_NAME", resourceCulture);
            }
        }
        
        internal static string LABEL_MSG_NO_PASS_WARNING_1_3 {
            get {
                return ResourceManager.GetString("LABEL_MSG_NO_PASS_WARNING_1_3", resourceCulture);
            }
        }
        
        internal static string LABEL_MSG_NO_PASS_WARNING_2_3 {
            get {
                return ResourceManager.GetString("LABEL_MSG_NO_PASS_WARNING_2_3", resourceCulture);
            }
        }
        
        internal static string LABEL_MSG_NO_PASS_WARNING_3_3 {
            get {
                return ResourceManager.GetString("LABEL_MSG_NO_PASS_WARNING_3_3", resourceCulture);
            }
        }
        
        internal static string LABEL_P1_001 {
            get {
                return ResourceManager.GetString("LABEL_P1_001", resourceCulture);
            }
        }
        
        internal static string LABEL_P1_002 {
            get {
                return ResourceManager.GetString("LABEL_P1_002", resourceCulture);
            }
        }
        
        internal static string LABEL_P2_001 {
            get {
                return ResourceManager.GetString("LABEL_P2_001", resourceCulture);
            }
        }
        
        internal static string LABEL_P2_002 {
            get {
                return ResourceManager.GetString("LABEL_P2_002", resourceCulture);
            }
        }
        
        internal static string LABEL_P2_003 {
            get {
                return ResourceManager.GetString("LABEL_P2_003", resourceCulture);
            }
        }
        
        internal static string LABEL_P2_004 {
            get {
                return ResourceManager.GetString("LABEL_P2_004", resourceCulture);
            }
        }
        
        internal static string LABEL_P3_001 {
            get {
                return ResourceManager.GetString("LABEL_P3_001", resourceCulture);
            }
        }
        
        internal static string LABEL_P4_001 {
            get {
                return ResourceManager.GetString("LABEL_P4_001", resourceCulture);
            }
        }
        
        internal static string LABEL_P5_001 {
            get {
                return ResourceManager.GetString("LABEL_P5_001", resourceCulture);
            }
        }
        
        internal static string LABEL_P6_001 {
            get {
                return ResourceManager.GetString("LABEL_P6_001", resourceCulture);
            }
        }
        
        internal static string LABEL_PAGE_NAME {
            get {
                return ResourceManager.GetString("LABEL_PAGE_NAME", resourceCulture);
            }
        }
        
        internal static string LABEL_SEARCH_NAME {
            get {
                return ResourceManager.GetString("LABEL_SEARCH_NAME", resourceCulture);
            }
        }
        
        internal static string LABEL_TRP2_001 {
            get {
                return ResourceManager.GetString("LABEL_TRP2_001", resourceCulture);
            }
        }
        
        internal static string LABEL_TRP4_001 {
            get {
                return ResourceManager.GetString("LABEL_TRP4_001", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Line {
            get {
                object obj = ResourceManager.GetObject("Line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LOGIN_ERROR_MSG_2_5 {
            get {
                return ResourceManager.GetString("LOGIN_ERROR_MSG_2_5", resourceCulture);
            }
        }
        
        internal static string MACHINE_NOT_SELECTED_ERROR_TEXT {
            get {
                return ResourceManager.GetString("MACHINE_NOT_SELECTED_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string MACHINE_NOT_SELECTED_ERROR2_TEXT {
            get {
                return ResourceManager.GetString("MACHINE_NOT_SELECTED_ERROR2_TEXT", resourceCulture);
            }
        }
        
        internal static string MACHINE_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("MACHINE_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string MACHINE_SETTING_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("MACHINE_SETTING_ERROR_CAPTION", resourceCulture);
            }
        }
        
        internal static string MENU_ITEM_CHANGE {
            get {
                return ResourceManager.GetString("MENU_ITEM_CHANGE", resourceCulture);
            }
        }
        
        internal static string MENU_ITEM_SECURITY {
            get {
                return ResourceManager.GetString("MENU_ITEM_SECURITY", resourceCulture);
            }
        }
        
        internal static string MENU_ITEM_VERSION {
            get {
                return ResourceManager.GetString("MENU_ITEM_VERSION", resourceCulture);
            }
        }
        
        internal static string MSG_CANCELED_CREATION_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("MSG_CANCELED_CREATION_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string MSG_CANCELED_REGISTER_DEST_METHOD {
            get {
                return ResourceManager.GetString("MSG_CANCELED_REGISTER_DEST_METHOD", resourceCulture);
            }
        }
        
        internal static string MSG_CANCELED_SET_FW {
            get {
                return ResourceManager.GetString("MSG_CANCELED_SET_FW", resourceCulture);
            }
        }
        
        internal static string MSG_CHECK_SHARE_FOLDER_PARAMETERS {
            get {
                return ResourceManager.GetString("MSG_CHECK_SHARE_FOLDER_PARAMETERS", resourceCulture);
            }
        }
        
        internal static string MSG_COMPLETED_CREATION_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("MSG_COMPLETED_CREATION_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string MSG_COMPLETED_CREATION_SHARE_FOLDER_STATUS {
            get {
                return ResourceManager.GetString("MSG_COMPLETED_CREATION_SHARE_FOLDER_STATUS", resourceCulture);
            }
        }
        
        internal static string MSG_COMPLETED_RESITER_DEST_1_3 {
            get {
                return ResourceManager.GetString("MSG_COMPLETED_RESITER_DEST_1_3", resourceCulture);
            }
        }
        
        internal static string MSG_COMPLETED_RESITER_DEST_2_3 {
            get {
                return ResourceManager.GetString("MSG_COMPLETED_RESITER_DEST_2_3", resourceCulture);
            }
        }
        
        internal static string MSG_COMPLETED_RESITER_DEST_3_3 {
            get {
                return ResourceManager.GetString("MSG_COMPLETED_RESITER_DEST_3_3", resourceCulture);
            }
        }
        
        internal static string MSG_FAILED_CREATION_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("MSG_FAILED_CREATION_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string MSG_FAILED_CREATION_SHARE_FOLDER_STATUS {
            get {
                return ResourceManager.GetString("MSG_FAILED_CREATION_SHARE_FOLDER_STATUS", resourceCulture);
            }
        }
        
        internal static string MSG_INTERRUPT_CREATION_SHARE_FOLDER_FOR_EXISTING_SAME_NAME {
            get {
                return ResourceManager.GetString("MSG_INTERRUPT_CREATION_SHARE_FOLDER_FOR_EXISTING_SAME_NAME", resourceCulture);
            }
        }
        
        internal static string MSG_INTERRUPT_CREATION_SHARE_FOLDER_FOR_EXISTING_SAME_NAME_DEST {
            get {
                return ResourceManager.GetString("MSG_INTERRUPT_CREATION_SHARE_FOLDER_FOR_EXISTING_SAME_NAME_DEST", resourceCulture);
            }
        }
        
        internal static string MSG_OCCURED_RESISTRATION_ERROR {
            get {
                return ResourceManager.GetString("MSG_OCCURED_RESISTRATION_ERROR", resourceCulture);
            }
        }
        
        internal static string MSG_START_CREATION_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("MSG_START_CREATION_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string MSG_START_REGISTER_DEST_METHOD {
            get {
                return ResourceManager.GetString("MSG_START_REGISTER_DEST_METHOD", resourceCulture);
            }
        }
        
        internal static string MSG_START_SELECTING_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("MSG_START_SELECTING_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string MSG_WHAT_YOU_SELECTED_AS_SHARE_FOLDER_1_2 {
            get {
                return ResourceManager.GetString("MSG_WHAT_YOU_SELECTED_AS_SHARE_FOLDER_1_2", resourceCulture);
            }
        }
        
        internal static string MSG_WHAT_YOU_SELECTED_AS_SHARE_FOLDER_2_2 {
            get {
                return ResourceManager.GetString("MSG_WHAT_YOU_SELECTED_AS_SHARE_FOLDER_2_2", resourceCulture);
            }
        }
        
        internal static string NETWORK_DOWN_01 {
            get {
                return ResourceManager.GetString("NETWORK_DOWN_01", resourceCulture);
            }
        }
        
        internal static string NETWORK_DOWN_02 {
            get {
                return ResourceManager.GetString("NETWORK_DOWN_02", resourceCulture);
            }
        }
        
        internal static string NETWORK_DOWN_CAPTION {
            get {
                return ResourceManager.GetString("NETWORK_DOWN_CAPTION", resourceCulture);
            }
        }
        
        internal static string NOTIFY_ABORTING_CREATION_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("NOTIFY_ABORTING_CREATION_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string NOTIFY_COMPLETED_CREATION_SHARE_FOLDER_MAIN_1_6 {
            get {
                return ResourceManager.GetString("NOTIFY_COMPLETED_CREATION_SHARE_FOLDER_MAIN_1_6", resourceCulture);
            }
        }
        
        internal static string NOTIFY_COMPLETED_CREATION_SHARE_FOLDER_MAIN_5_6 {
            get {
                return ResourceManager.GetString("NOTIFY_COMPLETED_CREATION_SHARE_FOLDER_MAIN_5_6", resourceCulture);
            }
        }
        
        internal static string NOTIFY_COMPLETED_CREATION_SHARE_FOLDER_MAIN_6_6 {
            get {
                return ResourceManager.GetString("NOTIFY_COMPLETED_CREATION_SHARE_FOLDER_MAIN_6_6", resourceCulture);
            }
        }
        
        internal static string NOTIFY_COMPLETED_RESISTER_DEST_1_5 {
            get {
                return ResourceManager.GetString("NOTIFY_COMPLETED_RESISTER_DEST_1_5", resourceCulture);
            }
        }
        
        internal static string NOTIFY_COMPLETED_RESISTER_DEST_2_5 {
            get {
                return ResourceManager.GetString("NOTIFY_COMPLETED_RESISTER_DEST_2_5", resourceCulture);
            }
        }
        
        internal static string NOTIFY_COMPLETED_RESISTER_DEST_3_5 {
            get {
                return ResourceManager.GetString("NOTIFY_COMPLETED_RESISTER_DEST_3_5", resourceCulture);
            }
        }
        
        internal static string NOTIFY_COMPLETED_RESISTER_DEST_5_5 {
            get {
                return ResourceManager.GetString("NOTIFY_COMPLETED_RESISTER_DEST_5_5", resourceCulture);
            }
        }
        
        internal static string NOTIFY_COMPLETED_RESISTER_DEST_CAPTION {
            get {
                return ResourceManager.GetString("NOTIFY_COMPLETED_RESISTER_DEST_CAPTION", resourceCulture);
            }
        }
        
        internal static string NOTIFY_OCCUR_UNEXPECTED_ERROR_IN_CREATION_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("NOTIFY_OCCUR_UNEXPECTED_ERROR_IN_CREATION_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string PASSWORD_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("PASSWORD_ERROR_CAPTION", resourceCulture);
            }
        }
        
        internal static string PASSWORD_LENGTH_ERROR_TEXT {
            get {
                return ResourceManager.GetString("PASSWORD_LENGTH_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string PASSWORD_MISMATCH_CONFIRMATION_ERROR_TEXT {
            get {
                return ResourceManager.GetString("PASSWORD_MISMATCH_CONFIRMATION_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string PC_GROUP_DOMAIN {
            get {
                return ResourceManager.GetString("PC_GROUP_DOMAIN", resourceCulture);
            }
        }
        
        internal static string PC_GROUP_WORKGROUP {
            get {
                return ResourceManager.GetString("PC_GROUP_WORKGROUP", resourceCulture);
            }
        }
        
        internal static string PROGRAM_TITLE {
            get {
                return ResourceManager.GetString("PROGRAM_TITLE", resourceCulture);
            }
        }
        
        internal static string PROGRESS_MESSAGE_0 {
            get {
                return ResourceManager.GetString("PROGRESS_MESSAGE_0", resourceCulture);
            }
        }
        
        internal static string PROGRESS_MESSAGE_1 {
            get {
                return ResourceManager.GetString("PROGRESS_MESSAGE_1", resourceCulture);
            }
        }
        
        internal static string PROGRESS_MESSAGE_2 {
            get {
                return ResourceManager.GetString("PROGRESS_MESSAGE_2", resourceCulture);
            }
        }
        
        internal static string PROGRESS_MESSAGE_3 {
            get {
                return ResourceManager.GetString("PROGRESS_MESSAGE_3", resourceCulture);
            }
        }
        
        internal static string REGIST_NO_NOT_SPECIFY {
            get {
                return ResourceManager.GetString("REGIST_NO_NOT_SPECIFY", resourceCulture);
            }
        }
        
        internal static string REGIST_NO_SPECIFY {
            get {
                return ResourceManager.GetString("REGIST_NO_SPECIFY", resourceCulture);
            }
        }
        
        internal static string REGISTER_A_DESTINATION {
            get {
                return ResourceManager.GetString("REGISTER_A_DESTINATION", resourceCulture);
            }
        }
        
        internal static string REGISTER_DESTINATION {
            get {
                return ResourceManager.GetString("REGISTER_DESTINATION", resourceCulture);
            }
        }
        
        internal static string REGISTER_DESTINATION_ON_THE_DEVICE {
            get {
                return ResourceManager.GetString("REGISTER_DESTINATION_ON_THE_DEVICE", resourceCulture);
            }
        }
        
        internal static string REGISTRATION_NUMBER {
            get {
                return ResourceManager.GetString("REGISTRATION_NUMBER", resourceCulture);
            }
        }
        
        internal static string REGISTRATION_NUMBER_INUSE {
            get {
                return ResourceManager.GetString("REGISTRATION_NUMBER_INUSE", resourceCulture);
            }
        }
        
        internal static string REGISTRATION_NUMBER_NOT_USE {
            get {
                return ResourceManager.GetString("REGISTRATION_NUMBER_NOT_USE", resourceCulture);
            }
        }
        
        internal static string REPORT_CHECK_ERROR_REGISTER_DEST {
            get {
                return ResourceManager.GetString("REPORT_CHECK_ERROR_REGISTER_DEST", resourceCulture);
            }
        }
        
        internal static string REPORT_INTERRUPTION_BY_FW_SETTING {
            get {
                return ResourceManager.GetString("REPORT_INTERRUPTION_BY_FW_SETTING", resourceCulture);
            }
        }
        
        internal static string REPORT_OCCURED_ILLEGAL_ERROR {
            get {
                return ResourceManager.GetString("REPORT_OCCURED_ILLEGAL_ERROR", resourceCulture);
            }
        }
        
        internal static string RESTRICTED_CONNECTION_BY_WIN_FW_1_4 {
            get {
                return ResourceManager.GetString("RESTRICTED_CONNECTION_BY_WIN_FW_1_4", resourceCulture);
            }
        }
        
        internal static string RESTRICTED_CONNECTION_BY_WIN_FW_2_4 {
            get {
                return ResourceManager.GetString("RESTRICTED_CONNECTION_BY_WIN_FW_2_4", resourceCulture);
            }
        }
        
        internal static string RESTRICTED_CONNECTION_BY_WIN_FW_3_4 {
            get {
                return ResourceManager.GetString("RESTRICTED_CONNECTION_BY_WIN_FW_3_4", resourceCulture);
            }
        }
        
        internal static string RESTRICTED_CONNECTION_BY_WIN_FW_4_4 {
            get {
                return ResourceManager.GetString("RESTRICTED_CONNECTION_BY_WIN_FW_4_4", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap RALVIRIX {
            get {
                object obj = ResourceManager.GetObject("RALVIRIX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RALVIRIX2 {
            get {
                object obj = ResourceManager.GetObject("RALVIRIX2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SEARCH_LENGTH_ERROR_TEXT_01 {
            get {
                return ResourceManager.GetString("SEARCH_LENGTH_ERROR_TEXT_01", resourceCulture);
            }
        }
        
        internal static string SEARCH_LENGTH_ERROR_TEXT_02 {
            get {
                return ResourceManager.GetString("SEARCH_LENGTH_ERROR_TEXT_02", resourceCulture);
            }
        }
        
        internal static string SEARCH_LENGTH_ERROR_TEXT_03 {
            get {
                return ResourceManager.GetString("SEARCH_LENGTH_ERROR_TEXT_03", resourceCulture);
            }
        }
        
        internal static string SECURITY_AGREEMENT_01 {
            get {
                return ResourceManager.GetString("SECURITY_AGREEMENT_01", resourceCulture);
            }
        }
        
        internal static string SECURITY_AGREEMENT_02 {
            get {
                return ResourceManager.GetString("SECURITY_AGREEMENT_02", resourceCulture);
            }
        }
        
        internal static string SECURITY_AGREEMENT_03 {
            get {
                return ResourceManager.GetString("SECURITY_AGREEMENT_03", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_01 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_01", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_02 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_02", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_03 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_03", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_04 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_04", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_05 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_05", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_06 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_06", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_07 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_07", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_08 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_08", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_11 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_11", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_12 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_12", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_13 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_13", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_14 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_14", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_15 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_15", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_16 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_16", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_17 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_17", resourceCulture);
            }
        }
        
        internal static string SECURITY_DIALOG_MESSAGE_18 {
            get {
                return ResourceManager.GetString("SECURITY_DIALOG_MESSAGE_18", resourceCulture);
            }
        }
        
        internal static string SECURITY_DLG_CAPTION {
            get {
                return ResourceManager.GetString("SECURITY_DLG_CAPTION", resourceCulture);
            }
        }
        
        internal static string SECURITY_WARNING_MESSAGE_01 {
            get {
                return ResourceManager.GetString("SECURITY_WARNING_MESSAGE_01", resourceCulture);
            }
        }
        
        internal static string SECURITY_WARNING_MESSAGE_02 {
            get {
                return ResourceManager.GetString("SECURITY_WARNING_MESSAGE_02", resourceCulture);
            }
        }
        
        internal static string SECURITY_WARNING_NON_PASSWORD_MESSAGE_01 {
            get {
                return ResourceManager.GetString("SECURITY_WARNING_NON_PASSWORD_MESSAGE_01", resourceCulture);
            }
        }
        
        internal static string SECURITY_WARNING_NON_PASSWORD_MESSAGE_02 {
            get {
                return ResourceManager.GetString("SECURITY_WARNING_NON_PASSWORD_MESSAGE_02", resourceCulture);
            }
        }
        
        internal static string SECURITY_WARNING_NON_PASSWORD_MESSAGE_03 {
            get {
                return ResourceManager.GetString("SECURITY_WARNING_NON_PASSWORD_MESSAGE_03", resourceCulture);
            }
        }
        
        internal static string SECURITY_WARNING_NON_PASSWORD_MESSAGE_04 {
            get {
                return ResourceManager.GetString("SECURITY_WARNING_NON_PASSWORD_MESSAGE_04", resourceCulture);
            }
        }
        
        internal static string SELECT_DEST_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("SELECT_DEST_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string SET_PC_GROUP_TO_DOMAIN {
            get {
                return ResourceManager.GetString("SET_PC_GROUP_TO_DOMAIN", resourceCulture);
            }
        }
        
        internal static string SET_PC_GROUP_TO_WORKGROUP {
            get {
                return ResourceManager.GetString("SET_PC_GROUP_TO_WORKGROUP", resourceCulture);
            }
        }
        
        internal static string SET_REGISTRATION_NUMBER_CAPTION {
            get {
                return ResourceManager.GetString("SET_REGISTRATION_NUMBER_CAPTION", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_00_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_00_13", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_01_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_01_13", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_04_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_04_13", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_06A_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_06A_13", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_06B_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_06B_13", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_07_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_07_13", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_10_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_10_13", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_11_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_11_13", resourceCulture);
            }
        }
        
        internal static string SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_13_13 {
            get {
                return ResourceManager.GetString("SET_REPORT_CREATE_FOLDER_ADDRESS_MSG_13_13", resourceCulture);
            }
        }
        
        internal static string SETTING_CONTENTS {
            get {
                return ResourceManager.GetString("SETTING_CONTENTS", resourceCulture);
            }
        }
        
        internal static string SETTING_HEADLINE {
            get {
                return ResourceManager.GetString("SETTING_HEADLINE", resourceCulture);
            }
        }
        
        internal static string SP_FOLDER_DESKTOP {
            get {
                return ResourceManager.GetString("SP_FOLDER_DESKTOP", resourceCulture);
            }
        }
        
        internal static string SP_FOLDER_DOCUMENTS {
            get {
                return ResourceManager.GetString("SP_FOLDER_DOCUMENTS", resourceCulture);
            }
        }
        
        internal static string SP_FOLDER_DOWNLOADS {
            get {
                return ResourceManager.GetString("SP_FOLDER_DOWNLOADS", resourceCulture);
            }
        }
        
        internal static string SP_FOLDER_FAVORITES {
            get {
                return ResourceManager.GetString("SP_FOLDER_FAVORITES", resourceCulture);
            }
        }
        
        internal static string SP_FOLDER_PICTURES {
            get {
                return ResourceManager.GetString("SP_FOLDER_PICTURES", resourceCulture);
            }
        }
        
        internal static string STATE_RELEASING_CONNECTION_RESTRICTION_SHARE_FOLDER {
            get {
                return ResourceManager.GetString("STATE_RELEASING_CONNECTION_RESTRICTION_SHARE_FOLDER", resourceCulture);
            }
        }
        
        internal static string STATUS_LABEL_ADDRESS_REGIST_IP_ERR_NONE {
            get {
                return ResourceManager.GetString("STATUS_LABEL_ADDRESS_REGIST_IP_ERR_NONE", resourceCulture);
            }
        }
        
        internal static string STATUS_LABEL_CMD_FOLDER_ERR {
            get {
                return ResourceManager.GetString("STATUS_LABEL_CMD_FOLDER_ERR", resourceCulture);
            }
        }
        
        internal static string STATUS_LABEL_CMD_FOLDER_ERR_LENGTH {
            get {
                return ResourceManager.GetString("STATUS_LABEL_CMD_FOLDER_ERR_LENGTH", resourceCulture);
            }
        }
        
        internal static string STATUS_LABEL_CMD_FOLDER_PATH_ERR {
            get {
                return ResourceManager.GetString("STATUS_LABEL_CMD_FOLDER_PATH_ERR", resourceCulture);
            }
        }
        
        internal static string TEXT_BOX_FOLDER_NAME_CONTAINS_ILLEGAL_CHARS_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TEXT_BOX_FOLDER_NAME_CONTAINS_ILLEGAL_CHARS_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string TEXT_BOX_FOLDER_NAME_EMPTY_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TEXT_BOX_FOLDER_NAME_EMPTY_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string TEXT_BOX_FOLDER_NAME_INPUT_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("TEXT_BOX_FOLDER_NAME_INPUT_ERROR_CAPTION", resourceCulture);
            }
        }
        
        internal static string TEXT_BOX_FOLDER_PATH_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TEXT_BOX_FOLDER_PATH_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string TEXT_BOX_FOLDER_PATH_INPUT_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("TEXT_BOX_FOLDER_PATH_INPUT_ERROR_CAPTION", resourceCulture);
            }
        }
        
        internal static string TEXT_BOX_P4_PATH_EMPTY_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TEXT_BOX_P4_PATH_EMPTY_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string TEXT_BOX_P4_PATH_LENGTH_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TEXT_BOX_P4_PATH_LENGTH_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string TEXT_P4_ADDRESS_NAME_EMPTY_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TEXT_P4_ADDRESS_NAME_EMPTY_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string TEXT_P4_ADDRESS_NAME_LENGTH_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TEXT_P4_ADDRESS_NAME_LENGTH_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string TEXT_P4_DHCP_CAUTION_TEXT_01 {
            get {
                return ResourceManager.GetString("TEXT_P4_DHCP_CAUTION_TEXT_01", resourceCulture);
            }
        }
        
        internal static string TEXT_P4_DHCP_CAUTION_TEXT_02 {
            get {
                return ResourceManager.GetString("TEXT_P4_DHCP_CAUTION_TEXT_02", resourceCulture);
            }
        }
        
        internal static string TEXT_P4_DHCP_CAUTION_TEXT_03 {
            get {
                return ResourceManager.GetString("TEXT_P4_DHCP_CAUTION_TEXT_03", resourceCulture);
            }
        }
        
        internal static string TEXT_P4_DHCP_CAUTION_TEXT_04 {
            get {
                return ResourceManager.GetString("TEXT_P4_DHCP_CAUTION_TEXT_04", resourceCulture);
            }
        }
        
        internal static string TEXT_P4_DHCP_CAUTION_TEXT_05 {
            get {
                return ResourceManager.GetString("TEXT_P4_DHCP_CAUTION_TEXT_05", resourceCulture);
            }
        }
        
        internal static string TEXT_STOP_EXECUTE {
            get {
                return ResourceManager.GetString("TEXT_STOP_EXECUTE", resourceCulture);
            }
        }
        
        internal static string TITLE_01 {
            get {
                return ResourceManager.GetString("TITLE_01", resourceCulture);
            }
        }
        
        internal static string TITLE_02 {
            get {
                return ResourceManager.GetString("TITLE_02", resourceCulture);
            }
        }
        
        internal static string TITLE_03 {
            get {
                return ResourceManager.GetString("TITLE_03", resourceCulture);
            }
        }
        
        internal static string TITLE_ADD_TO_FREQ {
            get {
                return ResourceManager.GetString("TITLE_ADD_TO_FREQ", resourceCulture);
            }
        }
        
        internal static string TITLE_ADD_TO_FREQ_SETTING {
            get {
                return ResourceManager.GetString("TITLE_ADD_TO_FREQ_SETTING", resourceCulture);
            }
        }
        
        internal static string TITLE_MEMBER_01 {
            get {
                return ResourceManager.GetString("TITLE_MEMBER_01", resourceCulture);
            }
        }
        
        internal static string TITLE_MEMBER_02 {
            get {
                return ResourceManager.GetString("TITLE_MEMBER_02", resourceCulture);
            }
        }
        
        internal static string TITLE_MEMBER_03 {
            get {
                return ResourceManager.GetString("TITLE_MEMBER_03", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_ANALYZE {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_ANALYZE", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_CHECK_ACCOUNT {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_CHECK_ACCOUNT", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_CHECK_FIREWALL {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_CHECK_FIREWALL", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_CHECK_FIRMWARE_VERSION {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_CHECK_FIRMWARE_VERSION", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_CHECK_FOLDER {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_CHECK_FOLDER", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_CHECK_FOLDER_ACCESS {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_CHECK_FOLDER_ACCESS", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_CHECK_HOST_ADDRESS {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_CHECK_HOST_ADDRESS", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_CHECK_PATH {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_CHECK_PATH", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_DIAG_CONTENTS {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_DIAG_CONTENTS", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_DIAG_RESULT {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_DIAG_RESULT", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_ERROR_CREATE_NEW {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_ERROR_CREATE_NEW", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_ERROR_FOLDER_CREATE {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_ERROR_FOLDER_CREATE", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_ERROR_UNSUPPORT_FIRMWARE {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_ERROR_UNSUPPORT_FIRMWARE", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_INVALID_PATH_FORMAT {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_INVALID_PATH_FORMAT", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_NO_ERROR {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_NO_ERROR", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_PROCEDURE {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_PROCEDURE", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_RESULT {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_RESULT", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_RESULT_COMMENT {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_RESULT_COMMENT", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_RESULT_MSG_SECURITY {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_RESULT_MSG_SECURITY", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_SELECT_DEVICE {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_SELECT_DEVICE", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_SELECT_DEVICE_COMMENT {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_SELECT_DEVICE_COMMENT", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_SELECT_USER {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_SELECT_USER", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_SELECT_USER_COMMENT_01 {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_SELECT_USER_COMMENT_01", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_SELECT_USER_COMMENT_02 {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_SELECT_USER_COMMENT_02", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_AUTO_CREATE_FOLDER {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_AUTO_CREATE_FOLDER", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_CREATE_FOLDER {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_CREATE_FOLDER", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_FIREWALL {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_FIREWALL", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_FOLDER_ACCESS {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_FOLDER_ACCESS", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_HOSTNAME {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_HOSTNAME", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_IP_ADDRESS {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_LOGIN_USER {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_LOGIN_USER", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_NO_FOLDER {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_NO_FOLDER", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_NO_FOLDER_SETTING {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_NO_FOLDER_SETTING", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_NO_REAL_FOLDER {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_NO_REAL_FOLDER", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_NO_REAL_FOLDER_02 {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_NO_REAL_FOLDER_02", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_PASSWORD {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_PASSWORD", resourceCulture);
            }
        }
        
        internal static string TROUBLE_SHOOTING_WARNING_SAME_FOLDER_DESKTOP {
            get {
                return ResourceManager.GetString("TROUBLE_SHOOTING_WARNING_SAME_FOLDER_DESKTOP", resourceCulture);
            }
        }
        
        internal static string TXT_DETAIL_SETTING {
            get {
                return ResourceManager.GetString("TXT_DETAIL_SETTING", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_02_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_02_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_03_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_03_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_04_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_04_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_05_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_05_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_06_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_06_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_08_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_08_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_10_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_10_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_11_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_11_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_12_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_12_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_13_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_13_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_14_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_14_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_15_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_15_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_16_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_16_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_INFO_17_13 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_INFO_17_13", resourceCulture);
            }
        }
        
        internal static string TXT_MACHINE_MESSAGE_01 {
            get {
                return ResourceManager.GetString("TXT_MACHINE_MESSAGE_01", resourceCulture);
            }
        }
        
        internal static string TXT_P1_ATTENTION_001 {
            get {
                return ResourceManager.GetString("TXT_P1_ATTENTION_001", resourceCulture);
            }
        }
        
        internal static string TXT_P1_ATTENTION_002 {
            get {
                return ResourceManager.GetString("TXT_P1_ATTENTION_002", resourceCulture);
            }
        }
        
        internal static string TXT_P1_ATTENTION_003 {
            get {
                return ResourceManager.GetString("TXT_P1_ATTENTION_003", resourceCulture);
            }
        }
        
        internal static string TXT_P1_ATTENTION_004 {
            get {
                return ResourceManager.GetString("TXT_P1_ATTENTION_004", resourceCulture);
            }
        }
        
        internal static string TXT_P1_ATTENTION_TITLE {
            get {
                return ResourceManager.GetString("TXT_P1_ATTENTION_TITLE", resourceCulture);
            }
        }
        
        internal static string TXT_P2_INITIAL_001 {
            get {
                return ResourceManager.GetString("TXT_P2_INITIAL_001", resourceCulture);
            }
        }
        
        internal static string TXT_P2_INITIAL_002 {
            get {
                return ResourceManager.GetString("TXT_P2_INITIAL_002", resourceCulture);
            }
        }
        
        internal static string TXT_P3_INITIAL_001 {
            get {
                return ResourceManager.GetString("TXT_P3_INITIAL_001", resourceCulture);
            }
        }
        
        internal static string TXT_P3_INITIAL_002 {
            get {
                return ResourceManager.GetString("TXT_P3_INITIAL_002", resourceCulture);
            }
        }
        
        internal static string TXT_P4_INITIAL_001 {
            get {
                return ResourceManager.GetString("TXT_P4_INITIAL_001", resourceCulture);
            }
        }
        
        internal static string TXT_PC_INFO_01 {
            get {
                return ResourceManager.GetString("TXT_PC_INFO_01", resourceCulture);
            }
        }
        
        internal static string TXT_PC_INFO_05 {
            get {
                return ResourceManager.GetString("TXT_PC_INFO_05", resourceCulture);
            }
        }
        
        internal static string TXT_PC_INFO_06 {
            get {
                return ResourceManager.GetString("TXT_PC_INFO_06", resourceCulture);
            }
        }
        
        internal static string TXT_PC_INFO_08 {
            get {
                return ResourceManager.GetString("TXT_PC_INFO_08", resourceCulture);
            }
        }
        
        internal static string TXT_PC_INFO_09 {
            get {
                return ResourceManager.GetString("TXT_PC_INFO_09", resourceCulture);
            }
        }
        
        internal static string TXT_PC_INFO_12 {
            get {
                return ResourceManager.GetString("TXT_PC_INFO_12", resourceCulture);
            }
        }
        
        internal static string TXT_SELECT_MACHINE_INFO_01 {
            get {
                return ResourceManager.GetString("TXT_SELECT_MACHINE_INFO_01", resourceCulture);
            }
        }
        
        internal static string TXT_SELECT_MACHINE_INFO_02 {
            get {
                return ResourceManager.GetString("TXT_SELECT_MACHINE_INFO_02", resourceCulture);
            }
        }
        
        internal static string TXT_SELECT_MACHINE_INFO_03 {
            get {
                return ResourceManager.GetString("TXT_SELECT_MACHINE_INFO_03", resourceCulture);
            }
        }
        
        internal static string TXT_SHARE_FOLDER_INCLUDED_PATH_OF_TOOL {
            get {
                return ResourceManager.GetString("TXT_SHARE_FOLDER_INCLUDED_PATH_OF_TOOL", resourceCulture);
            }
        }
        
        internal static string USER_NAME_LENGTH_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("USER_NAME_LENGTH_ERROR_CAPTION", resourceCulture);
            }
        }
        
        internal static string USER_NAME_LENGTH_ERROR_TEXT {
            get {
                return ResourceManager.GetString("USER_NAME_LENGTH_ERROR_TEXT", resourceCulture);
            }
        }
        
        internal static string VERSION {
            get {
                return ResourceManager.GetString("VERSION", resourceCulture);
            }
        }
        
        internal static string WIM_ERROR_DETECT {
            get {
                return ResourceManager.GetString("WIM_ERROR_DETECT", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_ANIMATION {
            get {
                return ResourceManager.GetString("WIM_ITEM_ANIMATION", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_DEFAULT_GATEWAY {
            get {
                return ResourceManager.GetString("WIM_ITEM_DEFAULT_GATEWAY", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_DNS_SERVER {
            get {
                return ResourceManager.GetString("WIM_ITEM_DNS_SERVER", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_IPV4_ADDRESS {
            get {
                return ResourceManager.GetString("WIM_ITEM_IPV4_ADDRESS", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_MODEL_NAME {
            get {
                return ResourceManager.GetString("WIM_ITEM_MODEL_NAME", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_NETBIOS_NAME {
            get {
                return ResourceManager.GetString("WIM_ITEM_NETBIOS_NAME", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_NETWORK_SUPPORT {
            get {
                return ResourceManager.GetString("WIM_ITEM_NETWORK_SUPPORT", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_NO_OF_REGISTERED {
            get {
                return ResourceManager.GetString("WIM_ITEM_NO_OF_REGISTERED", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_PRIMARY_WINS_SERVER {
            get {
                return ResourceManager.GetString("WIM_ITEM_PRIMARY_WINS_SERVER", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_REGISTERED_USERS {
            get {
                return ResourceManager.GetString("WIM_ITEM_REGISTERED_USERS", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_SCANNER {
            get {
                return ResourceManager.GetString("WIM_ITEM_SCANNER", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_SMB {
            get {
                return ResourceManager.GetString("WIM_ITEM_SMB", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_SMB_PORT_NO {
            get {
                return ResourceManager.GetString("WIM_ITEM_SMB_PORT_NO", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_SMB_V2V3 {
            get {
                return ResourceManager.GetString("WIM_ITEM_SMB_V2V3", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_SYSTEM_COPY {
            get {
                return ResourceManager.GetString("WIM_ITEM_SYSTEM_COPY", resourceCulture);
            }
        }
        
        internal static string WIM_ITEM_WEB_SUPPORT {
            get {
                return ResourceManager.GetString("WIM_ITEM_WEB_SUPPORT", resourceCulture);
            }
        }
        
        internal static string WIN_ITEM_SECONDARY_WINS_SERVER {
            get {
                return ResourceManager.GetString("WIN_ITEM_SECONDARY_WINS_SERVER", resourceCulture);
            }
        }
        
        internal static string WINDOWS_SERVICE_DOWN_01 {
            get {
                return ResourceManager.GetString("WINDOWS_SERVICE_DOWN_01", resourceCulture);
            }
        }
        
        internal static string WINDOWS_SERVICE_DOWN_02 {
            get {
                return ResourceManager.GetString("WINDOWS_SERVICE_DOWN_02", resourceCulture);
            }
        }
        
        internal static string WINDOWS_SERVICE_DOWN_03 {
            get {
                return ResourceManager.GetString("WINDOWS_SERVICE_DOWN_03", resourceCulture);
            }
        }
        
        internal static string WINDOWS_SERVICE_DOWN_CAPTION {
            get {
                return ResourceManager.GetString("WINDOWS_SERVICE_DOWN_CAPTION", resourceCulture);
            }
        }
    }
}
