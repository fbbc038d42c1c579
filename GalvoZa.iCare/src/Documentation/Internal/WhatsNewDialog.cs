using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using iCareCore.Extensions;

namespace GalvoZa.iCare.Documentation.Internal
{
	/// <summary>
	/// Displays the What's New in iCare information
	/// </summary>
	public class WhatsNewDialog : DTextView
	{
		/// <summary>
		/// Initializes a new instance of <code>WhatsNewDialog</code>
		/// </summary>
		public WhatsNewDialog ()
			: base ($"What's New in iCare {_getVersionString ()}", _getDocumentText (), true)
		{
			// Width and Height are set after the base constructor has loaded the text.
			Width = 800;
			Height = 600;
			Load += ( x, e ) => CenterToParent ();
		}

		/// <summary>
		/// Extracts the RTF formatted content from <code>iCareWhatsNew.rtf</code>, which is to be located in the same
		/// directory as the current program executable file.
		/// </summary>
		/// <returns>Content of the file therein, if possible, or an RTF indicative error.</returns>
		private static string _getDocumentText ()
		{
			string path = "Unset";
			try
			{
				// The file is looked up next to the executing assembly, not in the working
				// directory.
				path = Path.Combine ( Path.GetDirectoryName ( Assembly.GetExecutingAssembly ().Location ), "iCareWhatsNew.rtf" );
				if ( File.Exists ( path ) )
					return File.ReadAllText ( path );
				// Backslashes are doubled because RTF treats '\' as a control-word prefix; without
				// this the path would show up mangled.
				return $"{{\\rtf1Could not locate the documentation file inteded to be located at \'{path.Replace("\\", "\\\\")}\'}}";
			}
			catch (Exception ex)
			{
				// The error is returned as RTF for display, so a bad file never stops the dialog
				// from opening.
				return $"{{\\rtf1Error loading documentation at '{path.Replace ( "\\", "\\\\" )}'\\par{ex.Unroll ().Replace ( "\\", "\\\\" )}}}";
			}
		}

		/// <summary>
		/// Provides a string version of the executing assembly
		/// </summary>
		/// <returns>Simple string value indicating the executing assembly version number</returns>
		private static string _getVersionString ()
			=> Assembly.GetExecutingAssembly ().GetName().Version.ToString ();
	}
}
