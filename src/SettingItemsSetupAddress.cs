namespace CreateFolder
{
    /// <summary>
    /// One address-book entry for a shared scan folder, plus the device login inherited from
    /// SettingItemsSetup.
    /// </summary>
    public class SettingItemsSetupAddress : SettingItemsSetup
    {
        /// <summary>
        /// フォルダを登録する addressBook の登録名
        /// </summary>
        public string addressName { get; set; }


        /// <summary>
        /// join で作るuserNameなので変数名は userName とした
        /// </summary>
        public string authUserName { get; set; }

        /// <summary>
        /// Password paired with authUserName for the folder's login data.
        /// </summary>
        public string authPassword { get; set; }

        /// <summary>
        /// フォルダ情報の server pps　の path　をいれる 
        /// 例:testfolder
        /// </summary>
        public string folderPath { get; set; }

        /// <summary>
        /// ウィザードでサービスアカウント情報が見つからなかった場合に　true
        /// それ以外　false
        /// </summary>
        public bool firstFlg { get; set; }

        /// <summary>
        /// html-nav1：非表示トップメニュー自由指定名：登録見出し３行まで（なしでもＯＫ）
        /// </summary>
        public int headlineIndex1 { get; set; }

        /// <summary>
        /// html-nav2：非表示トップメニュー自由指定名：登録見出し３行まで（なしでもＯＫ）
        /// </summary>
        public int headlineIndex2 { get; set; }

        /// <summary>
        /// html-nav3：非表示トップメニュー自由指定名：登録見出し３行まで（なしでもＯＫ）
        /// </summary>
        public int headlineIndex3 { get; set; }

        /// <summary>
        /// 定型句の見出しの登録場所を示す
        /// </summary>
        public int regularHeadingIndex { get; set; }

        /// <summary>
        /// アドレス帳の登録番号
        /// </summary>
        public int registrationNo { get; set; }

        /// <summary>
        /// Read にフォルダの情報を登録する際の ADD/PUSH_FOLDER_USERS の
        /// REST API の pps_name
        /// 参考資料：web02-仕様抜粋-28 注（２）を参照
        /// </summary>
        public string readName { get; set; }

        /// <summary>
        /// アドレス帳のディスプレイ名
        /// </summary>
        public string displayName { get; set; }

        /// <summary>
        /// Returns a new object, so later edits to the copy leave this one unchanged. Only the
        /// connection, entry, login, folder, firstFlg and headline fields are copied. In the copy,
        /// registrationNo is 0 and readName and displayName are null, so set them again if they are
        /// needed.
        /// </summary>
        public SettingItemsSetupAddress Clone()
        {
            return new SettingItemsSetupAddress{host = this.host, adminName = this.adminName,  passwd = this.passwd, httpsFlg = this.httpsFlg,
addressName = this.addressName, authUserName =  this.authUserName, authPassword = this.authPassword, folderPath = this.folderPath, firstFlg = this.firstFlg, headlineIndex1 = this.headlineIndex1, headlineIndex2 = this.headlineIndex2, headlineIndex3 = this.headlineIndex3, regularHeadingIndex = this.regularHeadingIndex};
        }
    }
}
