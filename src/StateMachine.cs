/*
 * A static wizard state machine. Each screen is a StateType, and each button press is an EventType
 * passed to execute. execute picks a per-screen handler from nowState. The handler starts from the
 * current state and returns the state the event leads to, and execute stores that result in
 * nextState. execute never writes nowState: it changes only through init or the NowState setter,
 * so the caller must copy NextState into NowState to actually advance. The handlers also read
 * selectedType and the FormWizard handle, and all of this state is static and shared process-wide.
 */
using System;
using System.Threading.Tasks;
using System.Reflection;
using log4net;

namespace CreateFolder
{
    /// <summary>
    /// 状態遷移管理
    /// </summary>
    static public class StateMachine
    {
        /// <summary>
        /// The logger is named after the declaring type, so every entry from these methods goes to
        /// one logger.
        /// </summary>
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(
        MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// イベント列挙型
        /// </summary>
        public enum EventType
        {
            /// <summary>
            /// ST_NOEVENT is not named in any handler, so it takes the default branch everywhere.
            /// CANCEL is named but only breaks, so it has the same effect: the handler returns the
            /// current state unchanged.
            /// </summary>
            NEXT,
            PREVEW,
            CANCEL,
            ST_NOEVENT
        }

        /// <summary>
        /// セットアップタイプ列挙型
        /// </summary>
        public enum SetupType
        {
            /// <summary>
            /// Read only by performEventCustomSetup and performEventCustomEnvSetting on NEXT.
            /// CUSTOMSETUP and END match neither inner case, so with those values NEXT leaves the
            /// state where it is.
            /// </summary>
            CREATEFOLDER,
            ADDRESSBOOK,
            CUSTOMSETUP,
            END
        }

        /// <summary>
        /// 状態列挙型
        /// </summary>
        public enum StateType
        {
            /// <summary>
            /// execute has no case for CUSTOM_SETUP_CREATE_FOLDER,
            /// CUSTOM_SETUP_CREATE_FOLDER_FINISH or CUSTOM_SETUP_ADDRESSBOOK. In those states
            /// execute logs an error through its default branch and leaves nextState holding
            /// whatever it held before.
            /// </summary>
            STANDBY,
            CREATE_FOLDER_SETUP,
            USER_INFO_SETUP,
            ADDRESSBOOK_SETUP,
            ADDRESSBOOK_CHECK,
            ENV_SETTING,
            SETUP_FINISH,
            NO_STATE,
            ADDRESSBOOK_SELECTFOLDER,
            ADDRESSBOOK_SELECTFOLDER_SETUP,
            ADDRESSBOOK_SELECTFOLDER_FINISH,
            CUSTOM_SETUP,
            CUSTOM_SETUP_CREATE_FOLDER,
            CUSTOM_SETUP_CREATE_FOLDER_FINISH,
            CUSTOM_SETUP_ADDRESSBOOK,
            CUSTOM_SETUP_ADDRESSBOOK_FINISH,
            CUSTOM_ENV_SETTING,
            ST_NOSTATE
        }

        /// <summary>
        /// 現在状態
        /// </summary>
        static private StateType nowState;
        /// <summary>
        /// 現在状態
        /// </summary>
        static public StateType NowState
        {
            // Only this setter and init change nowState; execute reads it but never assigns it.
            // Before either is called, the static field holds its default value, STANDBY.
            set
            {
                nowState = value;
            }
            get
            {
                return nowState;
            }
        }

        /// <summary>
        /// 次状態
        /// </summary>
        static private StateType nextState;
        static public StateType NextState
        {
            // execute overwrites this on every dispatched state. For ST_NOSTATE and unlisted
            // states it is not assigned, so the value from an earlier call is kept.
            set
            {
                nextState = value;
            }
            get
            {
                return nextState;
            }
        }

        /// <summary>
        /// ステートマシン初期化
        /// </summary>
        static public void init()
        {
            // Only nowState is reset. nextState, selectedType and formWizard keep their earlier
            // values, so a restarted wizard still sees the last selected setup type.
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            // 状態を初期化
            nowState = StateType.STANDBY;

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);
        }

