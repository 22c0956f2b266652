/*
 * Button that raises its Click event and then closes the form containing it.
 */
using System;
using System.Windows.Forms;
using CreateFolder;

namespace CreateFolder
{
	/// <summary>「終了する」ボタン</summary>
	internal class EndButton : Button
	{
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			this.FindForm().Close();
		}
	}
}
