/*
 * Static helpers for the wizard's forms. They label paths under the registry's profile root with
 * localized special-folder names and build a user's desktop path from that root and the name WMI
 * reports. They also flatten a control tree, reapply the resource font, and show a modal dialog
 * while restoring forms that were enabled before.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using log4net;
using System.Reflection;
using System.ServiceProcess;

namespace CreateFolder {
	public class CreateFolderUtil {

		/// <summary>Log4Net ログ変数</summary>
		private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public static string getWindowsFolderName(string path) {
			LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
			string dispPath = string.Empty;

			// Reads the profile root from the registry, empty if the value is missing. Each
			// backslash is doubled so it matches literally in the patterns below; a root of
			// C:\Users becomes the pattern text C:\\Users.
			string regHead = ((string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileList", "ProfilesDirectory", "")).Replace(@"\", @"\\");
			Regex desktopRx = new Regex(regHead + ".+" + @"\\Desktop");
			Regex favoriteRx = new Regex(regHead + ".+" + @"\\Favorites");
			Regex documentRx = new Regex(regHead + ".+" + @"\\Documents");
			Regex downloadRx = new Regex(regHead + ".+" + @"\\Downloads");
			Regex pictureRx = new Regex(regHead + ".+" + @"\\Pictures");

			// Checked in this order, and the first match wins. The patterns are not anchored, so
			// C:\Users\a\Documents\Desktop matches the Desktop pattern and gets the desktop label
			// followed by the path in parentheses.
			if (desktopRx.IsMatch(path)) {
				dispPath = CreateFolder.Properties.Resources.SP_FOLDER_DESKTOP + " (" + path + ")";
			} else if (favoriteRx.IsMatch(path)) {
				dispPath = CreateFolder.Properties.Resources.SP_FOLDER_FAVORITES + " (" + path + ")";
			} else if (documentRx.IsMatch(path)) {
				dispPath = CreateFolder.Properties.Resources.SP_FOLDER_DOCUMENTS + " (" + path + ")";
			} else if (downloadRx.IsMatch(path)) {
				dispPath = CreateFolder.Properties.Resources.SP_FOLDER_DOWNLOADS + " (" + path + ")";
			} else if (pictureRx.IsMatch(path)) {
				dispPath = CreateFolder.Properties.Resources.SP_FOLDER_PICTURES + " (" + path + ")";
			} else {
				dispPath = path;
			}
			LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
			return dispPath;
		}

		public static string getDesktopDirectory() {
			string regHead = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileList", "ProfilesDirectory", "");
			// Keeps only the text after the last backslash, so DOMAIN\name yields name; a value
			// with no backslash is used whole.
			string[] nameParts = WmiManager.GetUserName().Split('\\');
			string username = nameParts[nameParts.Count() - 1];
			return System.IO.Path.Combine(regHead, username, @"Desktop"); 
		}

		public static Control[] GetAllControls(Control top) {
			ArrayList alControls = new ArrayList();

			// Depth first: each child is listed before its own descendants, so the result holds
			// every nested control, not just the direct children.
			foreach (Control ctl in top.Controls) {
				alControls.Add(ctl);

				alControls.AddRange(GetAllControls(ctl));
			}

			return (Control[])alControls.ToArray(typeof(Control));
		}

		public static void ResetFontToControl(string className, Control[] controls) {
			foreach (Control ctl in controls) {
				// Swaps in the resource font family while keeping each control's size in points
				// and its style.
				ctl.Font = new System.Drawing.Font(CreateFolder.Properties.Resources.FONT, ctl.Font.SizeInPoints, ctl.Font.Style);
			}
		}

		/// <summary>
		/// Shows the form as a modal dialog. Mono enables the forms a modal dialog disabled again
		/// only when the dialog really closes, not when it only hides itself (as the forms kept for
		/// reuse do), so the forms that were enabled before are enabled again afterwards.
		/// </summary>
		public static DialogResult ShowDialog(Form dialog, IWin32Window owner) {
			// Taken before the dialog opens, so forms that were already disabled stay disabled
			// afterwards.
			List<Form> enabledForms = Application.OpenForms.Cast<Form>().Where(f => f.Enabled).ToList();
			DialogResult result = dialog.ShowDialog(owner);
			enabledForms.ForEach(f => f.Enabled = true);
			return result;
		}
	}
}