        /// <summary>
        /// ステートマシン実行
        /// </summary>
        static public async Task execute(EventType ev)
        {
            LOG.DebugFormat("{0}：start. Current state:{1}",
                            MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            nowState);

            // Dispatch is on the current state only, and each handler decides how to react to the
            // event. Main path traced with NEXT each time: STANDBY, CREATE_FOLDER_SETUP,
            // USER_INFO_SETUP, ADDRESSBOOK_SETUP, ADDRESSBOOK_CHECK, ENV_SETTING, SETUP_FINISH,
            // and back to STANDBY.
            switch (nowState)
            {
                case StateType.STANDBY:
                    // 次状態へ
                    nextState = performEventStandby(ev);
                    break;
                case StateType.CREATE_FOLDER_SETUP:
                    // 次状態へ
                    nextState = performEventCreateFolder(ev);
                    break;
                case StateType.USER_INFO_SETUP:
                    // 次状態へ
                    nextState = performEventUserInfoSetup(ev);
                    break;
                // NO_STATE uses the create-folder result handler: NEXT gives ADDRESSBOOK_SETUP and
                // PREVEW gives USER_INFO_SETUP.
                case StateType.NO_STATE:
                    // 次状態へ
                    nextState = performEventCreateFolderFinish(ev);
                    break;
                case StateType.ADDRESSBOOK_SETUP:
                    nextState = performEventAddressSetup(ev);
                    break;
                case StateType.ADDRESSBOOK_CHECK:
                    nextState = performEventAddressFinish(ev);
                    break;
                // This is the only awaited branch, because the handler runs the folder and
                // address-book work. If that work throws, the exception leaves execute before this
                // assignment, and nextState keeps its previous value.
                case StateType.ENV_SETTING:
                    // 次状態へ
                    nextState = await performEventEnvSetting(ev);
                    break;
                case StateType.SETUP_FINISH:
                    // 次状態へ
                    nextState = performEventSetupFinish(ev);
                    break;
                // This state and the following ones are logged at error level before being
                // dispatched normally, so nextState is still set by their handlers.
                case StateType.ADDRESSBOOK_SELECTFOLDER:
                    // 次状態へ
                    LOG.ErrorFormat("{0}：ERROR_STATE:ADDRESSBOOK_SELECTFOLDER",
                        MethodInfo.GetCurrentMethod().DeclaringType.Name);
                    nextState = performEventAddressSelectFolder(ev);
                    break;
                case StateType.ADDRESSBOOK_SELECTFOLDER_SETUP:
                    // 次状態へ
                    LOG.ErrorFormat("{0}：ERROR_STATE:ADDRESSBOOK_SELECTFOLDER_SETUP",
                        MethodInfo.GetCurrentMethod().DeclaringType.Name);
                    nextState = performEventAddressSelectFolderSetup(ev);
                    break;
                case StateType.ADDRESSBOOK_SELECTFOLDER_FINISH:
                    LOG.ErrorFormat("{0}：ERROR_STATE:ADDRESSBOOK_SELECTFOLDER_FINISH",
                        MethodInfo.GetCurrentMethod().DeclaringType.Name);
                    // 次状態へ
                    nextState = performEventAddressSelectFolderFinish(ev);
                    break;
                case StateType.CUSTOM_SETUP:
                    LOG.ErrorFormat("{0}：ERROR_STATE:CUSTOM_SETUP",
                        MethodInfo.GetCurrentMethod().DeclaringType.Name);
                    // 次状態へ
                    nextState = performEventCustomSetup(ev);
                    break;
                case StateType.CUSTOM_SETUP_ADDRESSBOOK_FINISH:
                    LOG.ErrorFormat("{0}：ERROR_STATE:CUSTOM_SETUP_ADDRESSBOOK_FINISH",
                        MethodInfo.GetCurrentMethod().DeclaringType.Name);
                    // 次状態へ
                    nextState = performEventCustomSetupAddressFinish(ev);
                    break;
                case StateType.CUSTOM_ENV_SETTING:
                    LOG.ErrorFormat("{0}：ERROR_STATE:CUSTOM_ENV_SETTING",
                        MethodInfo.GetCurrentMethod().DeclaringType.Name);
                    // 次状態へ
                    nextState = performEventCustomEnvSetting(ev);
                    break;
                // No handler is called here, so nextState is left as it was.
                case StateType.ST_NOSTATE:
                    LOG.ErrorFormat("{0}：ERROR_STATE:ST_NOSTATE",
                        MethodInfo.GetCurrentMethod().DeclaringType.Name);
                    break;

                // Reached for the three custom states that have no case above, as well as for any
                // value outside the enum. nextState is not assigned.
                default:
                    LOG.ErrorFormat("{0}：Now State Error !!! NowState:{1}",
                        MethodInfo.GetCurrentMethod().DeclaringType.Name, nowState);
                    break;
            }

            LOG.DebugFormat("{0}：end. Next state:{1}",
                            MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            nextState);
        }

