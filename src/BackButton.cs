/*
 * Back button for the wizard's main flow. A click raises the normal Click event and feeds the
 * PREVEW event to the shared static StateMachine. It then asks the owning FormWizard to switch
 * panels from the current state to the computed next state, and finally commits that next state as
 * the current one.
 */
using System;
using System.Windows.Forms;
using CreateFolder;
using System.Security.Principal;
using System.Reflection;
using log4net;

namespace CreateFolder
{
	/// <summary>戻るボタン</summary>
	internal class BackButton : Button
	{
		/// <summary>Log4Net ログ変数</summary>
		private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		// クリック動作	
		protected async override void OnClick(EventArgs e)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
			LOG.DebugFormat("{0}：BACK BUTTON PUSH Before NowState:{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, StateMachine.NowState);

			Console.WriteLine("OnClick BackButton:");
			Console.WriteLine("before StateMachine.NowState:" + StateMachine.NowState);
			Console.WriteLine("before StateMachine.NextState:" + StateMachine.NextState);

			base.OnClick(e);

			// NextState is read only after this awaited call completes, so the panel switch below
			// sees the result of the PREVEW event.
			await StateMachine.execute(StateMachine.EventType.PREVEW);

			((FormWizard)this.FindForm()).panelChange(StateMachine.NowState, StateMachine.NextState);

			LOG.DebugFormat("{0}：BACK BUTTON PUSH After Change State:{1} -> {2}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, StateMachine.NowState, StateMachine.NextState);
			// This must follow panelChange, which needs both the old and the new state. Afterwards
			// both fields hold the same value.
			StateMachine.NowState = StateMachine.NextState;
			
			Console.WriteLine("after StateMachine.NowState:" + StateMachine.NowState);
			Console.WriteLine("after StateMachine.NextState:" + StateMachine.NextState);

			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
		}

	}
}
