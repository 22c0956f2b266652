/*
 * Keeps one process-wide troubleshooting wizard state and maps each user event to the state that
 * should follow it. init puts both the current and the next state at STANDBY. execute looks up the
 * stateTable row for the current state, picks the column for the event, and stores the result only
 * as the next state. The current state moves only when a caller assigns NowState, so repeated
 * events without that assignment all resolve against the same row.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CreateFolder
{
    /// <summary>
    /// ステートマシン（ステートパターン）のためのクラス
    /// </summary>
    public static class StateMachineTroubleShoot
    {
        #region フィールド

        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        //現在の状態
        private static StateType nowState;
        //次の状態
        private static StateType nextState;

        /// <summary>
        /// イベントの種別
        /// </summary>
        public enum EventType
        {
            /// <summary>
            /// Each value is used as a column index into every stateTable row, so NEXT, PREVEW and
            /// CANCEL must stay 0, 1 and 2, and every row must hold exactly three entries.
            /// </summary>
            NEXT = 0,
            PREVEW = 1,
            CANCEL = 2
        }

        /// <summary>
        /// 状態のリスト
        /// </summary>
        public enum StateType
        {
            STANDBY = 0,
            TR_DEVICE,
            TR_USER,
            TR_ANALYZE,
            TR_RESULT,
            TR_CREATE_FOLDER_SETUP,
            TR_USER_INFO_SETUP,
            TR_ADDRESSBOOK_SETUP,
            TR_ADDRESSBOOK_CHECK,
            TR_SETUP_FINISH,
            /// <summary>
            /// NO_STATE marks a refused transition inside stateTable and has no row of its own, so
            /// execute changes nothing while the current state is NO_STATE.
            /// </summary>
            NO_STATE,
        }



        //ステート候補リストを用意
        private static Dictionary<StateType, List<StateType>> stateTable = new
                                                                Dictionary<StateType, List<StateType>>{
                                                                    { StateType.STANDBY,
                                                                        new List<StateType>{ StateType.TR_DEVICE, StateType.NO_STATE, StateType.NO_STATE}},
                                                                    { StateType.TR_DEVICE,
                                                                        new List<StateType>{StateType.TR_USER, StateType.STANDBY, StateType.NO_STATE}},
                                                                    { StateType.TR_USER,
                                                                            new List<StateType>{StateType.TR_ANALYZE, StateType.TR_DEVICE, StateType.NO_STATE}},
                                                                    { StateType.TR_ANALYZE,
                                                                            new List<StateType>{ StateType.TR_RESULT, StateType.TR_USER, StateType.NO_STATE}},
                                                                    { StateType.TR_RESULT,
                                                                            new List<StateType>{StateType.TR_CREATE_FOLDER_SETUP, StateType.TR_USER, StateType.NO_STATE}},
                                                                    { StateType.TR_CREATE_FOLDER_SETUP,
                                                                            new List<StateType>{StateType.TR_USER_INFO_SETUP, StateType.TR_RESULT, StateType.NO_STATE}},

                                                                    { StateType.TR_USER_INFO_SETUP,
                                                                        new List<StateType>{StateType.TR_ADDRESSBOOK_SETUP, StateType.TR_CREATE_FOLDER_SETUP, StateType.NO_STATE}},
                                                                    { StateType.TR_ADDRESSBOOK_SETUP,
                                                                        new List<StateType>{StateType.TR_ADDRESSBOOK_CHECK, StateType.TR_USER_INFO_SETUP, StateType.NO_STATE}},
                                                                    { StateType.TR_ADDRESSBOOK_CHECK,
                                                                        new List<StateType>{StateType.TR_SETUP_FINISH, StateType.TR_ADDRESSBOOK_SETUP, StateType.NO_STATE}},
                                                                    { StateType.TR_SETUP_FINISH,
                                                                        new List<StateType>{StateType.STANDBY, StateType.NO_STATE, StateType.NO_STATE}}
                                                                };
        #endregion

        #region プロパティ

        /// <summary>
        /// Assigning this is how a chosen transition becomes current: execute reads nowState but
        /// never writes it.
        /// </summary>
        public static StateType NowState
        {
            get { return nowState; }
            set { nowState = value; }
        }

        /// <summary>
        /// After execute, callers read the chosen target here; assigning it directly bypasses the
        /// table entirely.
        /// </summary>
        public static StateType NextState
        {
            get { return nextState; }
            set { nextState = value; }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ステートを初期化。
        /// アプリ起動時に1度だけ必要
        /// </summary>
        public static void init()
        {

            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

            // Both fields start at STANDBY, which is also the zero value they hold before init
            // runs, so the first lookup uses the STANDBY row.
            nowState = StateType.STANDBY;
            nextState = StateType.STANDBY;

            LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// 現在の状態から有効なイベントのみ実行可能とする。
        /// </summary>
        /// <param name="ev"></param>
        public async static Task execute(EventType ev) //　NEXT、PREVEW、CANCEL // ユーザイベント
        {

            // Rows are ordered NEXT, PREVEW, CANCEL: from TR_RESULT, NEXT gives
            // TR_CREATE_FOLDER_SETUP and PREVEW gives TR_USER, skipping TR_ANALYZE. Every row's
            // CANCEL entry is NO_STATE, so CANCEL never changes nextState, and PREVEW from STANDBY
            // or TR_SETUP_FINISH is likewise ignored.
            LOG.DebugFormat("{0}：start. Current state:{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, nowState);

            //もっしStateTableに存在するかダメだったら何もしない
            if (stateTable.ContainsKey(nowState))
            {
                //リストから指定イベントに対応する次Stateを持ってくる。
                StateType sType = stateTable[nowState][(int)ev];
                //遷移可能なら遷移する。不可能ならしない。
                if (sType != StateType.NO_STATE)
                {
                    //遷移してみる ※恒等遷移OK
                        nextState = sType;
                }

            }
            // When the event was refused, nextState still holds its earlier value, and a result
            // equal to nowState is accepted as a transition.
            LOG.DebugFormat("{0}：end. Next state:{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, nextState);

        }

        #endregion

    }
}
