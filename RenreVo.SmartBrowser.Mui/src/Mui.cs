/*
 * Wraps the Ac.Mui localization library so that strings are looked up by code in this assembly,
 * and so that localized text is applied to the controls in a WinForms container.
 */
using Ac.Mui;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace RenreVo.SmartBrowser.Mui
{
	public static class SmartBrowserMui
	{
		/// <summary>
		/// NoInlining keeps GetExecutingAssembly resolving to this assembly rather than to an
		/// inlining caller's assembly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue = "") =>
			Ac.Mui.Localization.GetString(
				Assembly.GetExecutingAssembly(),
				mlCode: mlCode,
				defaultValue: defaultValue,
				lcid: null,
				runSync: false,
				autosave: false);

		public static void SetControlsText(Control container)
		{
			Ac.Mui.Localization.SetControlsText(container);
		}
	}

	public class SmartBrowserMuiHack
	{
		public SmartBrowserMuiHack()
		{

		}
	}
}
