/*
 * Back button for the troubleshooting flow. It follows the same steps as the main back button but
 * drives the separate static StateMachineTroubleShoot and the form's panelChangeTroubleShoot. The
 * two flows keep their states apart.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using System.ServiceProcess;
using System.Reflection;
using log4net;


namespace CreateFolder {
	/// <summary>トラブルシューティング用　戻るボタン</summary>
	internal class BackButtonTroubleShoot : Button {

		/// <summary>Log4Net ログ変数</summary>
		private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		// クリック動作	
		protected async override void OnClick(EventArgs e) {
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
			LOG.DebugFormat("{0}：BACK BUTTON PUSH Before NowState:{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, StateMachineTroubleShoot.NowState);

			base.OnClick(e);

			
			await StateMachineTroubleShoot.execute(StateMachineTroubleShoot.EventType.PREVEW);

			((FormWizard)this.FindForm()).panelChangeTroubleShoot(StateMachineTroubleShoot.NowState, StateMachineTroubleShoot.NextState);

			LOG.DebugFormat("{0}：BACK BUTTON PUSH After Change State:{1} -> {2}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, StateMachineTroubleShoot.NowState, StateMachineTroubleShoot.NextState);
			// Committed only after panelChangeTroubleShoot has used both the old and the new
			// state. The button must sit on a FormWizard, or the cast above throws.
			StateMachineTroubleShoot.NowState = StateMachineTroubleShoot.NextState;

			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
		}

	}
}
