namespace CreateFolder
{
    /// <summary>
    /// Device connection settings shared by the address-book setup; SettingItemsSetupAddress adds
    /// the entry data on top.
    /// </summary>
    public class SettingItemsSetup
    {
        /// <summary>
        /// 本当にhostなのかIPアドレスなのかFQDNなのかはまだ未定だが、
        /// ユーザが指示しているものなのでやはりhostとした
        /// </summary>
        public string host { get; set; }

        /// <summary>
        /// ネットワーク機器に最初から登録されているユーザ名
        /// </summary>
        public string adminName { get; set; }

        /// <summary>
        /// ネットワーク機器に最初から登録されているパスワード
        /// </summary>
        public string passwd { get; set; }

        /// <summary>
        /// true: https
        /// false: http
        /// </summary>
        public bool httpsFlg { get; set; }
    }
}
