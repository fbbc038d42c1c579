using System;
using System.Windows.Forms;
using System.Data;
using iCareCore.Message;
using GalvoZa.iCare.Extensions;

namespace GalvoZa.iCare.Documentation.Internal
{
	/// <summary>
	/// Provides User display of product and server-side versions, along with the
	/// privately registered associated packages, Infragistics UI toolkit versions, etc.
	/// </summary>
	public class AboutDialog : DTextView
	{

		/// <summary>
		/// Initializes a new instance of <code>AboutDialog</code>.
		/// </summary>
		public AboutDialog() 
			: base ("RPMS iCare", _buildAboutText (), false) 
		{
			// Centring is done on Load, because the parent is only known once the dialog is shown.
			Load += (x, e) => CenterToParent();
		}

		/// <summary>
		/// Builds the informative text for basic iCare metadata with respect to background versioning and user profil-derived Package Managers
		/// </summary>
		/// <returns>Informative text detail outlining version information and relevant user-based packages</returns>
		private static string _buildAboutText ()
		{
			// Knee ver
			string kneeVer = "{Not Available}";
			string kneePatchLastKnee = "{Not Available}";
			try
			{
				DataTable versionInfo = iCareUtilities.RPMSGetGlobalTable ( @"Version Info" );
				// Exactly one row is expected; any other count keeps the "{Not Available}" text
				// and shows an error.
				if ( versionInfo.Rows.Count == 1 )
				{
					var row = versionInfo.Rows[0];
					kneeVer = row.Str ( "MAJ_VER" );
					// These results are discarded; the calls only read the cells.
					row.Str ( "GUI_TEST_VERSION" ); //this info is currently unused in app
					row.Str ( "RPMS_TEST_VERSION" ); //this info is currently unused in app
					kneePatchLastKnee = row.Str ( "PATCH_LAST" );
				}
				else
				{
					MessageService.ErrorMessage ( "Unable to retrieve version information from the server.", "Invalid Data Returned" );
				}
			}
			catch ( Exception ex )
			{
				MessageService.ErrorMessage ( "Unable to retrieve version information from the server.", ex );
			}

			// CRS ver
			string crsVersionKnee = "{Not Available}";
			string crsPatchLast = "{Not Available}";
			try
			{
				DataTable versionInfo = iCareUtilities.RPMSGetGlobalTable ( @"CRS Version Info" );
				if ( versionInfo.Rows.Count == 1 )
				{
					var row = versionInfo.Rows[0];
					crsVersionKnee = row.Str ( "MAJ_VER" );
					crsPatchLast = row.Str ( "PATCH_LAST" );
				}
				else
				{
					MessageService.ErrorMessage ( "Unable to retrieve CRS version information from the server.", "Invalid Data Returned" );
				}
			}
			catch ( Exception ex )
			{
				MessageService.ErrorMessage ( "Unable to retrieve CRS version information from the server.", ex );
			}

			// BJPC ver
			string bjpcVersionKnee = "{Not Available}";
			string bjpcPatchLast = "{Not Available}";
			try
			{
				DataTable versionInfo = iCareUtilities.RPMSGetGlobalTable ( @"BJPC Version Info" );
				if ( versionInfo.Rows.Count == 1 )
				{
					var row = versionInfo.Rows[0];
					bjpcVersionKnee = row.Str ( "MAJ_VER" );
					bjpcPatchLast = row.Str ( "PATCH_LAST" );

				}
				else
				{
					MessageService.ErrorMessage ( "Unable to retrieve BJPC version information from the server.", "Invalid Data Returned" );
				}
			}
			catch ( Exception ex )
			{
				MessageService.ErrorMessage ( "Unable to retrieve BJPC version information from the server.", ex );
			}


			// Build UI Display
			string	aboutText = $"RPMS iCare GUI Version {Application.ProductVersion}";
					// Str gives "" for a missing or null PATCH_LAST, and then the " Patch" part is
					// dropped. "{Not Available}" is not empty, so it still prints after a failure.
					aboutText += (kneePatchLastKnee != "")
						? $"\nRPMS Server iCare Installation Version {kneeVer} Patch {kneePatchLastKnee}"
						: $"\nRPMS Server iCare Installation Version {kneeVer}";
					aboutText += (crsPatchLast != "")
						? $"\n\nCRS Version {crsVersionKnee} Patch {crsPatchLast}"
						: $"\n\nCRS Version {crsVersionKnee}";
					aboutText += (bjpcPatchLast != "")
						? $"\nBJPC Version {bjpcVersionKnee} Patch {bjpcPatchLast}"
						: $"\nBJPC Version {bjpcVersionKnee}";

			// Version
			string netVersion = Environment.Version.ToString ();
			aboutText += $"\n\nRunning on MS .NET Framework version {netVersion}";

			// Infragistics dependency
			aboutText += "\nAdditional UI Tools: Infragistics NetAdvantage 2020 vol 1 (Version 20.1)";
						
			// Packages	
			aboutText += "\n\niCare Package Managers";
			
			string bqiGetPM = $"BQI GET USER ROLES";
			// Unlike the version queries, this call is not wrapped in try, so a failure here
			// escapes from the constructor.
			var tAccess = iCareDocumentManager.Current.RPMSDataTable(bqiGetPM, "User Roles");
			// Only rows with BQIZCUSR = 'Y' are listed as package managers.
			tAccess.DefaultView.RowFilter = $"BQIZCUSR = 'Y'";
			foreach (DataRow row in tAccess.DefaultView.ToTable().Rows)
			{
				string access = string.Empty;
				var p = iCareUtilities.RowToValStr(row, "BQIUSER");
				// The displayed name is the field after the first FS separator; a value without FS
				// adds a blank line.
				if (p.Contains(iCareUtilities.FS.ToString()))
					access = p.Split(iCareUtilities.FS)[1];
				aboutText += $"\n{access}";
			}			

			// Return aggregated text
			return aboutText;
		}

	}
}
