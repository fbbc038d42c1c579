using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare.Extensions
{
	/// <summary>
	/// Toolbar helpers that look tools up by key; a key that is not present throws from the Tools
	/// indexer.
	/// </summary>
	public static class UltraToolbarsManagerExtensions
	{
		/// <summary>
		/// Disables only the specified tools
		/// </summary>
		/// <param name="utbm">[Extension Target] UltraToolbarsManager instance to use for the operation</param>
		/// <param name="tools">Keys of each associated to tool which should be disabled; no operation is performed when this is blank/empty</param>
		public static void Disable (this UltraToolbarsManager utbm, params string[] tools)
			=> utbm.SetToolStatus (enable: false, visible: null, tools);

		/// <summary>
		/// Enables only the specified tools.
		/// </summary>
		/// <param name="utbm">[Extension Target] UltraToolbarsManager instance to use for the operation</param>
		/// <param name="tools">Keys of each associated to tool which should be enabled; no operation is performed when this is blank/empty</param>
		public static void Enable (this UltraToolbarsManager utbm, params string[] tools)
			=> utbm.SetToolStatus (enable: true, visible: null, tools);

		/// <summary>
		/// Hides only the specified tools.
		/// </summary>
		/// <param name="utbm">[Extension Target] UltraToolbarsManager instance to use for the operation</param>
		/// <param name="tools">Keys of each associated to tool which should be hidden; no operation is performed when this is blank/empty</param>
		public static void Hide (this UltraToolbarsManager utbm, params string[] tools)
			=> utbm.SetToolStatus (enable: null, visible: false, tools);

		/// <summary>
		/// Hides and disables specified tools on the target toolbar
		/// </summary>
		/// <param name="utbm">[Extension Target] UltraToolbarsManager instance to use for the operation</param>
		/// <param name="tools">Keys of each associated to tool which should be hidden and disabled; no operation is performed when this is blank/empty</param>
		public static void HideDisable (this UltraToolbarsManager utbm, params string[] tools)
			=> utbm.SetToolStatus (enable: false, visible: false, tools);

		/// <summary>
		/// Effects enable/visible parameter values to the specified child tools owned by the toolbar
		/// </summary>
		/// <param name="utbm">[Extension Target] UltraToolbarsManager instance to use for the operation</param>
		/// <param name="enable">Enable parameter value</param>
		/// <param name="visible">Visible parameter value</param>
		/// <param name="tools">Collection of tools represented in each associated <code>tool.Key</code></param>
		public static void SetToolStatus (this UltraToolbarsManager utbm, bool? enable, bool? visible, params string[] tools)
		{
			// With neither value supplied there is nothing to apply, so the loop is skipped.
			if (!enable.HasValue && !visible.HasValue)
				return;

			foreach ( string key in tools )
			{
				// Tools[key] takes the shared tool from the manager, so the change shows on every
				// toolbar and menu where that tool appears.
				var tool = utbm.Tools[key];

				// A null value leaves that property as it is, which lets Hide change visibility
				// without touching the enabled state.
				if ( enable.HasValue )
					tool.SharedProps.Enabled = enable.Value;
				if ( visible.HasValue )
					tool.SharedProps.Visible = visible.Value;
			}
		}

		/// <summary>
		/// Shows all specified tools.
		/// </summary>
		/// <param name="utbm">[Extension Target] UltraToolbarsManager instance to use for the operation</param>
		/// <param name="tools">Keys of each associated to tool which should be visible; no operation is performed when this is blank/empty</param>
		public static void Show (this UltraToolbarsManager utbm, params string[] tools)
			=> utbm.SetToolStatus (enable: null, visible: true, tools);

		/// <summary>
		/// Shows the tools and Disables them
		/// </summary>
		/// <param name="utbm">[Extension Target] UltraToolbarsManager instance to use for the operation</param>
		/// <param name="tools">Keys of each associated to tool which should be shown and disabled; no operation is performed when this is blank/empty</param>
		public static void ShowDisable (this UltraToolbarsManager utbm, params string[] tools)
			=> utbm.SetToolStatus (enable: false, visible: true, tools);

		/// <summary>
		/// Shows and Enables all specified tools.
		/// </summary>
		/// <param name="utbm">[Extension Target] UltraToolbarsManager instance to use for the operation</param>
		/// <param name="tools">Keys of each associated to tool which should be visible and enabled; no operation is performed when this is blank/empty</param>
		public static void ShowEnable (this UltraToolbarsManager utbm, params string[] tools)
			=> utbm.SetToolStatus (enable: true, visible: true, tools);
	}
}