        /// <summary>
        /// スタンバイ画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventStandby(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            // とりあえず現状態を設定
            StateType nst = nowState;

            // nst starts as nowState, so any event without its own assignment keeps the wizard on
            // this screen.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.CREATE_FOLDER_SETUP;
                    break;

                // On the first screen PREVEW has no earlier state, so it leaves the state at
                // STANDBY.
                case EventType.PREVEW:
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// フォルダ作成セットアップ画面イベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventCreateFolder(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            // とりあえず現状態を設定
            StateType nst = nowState;

            // NEXT moves on to user info and PREVEW goes back to STANDBY. CANCEL returns
            // CREATE_FOLDER_SETUP.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.USER_INFO_SETUP;
                    break;

                case EventType.PREVEW:
                    nst = StateType.STANDBY;
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// ユーザ情報登録画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventUserInfoSetup(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            // PREVEW returns to CREATE_FOLDER_SETUP, which mirrors the NEXT step that
            // performEventCreateFolder makes into this screen.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.ADDRESSBOOK_SETUP;
                    break;

                case EventType.PREVEW:
                    nst = StateType.CREATE_FOLDER_SETUP;
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// フォルダ作成結果確認画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventCreateFolderFinish(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            // The result is the same as performEventUserInfoSetup for NEXT, but PREVEW lands on
            // USER_INFO_SETUP instead of CREATE_FOLDER_SETUP.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.ADDRESSBOOK_SETUP;
                    break;

                case EventType.PREVEW:
                    nst = StateType.USER_INFO_SETUP;
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// アドレス帳設定画面イベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventAddressSetup(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            // NEXT goes to the confirmation state ADDRESSBOOK_CHECK, and PREVEW goes back to
            // USER_INFO_SETUP.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.ADDRESSBOOK_CHECK;
                    break;

                case EventType.PREVEW:
                    nst = StateType.USER_INFO_SETUP;
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// アドレス帳設定確認画面イベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventAddressFinish(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            // From the check screen, NEXT moves to ENV_SETTING, where the actual work happens.
            // PREVEW reopens ADDRESSBOOK_SETUP.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.ENV_SETTING;
                    break;

                case EventType.PREVEW:
                    nst = StateType.ADDRESSBOOK_SETUP;
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// 環境設定画面イベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private async Task<StateType> performEventEnvSetting(EventType ev)
        {
            LOG.DebugFormat("{0}：start",
                            MethodInfo.GetCurrentMethod().DeclaringType.Name);

            StateType nst = nowState;

            switch (ev)
            {
                // The state becomes SETUP_FINISH only after the awaited call completes. If it
                // throws, nst is never returned and the exception passes through execute to its
                // caller.
                case EventType.NEXT:
                    // アドレス帳設定等を行う
                    await FormWizard.executeCreateFolderAddressBook();
                    // 次状態へ
                    nst = StateType.SETUP_FINISH;
                    break;

                // Going back from ENV_SETTING does no work and simply returns to
                // ADDRESSBOOK_CHECK.
                case EventType.PREVEW:
                    nst = StateType.ADDRESSBOOK_CHECK;
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end",
                            MethodInfo.GetCurrentMethod().DeclaringType.Name);

            return nst;
        }
        
        /// <summary>
        /// セットアップ終了画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventSetupFinish(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            switch (ev)
            {
                // NEXT on the finish screen wraps around to STANDBY, so the same sequence can run
                // again. PREVEW and CANCEL keep SETUP_FINISH.
                case EventType.NEXT:
                    nst = StateType.STANDBY;
                    break;

                case EventType.PREVEW:
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);
            return nst;
        }

        /// <summary>
        /// アドレス帳フォルダ選択画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventAddressSelectFolder(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            // とりあえず現状態を設定
            StateType nst = nowState;

            // NEXT moves to ADDRESSBOOK_SELECTFOLDER_SETUP. PREVEW returns to CREATE_FOLDER_SETUP,
            // not to a select-folder state.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.ADDRESSBOOK_SELECTFOLDER_SETUP;
                    break;

                case EventType.PREVEW:
                    nst = StateType.CREATE_FOLDER_SETUP;
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// フォルダ選択アドレス帳登録セットアップ画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventAddressSelectFolderSetup(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            // とりあえず現状態を設定
            StateType nst = nowState;

