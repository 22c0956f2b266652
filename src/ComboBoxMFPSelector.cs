/*
 * Device drop-down that is rebuilt from an internal machine list. First_Displayed sits at the top
 * when the list has entries, and DefaultManualInput is always last. Callers fill the list with
 * AddMachine and ClearList, then rebuild with RecreateDropDownList; becoming visible rebuilds
 * while keeping the current selection. callIPAddressSetting drops First_Displayed once another
 * entry is chosen. When the manual entry is chosen, it asks for an address, resolves a host name
 * and inserts the result just before the manual entry. The eventStopped flag makes
 * callIPAddressSetting return at once while the list is being changed by code.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreateFolder;
using System.ComponentModel;
using System.Reflection;
using log4net;

namespace CreateFolder
{
	/// <summary>
	/// MFP選択プルダウンメニュー
	/// </summary>
	public class ComboBoxMFPSelector : ComboBox
	{
		/* constant and flag */
		private bool eventStopped = false;

		private System.ComponentModel.IContainer components;

		#region パブリックプロパティー

		/// <summary>フォーム上で一番最初に表示される機器名</summary>
		[Category("表示")]
		[Description("最初に設定されている文字列です。")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue("")]
		public string First_Displayed { get; set; }

		/// <summary>手動入力するための選択肢の表示名</summary>
		[Category("表示")]
		[Description("手動入力を行う選択肢のデフォルトの表示文字列です。")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue("")]
		public string DefaultManualInput { get; set; }

		#endregion

		/// <summary>Log4Net ログ変数</summary>
		private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>機器一覧を格納しているリスト</summary>
		private List<string> machineList = new List<string>();

		public ComboBoxMFPSelector()
		{
			InitializeComponent();
		}
		public ComboBoxMFPSelector(IContainer container)
		{
			// Windowsフォーム デザイナでのサポートに必要です。
			container.Add(this);

			InitializeComponent();
		}

		/// <summary>リストへの追加処理</summary>
		public void AddMachine(params string[] addedChoices)
		{
			// Duplicates are not filtered, and added names show only after the next
			// RecreateDropDownList.
			machineList.AddRange(addedChoices);
		}

		/// <summary>リストの初期化処理</summary>
		public void ClearList()
		{
			machineList.Clear();
		}

		/// <summary>ドロップダウンリストの再構築処理</summary>
		public void RecreateDropDownList()
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

			this.BeginUpdate();

			//再構築の時だけはイベントを走らせない（置き換わる際に表示を戻すタイミングで「指定した機器名が存在しない」としてしまう可能性が高いので）
			eventStopped = true;

			//ドロップダウンリスト再構築
			Items.Clear();

			// First_Displayedを追加
			if (this.machineList.Count > 0)
			{
				// First_Displayed is added only when the machine list has entries. With an empty
				// list, the items are just the manual entry, and index 0 selects it.
				Items.Add(First_Displayed);
			}

			// 引数を消化
			Items.AddRange(this.machineList.ToArray());

			// 手動入力欄を追加
			Items.Add(DefaultManualInput);

			//最初にでるやつのために。
			this.SelectedIndex = 0;
			// Cleared only after SelectedIndex is set. While the flag is set, callIPAddressSetting
			// returns without acting.
			eventStopped = false;

			//更新は以上。
			this.EndUpdate();

			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}


		/// <summary>ドロップダウンリストの再構築処理（定義済み機器名から遷移してきた場合の構築）</summary>
		public void RecreateDropDownList(string selectedItem)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

			// Builds the items the same way as the parameterless overload, then keeps selectedItem
			// selected if it is among the rebuilt items. First_Displayed stays only when it is the
			// selected item itself. When selectedItem is missing, index 0 is chosen, which is
			// First_Displayed, or the manual entry if the machine list is empty.
			this.BeginUpdate();

			//再構築の時だけはイベントを走らせない（置き換わる際に表示を戻すタイミングで「指定した機器名が存在しない」としてしまう可能性が高いので）
			eventStopped = true;

			//ドロップダウンリスト再構築
			Items.Clear();

			// First_Displayedを追加
			if (this.machineList.Count > 0)
			{
				Items.Add(First_Displayed);
			}

			// 引数を消化
			Items.AddRange(this.machineList.ToArray());

			// 手動入力欄を追加
			Items.Add(DefaultManualInput);

			// 定義済み機器名をそのまま残しておく
			if (Items.Contains(selectedItem))
			{
				// First_Displayed以外が隠れることは無い
				if (selectedItem != First_Displayed)
				{
					eventStopped = true;
					// Removing First_Displayed shifts later items up by one, so the index of
					// selectedItem is looked up after this. For example, [F, A, B, Manual] with B
					// becomes [A, B, Manual], and index 1 is selected.
					Items.Remove(First_Displayed);

					eventStopped = false;
				}

				// FormWizard.csでIndexの初期化がされている。
				this.SelectedIndex = Items.IndexOf(selectedItem);
			}
			else
			{
				// 無い場合はFirstDisplayを選んでおく
				this.SelectedIndex = 0;
			}

			eventStopped = false;

			this.EndUpdate();

			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>手動入力へ切り替わった時のIPアドレス入力設定の呼び出し処理</summary>
		public void callIPAddressSetting()
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

			//表示戻しをする時のイベント通過許可
			if (eventStopped)
			{
				Console.WriteLine("Event Passed.");
				LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
				return;
			}

			// First_Displayedは任意なので再設定以外で表示されてはならない
			int firstIndex = Items.IndexOf(First_Displayed);		// ResetComboBoxの場合は-1となる。
			// Removes First_Displayed as soon as anything else is selected, so [F, A, Manual] with
			// A chosen becomes [A, Manual]. The flag makes any call made during the removal return
			// at once.
			if (firstIndex >= 0 && this.SelectedIndex != firstIndex)
			{
				eventStopped = true;

				Items.Remove(First_Displayed);

				eventStopped = false;
			}

			// 直接入力は何度も呼ばれるのを防ぐためにイベントを止めた後に呼び出す

			//手動入力
			int manualIndex = Items.IndexOf(DefaultManualInput);
			// manualIndex is taken after the possible removal above, so it matches the current
			// positions. If DefaultManualInput is not in Items, IndexOf gives -1.
			if (this.SelectedIndex == manualIndex)
			{
				eventStopped = true;

				// The flag stays set while the dialog is open and the list is edited. Both paths
				// below clear it before returning.
				string setIPAddress = GetSetIPAddress();
				//cancel処理で返ってきた時は、eventを止めた後に実行しない
				if (setIPAddress == null || setIPAddress == string.Empty)
				{
					eventStopped = false;
					Console.WriteLine("None change.");
					LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
					return;
				}

				string displayedStr = GetDisplayedContents(setIPAddress);

				//すでに設定している場合は登録しない。
				if (machineList.Contains(displayedStr))
				{
					// A machine already in the list is re-selected instead of added. Matching uses
					// the display text, such as "host (address)".
					this.SelectedIndex = Items.IndexOf(displayedStr);
					LOG.DebugFormat("{0}：The entered address({1}) already exists.", System.Reflection.MethodBase.GetCurrentMethod().Name, setIPAddress);
				}
				else
				{
					// DefaultManualInput == 直接入力を何度も登録して、選択肢が増え続けるのを防ぐ
					int enteredIndex = Items.IndexOf(displayedStr);
					// An entry added manually earlier is in Items but not in machineList, so it is
					// found here and reused instead of inserted again. A new one is inserted at
					// Count - 1 to keep the manual entry last, so [A, Manual] becomes [A, new,
					// Manual].
					if (enteredIndex < 0)
					{
						// DefaultManualInputは固定で最後尾なので、その1個前に登録し、選択させる。
						Items.Insert(Items.Count - 1, displayedStr);
						enteredIndex = Items.IndexOf(displayedStr);
					}
					this.SelectedIndex = enteredIndex;
				}
				
				eventStopped = false;

				LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}



		/// <summary>可視状態が外部から変化した時に呼ばれる処理</summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

			base.OnVisibleChanged(e);

			// ビジブル設定時にドロップダウンリストを再構築する。
			if (this.Visible)
			{
				// Only a control that already has a selection is rebuilt; with nothing selected,
				// the items are left as they are.
				eventStopped = true;

				//以前から選択されているものがある状態なら
				if (this.SelectedItem != null)
				{
					RecreateDropDownList(this.SelectedItem as string);
				}

				eventStopped = false;
			}
			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>直接入力による機器名用ダイアログの表示処理</summary>
		private string GetSetIPAddress()
		{
			return FormSetIPAddress.GetSetIPAddress();
		}

		/// <summary>表示状態に合わせたプルダウンメニュー用の表示を返す処理</summary>
		private string GetDisplayedContents(string setIPAddress)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

			string hostName = string.Empty;

			// An item equal to the address, or ending in "(address)", is returned as is, so no
			// name lookup runs for an address already shown. Each item is read as a string.
			foreach (string displayedStr in this.Items)
			{
				if (displayedStr == setIPAddress || displayedStr.EndsWith("(" + setIPAddress + ")"))
				{
					return displayedStr;
				}
			}

			this.Cursor = Cursors.WaitCursor;
			// The lookup runs on a worker task, but Wait blocks the UI thread until it ends, with
			// a wait cursor shown meanwhile. An exception from the lookup is rethrown by Wait.
			var task = Task.Factory.StartNew(
				() =>
				{
					hostName = GetHostName(setIPAddress);
				});
			task.Wait();
			while (task.Status != TaskStatus.RanToCompletion)
			{
				//何もしない。
			}
			this.Cursor = Cursors.Default;

			string disp = string.Empty;

			// With no resolved name, the entry is the bare address; otherwise it is "name
			// (address)", the shape the EndsWith check above matches.
			if (string.IsNullOrWhiteSpace(hostName))
			{
				// IPAddress
				disp = string.Format("{0}", setIPAddress);
			}
			else
			{
				disp = string.Format("{0} ({1})", hostName, setIPAddress);
			}

			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
			return disp;
		}

		private string GetHostName(string setIPAddress)
		{
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

			string ret = FormWizard.GetHostNameFromIP(setIPAddress);

			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
			return ret;
		}

		//このコードはWindows フォーム デザイナで必要です。
		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// クリーンアップ作業後、このコントロールには廃棄作業が必要ありません。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// ComboBoxMFPSelector 
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
