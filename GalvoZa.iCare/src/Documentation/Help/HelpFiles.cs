using System.Windows.Forms;

namespace GalvoZa.iCare.Documentation.Help
{
	/// <summary>
	/// Provides the help file for PanelDef
	/// </summary>
	public class HelpPanelDef : IHelpFile
	{
		/// <inheritdoc />
		public string Title => "Panel Definition Help";

		/// <inheritdoc />
		public string HelpFile => "Panel_Definition.chm";

		/// <inheritdoc />
		public string DefaultTopic => "Panel_Definition.htm";
	}

	/// <summary>
	/// Provides the help file for Panel View
	/// </summary>
	public class HelpPanelView : IHelpFile
	{
		/// <inheritdoc />
		public string Title => "Panel View Help";

		/// <inheritdoc />
		public string HelpFile => "Panel_View.chm";

		/// <inheritdoc />
		public string DefaultTopic => "Introduction.htm";
	}

	/// <summary>
	/// Provides the help file for PatRec
	/// </summary>
	public class HelpPatientRecord : IHelpFile
	{
		/// <inheritdoc />
		public string Title => "Patient Record Help";

		/// <inheritdoc />
		public string HelpFile => "Patient_Record.chm";

		/// <inheritdoc />
		public string DefaultTopic => "System_Navigation.htm";
	}

	/// <summary>
	/// Provides the help file for HIV/AIDS
	/// </summary>
	public class HelpHIVAIDS : IHelpFile
	{
		/// <inheritdoc />
		public string Title => "HIV/AIDS Help";

		/// <inheritdoc />
		public string HelpFile => "HIV_AIDS.chm";

		/// <inheritdoc />
		public string DefaultTopic => "intro.htm";
	}

	/// <summary>
	/// Provides the help file for Improving Patient Care
	/// </summary>
	public class HelpIPC : IHelpFile
	{
		/// <inheritdoc />
		public string Title => "Improving Patient Care Help";

		/// <inheritdoc />
		public string HelpFile => "Improving_Patient_Care.chm";

		/// <inheritdoc />
		public string DefaultTopic => "";
	}

	/// <summary>
	/// Provides the help file for User Preferences
	/// </summary>
	public class HelpUserPreferences : IHelpFile
	{
		/// <inheritdoc />
		public string Title => "User Preferences Help";

		/// <inheritdoc />
		public string HelpFile => "User_Preferences.chm";

		/// <inheritdoc />
		public string DefaultTopic => "";
	}

}
