/*
 * Builds tooltip titles and messages for reminder grid headers and cells, storing them in the
 * shared strToolTipTitle and strToolTipMsg fields, which each method clears first. Aggregate
 * column headers get fixed explanatory text chosen by caption. Aggregate cells and reminder column
 * headers take their text from the RemindersHelp global table, found by MEAS_IEN. The
 * reminder-header path first maps the column key to a MEAS_IEN through RemindersColumnNames. When
 * a lookup finds nothing, both fields stay empty.
 */
using System.Data;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;


namespace GalvoZa.iCare
{
    public partial class DPanelView : System.Windows.Forms.Form
    {
        private void CreateRemindersAggHeaderToolTipMsg(Infragistics.Win.UltraWinGrid.ColumnHeader ugColHdr)
        {
            // Clearing both fields first means a caption with no case here leaves an empty tooltip
            // instead of text from an earlier call.
            strToolTipMsg = string.Empty;
            strToolTipTitle = string.Empty;

            string strKey = ugColHdr.Column.Key.ToString();
            string strID = string.Empty;

            string strCaption = ugColHdr.Caption;
            // Matching is on the exact caption text, so a header whose caption differs even
            // slightly falls to default and gets no tooltip.
            switch (strCaption)
            {
                case "# Patients Eligible":
                    strToolTipTitle = ugColHdr.Caption;
                    strToolTipMsg = "The total number of patients in this panel who need an individual reminder.";
                    break;
                case "# Patients Current":
                    strToolTipTitle = ugColHdr.Caption;
                    strToolTipMsg = "\"Current\" is defined as any due date in the future (not including today).";
                    break;
                case "% Current":
                    strToolTipTitle = ugColHdr.Caption;
                    // Explicit line breaks fix where the tooltip text wraps.
                    strToolTipMsg = "The total percentage of patients in this panel who are current for an\n";
                    strToolTipMsg += "individual reminder, i.e., [# Patients Current] divided by [# Patients\n";
                    strToolTipMsg += "Eligible].  Because of the 1 month \"grace\" period for the overdue definition,\n";
                    strToolTipMsg += "the total percentage of Current and Overdue may not equal 100%. ";
                    break;
                case "# Patients Overdue":
                    strToolTipTitle = ugColHdr.Caption;
                    // Per this text, a due date later than today minus 30 days but not after today
                    // counts as neither current nor overdue. This is why current plus overdue can
                    // fall short of eligible.
                    strToolTipMsg = "\"Overdue\" is defined as the due date equals or is before [today - 30 days],\n";
                    strToolTipMsg += "i.e., the reminder is NOT counted as overdue for purposes of performance until\n";
                    strToolTipMsg += "at least a month. The total of the Patients Current and the Patients Overdue\n";
                    strToolTipMsg += "may not equal the total Patients Eligible, because of the 1 month \"grace\"\n";
                    strToolTipMsg += "period for the overdue definition.";
                    break;
                case "% Overdue":
                    strToolTipTitle = ugColHdr.Caption;
                    strToolTipMsg = "The total percentage of patients in this panel who are overdue for an\n";
                    strToolTipMsg += "individual reminder, i.e., [# Patients Overdue] divided by [# Patients\n";
                    strToolTipMsg += "Eligible].  Because of the 1 month \"grace\" period for the overdue definition,\n";
                    strToolTipMsg += "the total percentage of Current and Overdue may not equal 100%.";
                    break;
                default:
                    break;
            }
        }

		/// <summary>
		/// Create the tooltip text to show for Reminders Agg cells.
		/// </summary>
		/// <remarks>
		/// Returns the stored report text from the RemindersHelp global node
		/// (REPORT_TEXT field).
		/// </remarks>
        private void CreateRemindersAggToolTipMsg(UltraGridCell ugcCell)
        {
            strToolTipMsg = string.Empty;
            strToolTipTitle = string.Empty;

			// This text must equal a MEAS_IEN value in the help table exactly, including case,
			// because of the CaseSensitive setting below.
			string strID = ugcCell.Row.Cells["MEAS_IEN"].Text;

			//created a copy as it is accessed by multiple components at the same time
			System.Data.DataTable dtbl = iCareUtilities.RPMSGetGlobalTable("RemindersHelp", false).Copy();
			// With CaseSensitive true, Rows.Find compares keys by exact case.
			dtbl.CaseSensitive = true;
			System.Data.DataColumn dcKeyColumn = dtbl.Columns["MEAS_IEN"];
			// Making MEAS_IEN the primary key lets Rows.Find search by it. Setting the key throws
			// if the column holds duplicate or null values.
			dtbl.PrimaryKey = new System.Data.DataColumn[] { dcKeyColumn };
			System.Data.DataRow dr = dtbl.Rows.Find(strID);
			if (dr != null)
			{
			    // The title is the row's REMINDER text, then two spaces, then the clinical group
			    // in parentheses.
			    strToolTipTitle = ugcCell.Row.Cells["REMINDER"].Text + "  (" + iCareUtilities.RowToValStr(dr, "CLIN_GROUP") + ")";
			    strToolTipMsg = iCareUtilities.RowToValStr(dr, "REPORT_TEXT");
			}
		}

        private void CreateRemindersToolTipMsg(Infragistics.Win.UltraWinGrid.ColumnHeader ugColHdr)
        {
            strToolTipMsg = string.Empty;
            strToolTipTitle = string.Empty;

            string strKey = ugColHdr.Column.Key.ToString();
            string strMID = string.Empty;

            // The lookup runs on a copy. Setting CaseSensitive and PrimaryKey here leaves the
            // shared global table unchanged.
            System.Data.DataTable dtblColumnNames = iCareUtilities.RPMSGetGlobalTable("RemindersColumnNames", false).Copy();
            dtblColumnNames.CaseSensitive = true;
            System.Data.DataColumn dcKeyColumn = dtblColumnNames.Columns["CODE"];
            dtblColumnNames.PrimaryKey = new System.Data.DataColumn[] { dcKeyColumn };
            // The column key is looked up as a CODE value. Keys with no entry, such as
            // non-reminder columns, leave the tooltip empty.
            System.Data.DataRow dr = dtblColumnNames.Rows.Find(strKey);
            if (dr != null)
            {
                strMID = iCareUtilities.RowToValStr(dr, "MEAS_IEN");

                System.Data.DataTable dtblHelp = iCareUtilities.RPMSGetGlobalTable("RemindersHelp", false).Copy();
                dtblHelp.CaseSensitive = true;
                dcKeyColumn = dtblHelp.Columns["MEAS_IEN"];
                dtblHelp.PrimaryKey = new System.Data.DataColumn[] { dcKeyColumn };
                // dr is reused. A measure id with no help row leaves both fields empty even though
                // the column was found.
                dr = dtblHelp.Rows.Find(strMID);
                if (dr != null)
                {
                    strToolTipTitle = ugColHdr.Caption + "  (" + iCareUtilities.RowToValStr(dr, "CLIN_GROUP") + ")";
                    // The message is the status, a blank line, then the report text.
                    strToolTipMsg = "Status: " + iCareUtilities.RowToValStr(dr, "STATUS") + "\n\n" + iCareUtilities.RowToValStr(dr, "REPORT_TEXT");
                }
            }
        }
    }
}
