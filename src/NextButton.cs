/*
 * Two wizard buttons run the button's Click handlers on click, advance a shared static state
 * machine with a NEXT event, and have the owning FormWizard switch panels. NextButton drives
 * StateMachine and panelChange. NextButtonTroubleShoot drives StateMachineTroubleShoot and
 * panelChangeTroubleShoot with the same steps. The order is fixed: handlers first, then the
 * awaited transition, then the panel switch with both states, and only then is NowState
 * overwritten with NextState. A handler that throws cancels the step, and finally resets the wait
 * cursor on every path.
 */
#region using

using System;
using System.Windows.Forms;

#endregion

namespace CreateFolder
{
    internal class NextButton : Button
    {
        private static readonly log4net.ILog LOG =
            log4net.LogManager.GetLogger(
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Async void lets the awaited state transition run without blocking the UI thread. The
        /// wait cursor stays set until the await and the panel switch finish, because finally runs
        /// only after them.
        /// </summary>
        protected override async void OnClick(EventArgs e)
        {
            // D.4.2.1. 35レベルの処理開始ログを出力する。
            LOG.DebugFormat("{0}：start",
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

            // D.4.1.1. 「現在の設定する状態」を以下の通り更新する。
            LOG.DebugFormat("{0}：NEXT BUTTON PUSH Before NowState:{1}",
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, StateMachine.NowState);

            // D.4.1.2. 現在選択しているカーソルをwaitに変更する。
            Cursor = Cursors.WaitCursor;

            // D.4.1.3. 以下の処理で例外が発生した場合は、35レベルの「例外エラーログ」を出力して、処理を終了する。
            try
            {
                // Console trace of both states before the handlers run; the matching trace below
                // shows NowState already equal to NextState.
                Console.WriteLine("OnClick NextButton:");
                Console.WriteLine("before StateMachine.NowState:" + StateMachine.NowState);
                Console.WriteLine("before StateMachine.NextState:" + StateMachine.NextState);

                // Click handlers run inside their own try, so a handler can stop the step by
                // throwing. The exception is logged and the method returns before any state
                // change, while the outer finally still restores the cursor.
                try
                {
                    base.OnClick(e);
                }
                catch (Exception ex)
                {
                    // 例外エラーログ
                    LOG.DebugFormat("{0}：Exception {1}",
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, ex.ToString());
                    return;
                }

                // 状態が変わる
                await StateMachine.execute(StateMachine.EventType.NEXT);


                // パネル表示切替（変化した状態の情報を渡す）
                ((FormWizard)FindForm()).panelChange(StateMachine.NowState, StateMachine.NextState);

                // 「現在の設定する状態」を以下の通り更新する。
                LOG.DebugFormat("{0}：NEXT BUTTON PUSH After Change State:{1} -> {2}",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, StateMachine.NowState,
                    StateMachine.NextState);

                // NowState is updated only after panelChange has received both the old and the new
                // state; moving this above the panel switch would hand it NextState twice.
                StateMachine.NowState = StateMachine.NextState;

                Console.WriteLine("after StateMachine.NowState:" + StateMachine.NowState);
                Console.WriteLine("after StateMachine.NextState:" + StateMachine.NextState);
            }
            finally
            {
                // D.4.3.1. 処理中に表示したカーソルを元に戻す。
                Cursor = Cursors.Default;

                // D.4.3.2. 35レベルの処理終了ログを出力して、処理を終了する。
                LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }
    }


    /// <summary>
    /// Same click sequence as NextButton, applied to the trouble-shooting state machine and panel
    /// set, without the console trace.
    /// </summary>
    internal class NextButtonTroubleShoot : Button
    {
        private static readonly log4net.ILog LOG =
            log4net.LogManager.GetLogger(
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        protected override async void OnClick(EventArgs e)
        {
            // D.4.2.1. 35レベルの処理開始ログを出力する。
            LOG.DebugFormat("{0}：start",
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

            // D.4.1.1. 「現在の設定する状態」を以下の通り更新する。
            LOG.DebugFormat("{0}：NEXT BUTTON PUSH Before NowState:{1}",
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                StateMachineTroubleShoot.NowState);

            // D.4.1.2. 現在選択しているカーソルをwaitに変更する。
            Cursor = Cursors.WaitCursor;

            // D.4.1.3. 以下の処理で例外が発生した場合は、35レベルの「例外エラーログ」を出力して、処理を終了する。
            try
            {
                // As in NextButton, a throwing Click handler ends the step before
                // StateMachineTroubleShoot.execute, so its states stay unchanged.
                try
                {
                    base.OnClick(e);
                }
                catch (Exception ex)
                {
                    // 例外エラーログ
                    LOG.DebugFormat("{0}：Exception {1}",
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, ex.ToString());
                    return;
                }

                // 状態が変わる
                await StateMachineTroubleShoot.execute(StateMachineTroubleShoot.EventType.NEXT);

                // パネル表示切替（変化した状態の情報を渡す）
                ((FormWizard)FindForm()).panelChangeTroubleShoot(StateMachineTroubleShoot.NowState, StateMachineTroubleShoot.NextState);

                // 「現在の設定する状態」を以下の通り更新する。
                LOG.DebugFormat("{0}：NEXT BUTTON PUSH After Change State:{1} -> {2}",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, StateMachineTroubleShoot.NowState,
                    StateMachineTroubleShoot.NextState);

                // Must stay after panelChangeTroubleShoot, which needs the pre-update NowState
                // alongside NextState.
                StateMachineTroubleShoot.NowState = StateMachineTroubleShoot.NextState;
            }
            finally
            {
                // D.4.3.1. 処理中に表示したカーソルを元に戻す。
                Cursor = Cursors.Default;

                // D.4.3.2. 35レベルの処理終了ログを出力して、処理を終了する。
                LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
        }
    }
}
