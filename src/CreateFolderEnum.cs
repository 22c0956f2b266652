using System.Windows.Forms;

namespace CreateFolder
{
    /// <summary>
    /// WIMのメッセージ種類を定義したEnum
    /// </summary>
    public enum WIM_MESSAGE_KIND
    {
        /// <summary>
        /// エラーを表す
        /// </summary>
        ERROR
        ,
        /// <summary>
        /// ガイダンスを表す
        /// </summary>
        GUIDANCE
        ,
        /// <summary>
        /// ステータスを表す
        /// </summary>
        STATUS
        ,
        /// <summary>
        /// 注意喚起を表す
        /// </summary>
        INFORMATION
    }

    /// <summary>
    /// 機種検出の通信確立に失敗したコードを定義したEnum
    /// </summary>
    public enum COMMUNICATION_ERROR_CODE
    {
        /// <summary>
        /// エラー
        /// </summary>
        ERROR,
        /// <summary>
        /// HTTPのみ通信可能
        /// </summary>
        HTTP_ONLY,
        /// <summary>
        /// HTTPSのみ通信可能
        /// </summary>
        HTTPS_ONLY,
        /// <summary>
        /// HTTP、HTTPS両方通信可能
        /// </summary>
         BOTH,
        /// <summary>
        /// 現機種でサポートしていない機能
        /// </summary>
        NOT_SUPPORT
    }

    /// <summary>
    /// 機種検出の通信確立かつ、ad_conf_webの1の値を取得した場合の機能設定の値を定義したEnum
    /// </summary>
    public enum COMMUNICATION_ERROR_ONE
    {
        /// <summary>
        /// エラー
        /// </summary>
        ERROR,
        /// <summary>
        /// 現機種でサポートしていない機能
        /// </summary>
        NOT_SUPPORT,
        /// <summary>
        /// 成功
        /// </summary>
        SUCCESS
    }


    /// <summary>
    /// 機器の通信結果を定義したEnum
    /// </summary>
    public enum MACHINE_CONTROL_RESULT
    {
        /// <summary>
        /// 機器の通信成功時
        /// </summary>
        SUCCESS,
        /// <summary>
        /// 機器の通信中止するとき
        /// </summary>
        ABORT,
        /// <summary>
        /// 機器通信にエラーがあり、処理を続けるか中止するか選択するとき
        /// </summary>
        ERROR
    }

    /// <summary>
    /// コントローロル活性非活性を通知するEventハンドラ
    /// </summary>
    public delegate void ControlEnableEventHandler(object sender,ControlEnableFlag e);
}
