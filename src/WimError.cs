namespace CreateFolder
{
    /// <summary>
    /// One error record for logging; kind decides the log level and id is what callers compare
    /// against.
    /// </summary>
    public class WimError
    {
        /// <summary>
        /// エラー判定用のエラーID
        /// </summary>
        public string id;
        /// <summary>
        /// ログとして出力するメッセージ
        /// </summary>
        public string message;
        /// <summary>
        /// エラーポイント
        /// Samba: share_setting.exec
        /// Samba外:メソッド名
        /// </summary>
        public string errPoint;
        /// <summary>
        /// ログレベル分け用
        /// </summary>
        public WIM_MESSAGE_KIND kind;
    }
}