            // NEXT joins the main path at ENV_SETTING, so the awaited address-book work runs on
            // the next NEXT. PREVEW goes back to ADDRESSBOOK_SELECTFOLDER.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.ENV_SETTING;
                    break;

                case EventType.PREVEW:
                    nst = StateType.ADDRESSBOOK_SELECTFOLDER;
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// アドレス帳確認フォルダ選択画面でのフォルダ選択
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventAddressSelectFolderFinish(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            // Only NEXT changes the state, to ENV_SETTING. Both PREVEW and CANCEL keep
            // ADDRESSBOOK_SELECTFOLDER_FINISH.
            switch (ev)
            {
                case EventType.NEXT:
                    nst = StateType.ENV_SETTING;
                    break;

                case EventType.PREVEW:
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// カスタムセットアップ画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventCustomSetup(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            switch (ev)
            {
                case EventType.NEXT:
                    // The branch follows SelectedType at the moment of the event, not at the
                    // moment it was chosen. For example, CREATEFOLDER gives
                    // CUSTOM_SETUP_CREATE_FOLDER, ADDRESSBOOK gives CUSTOM_SETUP_ADDRESSBOOK, and
                    // the other two values keep CUSTOM_SETUP.
                    switch(selectedType)
                    {
                        case SetupType.CREATEFOLDER:
                            nst = StateType.CUSTOM_SETUP_CREATE_FOLDER;
                            break;
                        case SetupType.ADDRESSBOOK:
                            nst = StateType.CUSTOM_SETUP_ADDRESSBOOK;
                            break;
                    }
                    break;

                case EventType.PREVEW:
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// カスタム設定アドレス設定終了画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventCustomSetupAddressFinish(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            switch (ev)
            {
                // NEXT moves to CUSTOM_SETUP_CREATE_FOLDER whatever selectedType holds. execute
                // has no case for that state, so a later execute call there goes through its
                // default branch.
                case EventType.NEXT:                  
                    nst = StateType.CUSTOM_SETUP_CREATE_FOLDER;
                    break;

                case EventType.PREVEW:
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// カスタム環境設定画面でのイベント発生
        /// </summary>
        /// <param name="ev">イベント</param>
        static private StateType performEventCustomEnvSetting(EventType ev)
        {
            LOG.DebugFormat("{0}：start", MethodInfo.GetCurrentMethod().Name);

            StateType nst = nowState;

            switch (ev)
            {
                case EventType.NEXT:
                    // The outcome mirrors performEventCustomSetup: CREATEFOLDER leads to
                    // CUSTOM_SETUP_CREATE_FOLDER_FINISH and ADDRESSBOOK to
                    // CUSTOM_SETUP_ADDRESSBOOK_FINISH. CUSTOMSETUP and END keep
                    // CUSTOM_ENV_SETTING.
                    switch (selectedType)
                    {
                        case SetupType.CREATEFOLDER:
                            nst = StateType.CUSTOM_SETUP_CREATE_FOLDER_FINISH;
                            break;

                        case SetupType.ADDRESSBOOK:
                            nst = StateType.CUSTOM_SETUP_ADDRESSBOOK_FINISH;
                            break;
                    }
                    break;

                case EventType.PREVEW:
                    break;

                case EventType.CANCEL:
                    break;

                default:
                    break;
            }

            LOG.DebugFormat("{0}：end", MethodInfo.GetCurrentMethod().Name);

            return nst;
        }

        /// <summary>
        /// カスタムセットアップタイプ
        /// </summary>
        static private SetupType selectedType;
        /// <summary>
        /// Set this before sending NEXT from CUSTOM_SETUP or CUSTOM_ENV_SETTING. If it was never
        /// set, the static field is CREATEFOLDER, the first enum member, so the create-folder
        /// branch is taken.
        /// </summary>
        static public SetupType SelectedType
        {
            set
            {
                selectedType = value;
            }
            get
            {
                return selectedType;
            }
        }

        /// <summary>
        /// フォームウィザードのハンドル
        /// </summary>
        static private FormWizard formWizard;
        /// <summary>
        /// This handle is held statically, so one FormWizard instance is shared by every execute
        /// call. It stays null until it is assigned.
        /// </summary>
        static public FormWizard FormWizard
        {
            set
            {
                formWizard = value;
            }
            get
            {
                return formWizard;
            }
        }
    }
}
