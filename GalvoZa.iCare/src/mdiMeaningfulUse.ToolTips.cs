/*
 * Builds tooltip text for the headers and cells of the form's Meaningful Use grids, and handles
 * the shared grid events for context-menu row selection, sorting, focus, filtering and layout.
 * CreateToolTipMsg writes its result into the form fields strToolTipMsg and strToolTipTitle rather
 * than returning it, so callers read those fields after each call. Header tooltips come from
 * global help tables or fixed header texts, picked by grid name. Cell tooltips come from async
 * tooltip tables in dsMeaningfulUse, from a grid's hidden companion columns, or from a hover query
 * built from the hospital combo boxes. Several cell paths depend on per-grid loading flags that
 * are set outside this file.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form
    {
        /// <summary>
        /// bByCell picks the path: false treats oObject as a column or group header and returns
        /// early, true treats it as an UltraGridCell. ugdSender's Name selects the tables and texts
        /// used, so a grid whose name is not listed gets empty text.
        /// </summary>
        private void CreateToolTipMsg(bool bByCell, object oObject, Infragistics.Win.UltraWinGrid.UltraGrid ugdSender)
        {
            // Both output fields are cleared first, so any branch that assigns nothing leaves an
            // empty tooltip and title. Examples are a column header on ugdHospital, or a return
            // taken because a combo box has no value.
            strToolTipMsg = string.Empty;
            strToolTipTitle = string.Empty;
            string strKey = string.Empty;
            string strStat = string.Empty;
            string strMsg = string.Empty;
            // Single-element array that is rebuilt and reused each time a lookup table's
            // PrimaryKey is set below.
            DataColumn[] colarray = new DataColumn[1];
            bool bIsHeader = true;
            Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = null;
            GroupHeader grpHeader = null;
            if (!bByCell)
            {
                // The header kind is chosen by runtime type name. Any object that is not a
                // GroupHeader falls to default and is cast to ColumnHeader, so a caller passing
                // anything else gets an InvalidCastException.
                switch (oObject.GetType().ToString())
                {
                    case "Infragistics.Win.UltraWinGrid.GroupHeader":
                        grpHeader = (GroupHeader)oObject;
                        bIsHeader = false;
                        break;
                    case "Infragistics.Win.UltraWinGrid.ColumnHeader":
                    default:
                        colHeader = (Infragistics.Win.UltraWinGrid.ColumnHeader)oObject;
                        bIsHeader = true;
                        break;
                }
                // Grid name decides which help table or fixed header text applies;
                // ugdProvidersCQReports has no header case here.
                switch (ugdSender.Name)
                {
                    case "ugdProviders":
                    case "ugdPerformanceByDivision":
                    {
                        // Column headers are looked up by column key, group headers by group key.
                        if (bIsHeader)
                        {
                            strKey = colHeader.Column.Key.ToString();
                        }
                        else
                        {
                            strKey = grpHeader.Group.Key.ToString();
                        }

                        strMsg = string.Empty;
                        // Copy gives a separate table, so setting PrimaryKey on it leaves the
                        // table returned by RPMSGetGlobalTable unchanged.
                        DataTable dtblTooltips = iCareUtilities.RPMSGetGlobalTable("MeaningfulUseProvidersHelp", false).Copy();
                        DataRow foundRow;
                        if (bIsHeader)
                        {
                            // Keys containing "_CURR" or "_PREV" get the fixed current or previous
                            // header text with no title and never reach the lookup. "_CURR" is
                            // tested first, so a key containing both gets the current text.
                            if (strKey.Contains("_CURR"))
                            {
                                strToolTipMsg = ProviderCurrentHeaderToolTip;
                            }
                            else if (strKey.Contains("_PREV"))
                            {
                                strToolTipMsg = ProviderPreviousHeaderToolTip;
                            }
                            else
                            {
                                // Keying the copy on ID lets Rows.Find match the header key.
                                // Setting the key throws if ID values are duplicated or null in
                                // the help table.
                                var pk = dtblTooltips.Columns["ID"];
                                colarray = new DataColumn[]{ pk };
                                dtblTooltips.PrimaryKey = colarray;
                                foundRow = dtblTooltips.Rows.Find(strKey);
                                if (foundRow != null)
                                {
                                    // A found row gives NAME as the title and TOOLTIP as the body.
                                    strToolTipTitle = iCareUtilities.RowToValStr(foundRow, "NAME");
                                    strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "TOOLTIP");
                                    // An empty TOOLTIP demotes NAME to the body and drops the
                                    // title. For example, NAME "Visits" with TOOLTIP "" yields
                                    // title "" and message "Visits".
                                    if ((strToolTipMsg.Length == 0))
                                    {
                                        strToolTipTitle = string.Empty;
                                        strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                                    }
                                }
                                else
                                {
                                    strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                                }
                            }
                        }
                        else
                        {
                            // Group headers skip the _CURR/_PREV check and always go through the
                            // ID lookup in the same help table.
                            var pk = dtblTooltips.Columns["ID"];
                            colarray = new DataColumn[]{ pk };
                            dtblTooltips.PrimaryKey = colarray;
                            foundRow = dtblTooltips.Rows.Find(strKey);
                            if (foundRow != null)
                            {
                                strToolTipTitle = iCareUtilities.RowToValStr(foundRow, "NAME");
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "TOOLTIP");
                                if ((strToolTipMsg.Length == 0))
                                {
                                    strToolTipTitle = string.Empty;
                                    strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                                }
                            }
                            else
                            {
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                            }
                        }
                        break;
                    }
                    case "ugdProvidersCQ":
                    case "ugdProvidersCQReports":
                    case "ugdCQMByDivision":
                    {
                        if (bIsHeader)
                        {
                            strKey = colHeader.Column.Key.ToString();
                        }
                        else
                        {
                            strKey = grpHeader.Group.Key.ToString();
                        }

                        strMsg = string.Empty;
                        // Same flow as the block above, but against the CQ help table and the CQ
                        // fixed header texts.
                        DataTable dtblTooltips = iCareUtilities.RPMSGetGlobalTable("MeaningfulUseProvidersCQHelp", false).Copy();
                        DataRow foundRow;
                        if (bIsHeader)
                        {
                            // As above, a key containing "_CURR" is matched before "_PREV".
                            if (strKey.Contains("_CURR"))
                            {
                                strToolTipMsg = ProviderCQCurrentHeaderToolTip;
                            }
                            else if (strKey.Contains("_PREV"))
                            {
                                strToolTipMsg = ProviderCQPreviousHeaderToolTip;
                            }
                            else
                            {
                                // ID becomes the primary key of this copy, so IDs must be unique
                                // for the Find below to be set up.
                                var pk = dtblTooltips.Columns["ID"];
                                colarray = new DataColumn[]{ pk };
                                dtblTooltips.PrimaryKey = colarray;
                                foundRow = dtblTooltips.Rows.Find(strKey);
                                if (foundRow != null)
                                {
                                    strToolTipTitle = iCareUtilities.RowToValStr(foundRow, "NAME");
                                    strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "TOOLTIP");
                                    // An empty TOOLTIP shows NAME alone with no title.
                                    if ((strToolTipMsg.Length == 0))
                                    {
                                        strToolTipTitle = string.Empty;
                                        strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                                    }
                                }
                                else
                                {
                                    strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                                }
                            }
                        }
                        else
                        {
                            // Group header lookup in the CQ help table, again without the
                            // _CURR/_PREV shortcut.
                            var pk = dtblTooltips.Columns["ID"];
                            colarray = new DataColumn[]{ pk };
                            dtblTooltips.PrimaryKey = colarray;
                            foundRow = dtblTooltips.Rows.Find(strKey);
                            if (foundRow != null)
                            {
                                strToolTipTitle = iCareUtilities.RowToValStr(foundRow, "NAME");
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "TOOLTIP");
                                if ((strToolTipMsg.Length == 0))
                                {
                                    strToolTipTitle = string.Empty;
                                    strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                                }
                            }
                            else
                            {
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                            }
                        }
                        break;
                    }
                    // On ugdHospital only group headers get text, chosen by "Current" or
                    // "Previous" in the group key; column headers and other group keys leave the
                    // message empty.
                    case "ugdHospital":
                        if ((!bIsHeader))
                        {
                            strKey = grpHeader.Group.Key.ToString();
                            // "Current" is tested before "Previous", so a key containing both gets
                            // the current text.
                            if (strKey.Contains("Current"))
                            {
                                strToolTipMsg = FacilityCurrentHeaderToolTip;
                            }
                            else if (strKey.Contains("Previous"))
                            {
                                strToolTipMsg = FacilityPreviousHeaderToolTip;
                            }
                        }
                        break;
                    // Same rule as ugdHospital, using the CQ facility header texts.
                    case "ugdHospitalCQ":
                        if ((!bIsHeader))
                        {
                            strKey = grpHeader.Group.Key.ToString();
                            if (strKey.Contains("Current"))
                            {
                                strToolTipMsg = FacilityCQCurrentHeaderToolTip;
                            }
                            else if (strKey.Contains("Previous"))
                            {
                                strToolTipMsg = FacilityCQPreviousHeaderToolTip;
                            }
                        }
                        break;
                }
                // Returning here keeps header objects from reaching the cell cast below.
                return;
            }
            // Process cell tooltips
            UltraGridCell ugdCell = (UltraGridCell)oObject;
            // Cell tooltips: the four async-table grids share one pattern, ugdProvidersCQReports
            // reads hidden columns, and the two hospital grids use a help table or a hover query.
            switch (ugdSender.Name)
            {
                case "ugdProviders":
                    // While ProvidersPerformanceTooltipsLoading is true, the fixed loading text is
                    // shown and the async table is not read.
                    if (this.ProvidersPerformanceTooltipsLoading == false)
                    {
                        // The PROVIDER column itself gets no cell tooltip; its message stays
                        // empty.
                        if (ugdCell.Column.Key.ToString() != "PROVIDER")
                        {
                            strKey = ugdCell.Column.Key.ToString();
                            // This row's PROVIDER value is the key searched for in the tooltip
                            // table.
                            string strProvider = iCareUtilities.UGCToStr(ugdCell.Row, "PROVIDER");
                            strMsg = string.Empty;
                            // DefaultView.ToTable makes a new table that follows the view's
                            // current filter and sort, so adding HIDE_PROVIDER does not alter the
                            // table held in dsMeaningfulUse.
                            DataTable dtblTooltips = dsMeaningfulUse.Tables["AsyncProvidersPerformanceTooltips"].DefaultView.ToTable();
                            // The column is added to the copy before Clone, so the clone's schema
                            // includes it.
                            dtblTooltips.Columns.Add("HIDE_PROVIDER", typeof(string));
                            dtblTooltips.AcceptChanges();
                            // Clone copies the schema only; rows are imported one by one after
                            // HIDE_PROVIDER has been filled.
                            DataTable dtbl = dtblTooltips.Clone();
                            dtbl.TableName = "ProvidersPerformanceTooltipsAdjusted";
                            dtbl.AcceptChanges();
                            foreach (DataRow dr in dtblTooltips.Rows)
                            {
                                string strPROVIDER = dr["PROVIDER"].ToString();
                                string[] arrPROVIDER = strPROVIDER.Split('\u001C');
                                dr["HIDE_PROVIDER"] = arrPROVIDER[0];
                                dtbl.ImportRow(dr);
                            }
                            // HIDE_PROVIDER becomes the key. Two rows sharing the same text before
                            // the separator make this assignment throw, because primary key values
                            // must be unique.
                            var pk = dtbl.Columns["HIDE_PROVIDER"];
                            colarray = new DataColumn[]{ pk };
                            dtbl.PrimaryKey = colarray;
                            // Find matches the cell's PROVIDER text exactly against the trimmed
                            // HIDE_PROVIDER values.
                            DataRow foundRow = dtbl.Rows.Find(strProvider);
                            if (foundRow != null)
                            {
                                strToolTipTitle = string.Empty;
                                // The hovered cell's column key names the column read from the
                                // matched row, so the tooltip table needs a column for each
                                // tooltip-bearing grid column key.
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strKey);
                            }
                            else
                            {
                                // If no row matches the provider, the tooltip stays empty.
                                strToolTipMsg = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        // Shown until the flag is cleared elsewhere; the next call after that
                        // reads the table.
                        strToolTipMsg = "Help is loading...";
                    }
                    break;
                // Same pattern as ugdProviders, keyed on FACILITY; strProvider here holds the
                // row's FACILITY value.
                case "ugdPerformanceByDivision":
                    if (this.PerformanceByDivisionTooltipsLoading == false)
                    {
                        // The FACILITY column itself gets no cell tooltip.
                        if (ugdCell.Column.Key.ToString() != "FACILITY")
                        {
                            strKey = ugdCell.Column.Key.ToString();
                            string strProvider = iCareUtilities.UGCToStr(ugdCell.Row, "FACILITY");
                            strMsg = string.Empty;
                            // ToTable copy again keeps the added HIDE_FACILITY column out of the
                            // dataset's table.
                            DataTable dtblTooltips = dsMeaningfulUse.Tables["AsyncPerformanceByDivisionTooltips"].DefaultView.ToTable();
                            dtblTooltips.Columns.Add("HIDE_FACILITY", typeof(string));
                            dtblTooltips.AcceptChanges();
                            DataTable dtbl = dtblTooltips.Clone();
                            dtbl.TableName = "PerformanceByDivisionTooltipsAdjusted";
                            dtbl.AcceptChanges();
                            foreach (DataRow dr in dtblTooltips.Rows)
                            {
                                // FACILITY values are cut at the first U+001C character to form
                                // the lookup key.
                                string strFACILITY = dr["FACILITY"].ToString();
                                string[] arrFACILITY = strFACILITY.Split('\u001C');
                                dr["HIDE_FACILITY"] = arrFACILITY[0];
                                dtbl.ImportRow(dr);
                            }
                            // Facility keys must be unique after trimming, or setting the primary
                            // key throws.
                            var pk = dtbl.Columns["HIDE_FACILITY"];
                            colarray = new DataColumn[]{ pk };
                            dtbl.PrimaryKey = colarray;
                            DataRow foundRow = dtbl.Rows.Find(strProvider);
                            if (foundRow != null)
                            {
                                strToolTipTitle = string.Empty;
                                // The column read from the matched row is the one named by the
                                // hovered cell's column key.
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strKey);
                            }
                            else
                            {
                                strToolTipMsg = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        strToolTipMsg = "Help is loading...";
                    }
                    break;
                // Same pattern against AsyncProvidersCQTooltips, gated by
                // ProvidersCQTooltipsLoading.
                case "ugdProvidersCQ":
                    if (this.ProvidersCQTooltipsLoading == false)
                    {
                        if (ugdCell.Column.Key.ToString() != "PROVIDER")
                        {
                            strKey = ugdCell.Column.Key.ToString();
                            string strProvider = iCareUtilities.UGCToStr(ugdCell.Row, "PROVIDER");
                            strMsg = string.Empty;
                            DataTable dtblTooltips = dsMeaningfulUse.Tables["AsyncProvidersCQTooltips"].DefaultView.ToTable();
                            dtblTooltips.Columns.Add("HIDE_PROVIDER", typeof(string));
                            dtblTooltips.AcceptChanges();
                            DataTable dtbl = dtblTooltips.Clone();
                            // TableName only labels this local copy; nothing in this method looks
                            // the table up by name.
                            dtbl.TableName = "ProvidersPerformanceTooltipsAdjusted";
                            dtbl.AcceptChanges();
                            foreach (DataRow dr in dtblTooltips.Rows)
                            {
                                string strPROVIDER = dr["PROVIDER"].ToString();
                                // Provider text before the first U+001C becomes HIDE_PROVIDER, as
                                // in the ugdProviders branch.
                                string[] arrPROVIDER = strPROVIDER.Split('\u001C');
                                dr["HIDE_PROVIDER"] = arrPROVIDER[0];
                                dtbl.ImportRow(dr);
                            }
                            var pk = dtbl.Columns["HIDE_PROVIDER"];
                            colarray = new DataColumn[]{ pk };
                            dtbl.PrimaryKey = colarray;
                            // An exact match on the trimmed provider text selects the row whose
                            // columns hold the per-cell tooltips.
                            DataRow foundRow = dtbl.Rows.Find(strProvider);
                            if (foundRow != null)
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strKey);
                            }
                            else
                            {
                                strToolTipMsg = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        strToolTipMsg = "Help is loading...";
                    }
                    break;
                // Same facility pattern against AsyncCQMByDivisionTooltips, gated by
                // CQMByDivisionTooltipsLoading.
                case "ugdCQMByDivision":
                    if (this.CQMByDivisionTooltipsLoading == false)
                    {
                        if (ugdCell.Column.Key.ToString() != "FACILITY")
                        {
                            strKey = ugdCell.Column.Key.ToString();
                            string strProvider = iCareUtilities.UGCToStr(ugdCell.Row, "FACILITY");
                            strMsg = string.Empty;
                            DataTable dtblTooltips = dsMeaningfulUse.Tables["AsyncCQMByDivisionTooltips"].DefaultView.ToTable();
                            dtblTooltips.Columns.Add("HIDE_FACILITY", typeof(string));
                            dtblTooltips.AcceptChanges();
                            DataTable dtbl = dtblTooltips.Clone();
                            dtbl.TableName = "CQMByDivisionTooltipsAdjusted";
                            dtbl.AcceptChanges();
                            foreach (DataRow dr in dtblTooltips.Rows)
                            {
                                string strFACILITY = dr["FACILITY"].ToString();
                                // Facility text before the first U+001C becomes HIDE_FACILITY.
                                string[] arrFACILITY = strFACILITY.Split('\u001C');
                                dr["HIDE_FACILITY"] = arrFACILITY[0];
                                dtbl.ImportRow(dr);
                            }
                            var pk = dtbl.Columns["HIDE_FACILITY"];
                            colarray = new DataColumn[]{ pk };
                            dtbl.PrimaryKey = colarray;
                            DataRow foundRow = dtbl.Rows.Find(strProvider);
                            if (foundRow != null)
                            {
                                strToolTipTitle = string.Empty;
                                // The cell's column key picks the tooltip column from the matched
                                // facility row.
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strKey);
                            }
                            else
                            {
                                strToolTipMsg = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        strToolTipMsg = "Help is loading...";
                    }
                    break;
                // There is no loading flag or lookup here: each cell's tooltip is the same row's
                // hidden companion column. For example, a cell in column "M1" shows the value of
                // "HIDE_M1".
                case "ugdProvidersCQReports":
                    if (ugdCell.Column.Key.ToString() != "PROVIDER")
                    {
                        strKey = ugdCell.Column.Key.ToString();
                        strKey = "HIDE_" + strKey;
                        string test = iCareUtilities.UGCToStr(ugdCell.Row, strKey);
                        strToolTipMsg = test;
                    }
                    break;
                // The OBJECTIVE column uses the facility help table; every other column triggers a
                // hover query built from the combo box selections.
                case "ugdHospital":
                    if (ugdCell.Column.Key.ToString() == "OBJECTIVE")
                    {
                        strKey = iCareUtilities.UGCToStr(ugdCell.Row, "OBJECTIVE");
                        strMsg = string.Empty;
                        // The copy keeps the PrimaryKey change local to this lookup.
                        DataTable dtblTooltips = iCareUtilities.RPMSGetGlobalTable("MeaningfulUseFacilityHelp", false).Copy();
                        // Keyed on NAME, so the OBJECTIVE cell text must equal a NAME value
                        // exactly, and NAME values must be unique.
                        var pk = dtblTooltips.Columns["NAME"];
                        colarray = new DataColumn[]{ pk };
                        dtblTooltips.PrimaryKey = colarray;
                        DataRow foundRow = dtblTooltips.Rows.Find(strKey);
                        if (foundRow != null)
                        {
                            strToolTipTitle = iCareUtilities.RowToValStr(foundRow, "NAME");
                            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "TOOLTIP");
                            // An empty TOOLTIP shows NAME as the body with no title.
                            if ((strToolTipMsg.Length == 0))
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                            }
                        }
                        else
                        {
                            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                        }
                    }
                    else
                    {
                        // HIDE_ID identifies the row in the hover result, and the cell's column
                        // key names the field to show.
                        strKey = iCareUtilities.UGCToStr(ugdCell.Row, "HIDE_ID");
                        string strField = ugdCell.Column.Key.ToString();
                        strMsg = string.Empty;
                        // Without a timeframe or starting month the method returns early, leaving
                        // the fields as cleared at the start.
                        if ((cboFacilityTimeFrame.SelectedValue == null || cboFacilityTimeFrame.SelectedValue.ToString() == string.Empty))
                        {
                            return;
                        }
                        if (!(cboHospitalsPerfStartingMonth != null && cboHospitalsPerfStartingMonth.SelectedValue != null) || cboHospitalsPerfStartingMonth.SelectedValue.ToString() == string.Empty)
                        {
                            return;
                        }
                        // The request string is the command text followed by stage, timeframe and
                        // starting month, each preceded by '^'.
                        string argstrIn = "FENRAZO MU GET FACILITY HOVER^" + cbHospitalPerfStage.SelectedValue.ToString() + "^" + cboFacilityTimeFrame.SelectedValue.ToString() + "^" + cboHospitalsPerfStartingMonth.SelectedValue.ToString();
                        // The query runs on every call for a non-OBJECTIVE cell; nothing is cached
                        // between hovers.
                        var dtblTooltips = iCareDocumentManager.Current.RPMSDataTable(argstrIn, "tmp_FacilityHover");
                        var pk = dtblTooltips.Columns["HIDE_ID"];
                        colarray = new DataColumn[]{ pk };
                        // HIDE_ID must be unique in the returned table for the key to be set.
                        dtblTooltips.PrimaryKey = colarray;
                        DataRow foundRow = dtblTooltips.Rows.Find(strKey);
                        if (foundRow != null)
                        {
                            strToolTipTitle = string.Empty;
                            // The value shown is the result row's column named like the hovered
                            // grid column.
                            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strField);
                            if ((strToolTipMsg.Length == 0))
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strField);
                            }
                        }
                        else
                        {
                            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strField);
                        }
                    }
                    break;
                // Mirrors ugdHospital, using the CQ help table and CQ hover query.
                case "ugdHospitalCQ":
                    if (ugdCell.Column.Key.ToString() == "OBJECTIVE")
                    {
                        strKey = iCareUtilities.UGCToStr(ugdCell.Row, "OBJECTIVE");
                        strMsg = string.Empty;
                        // Local copy of the CQ facility help table, keyed on NAME below.
                        DataTable dtblTooltips = iCareUtilities.RPMSGetGlobalTable("MeaningfulUseFacilityCQHelp", false).Copy();
                        var pk = dtblTooltips.Columns["NAME"];
                        colarray = new DataColumn[]{ pk };
                        dtblTooltips.PrimaryKey = colarray;
                        DataRow foundRow = dtblTooltips.Rows.Find(strKey);
                        if (foundRow != null)
                        {
                            // As for ugdHospital, NAME is the title and TOOLTIP the body, falling
                            // back to NAME alone when TOOLTIP is empty.
                            strToolTipTitle = iCareUtilities.RowToValStr(foundRow, "NAME");
                            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "TOOLTIP");
                            if ((strToolTipMsg.Length == 0))
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                            }
                        }
                        else
                        {
                            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "NAME");
                        }
                    }
                    else
                    {
                        strKey = iCareUtilities.UGCToStr(ugdCell.Row, "HIDE_ID");
                        string strField = ugdCell.Column.Key.ToString();
                        strMsg = string.Empty;
                        // Timeframe and period must both be chosen, or the method returns with
                        // empty text.
                        if ((cboHospitalCQTimeframe.SelectedValue == null || cboHospitalCQTimeframe.SelectedValue.ToString() == string.Empty))
                        {
                            return;
                        }
                        if (!(cboFacilityCQPeriod != null && cboFacilityCQPeriod.SelectedValue != null) || cboFacilityCQPeriod.SelectedValue.ToString() == string.Empty)
                        {
                            return;
                        }
                        // Unlike the ugdHospital request, this one carries only timeframe and
                        // period, with no stage value.
                        string argstrIn1 = "FENRAZO MU GET FAC CQ HOVER^" + cboHospitalCQTimeframe.SelectedValue.ToString() + "^" + cboFacilityCQPeriod.SelectedValue.ToString();
                        // ToTable gives a fresh copy of the returned table before its primary key
                        // is set.
                        var dtblTooltips = iCareDocumentManager.Current.RPMSDataTable(argstrIn1, "tmp_FacilityCQHover").DefaultView.ToTable();
                        var pk = dtblTooltips.Columns["HIDE_ID"];
                        colarray = new DataColumn[]{ pk };
                        dtblTooltips.PrimaryKey = colarray;
                        // The row is located by the hovered row's HIDE_ID.
                        DataRow foundRow = dtblTooltips.Rows.Find(strKey);
                        if (foundRow != null)
                        {
                            strToolTipTitle = string.Empty;
                            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strField);
                            if ((strToolTipMsg.Length == 0))
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strField);
                            }
                        }
                        else
                        {
                            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, strField);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Before a toolbar dropdown such as a context menu opens over a grid, this makes the row
        /// under the mouse the only selected and active row, so menu actions apply to it.
        /// </summary>
        private void Providers_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if ((e.SourceControl != null))
            {
                if (e.SourceControl.GetType() == typeof(UltraGrid))
                {
                    // Reclick on control to make sure the active row is made the same as the row being clicked on
                    var ugdControl = (UltraGrid)e.SourceControl;
                    // The cursor's screen position is converted to ugdProviders client coordinates
                    // and hit-tested in the sending grid's layout.
                    var itemAtLocation = ugdControl.DisplayLayout.UIElement.ElementFromPoint(ugdProviders.PointToClient(new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y)));
                    if ((itemAtLocation != null))
                    {
                        // GetContext with true also searches parent elements, so pointing at a
                        // cell still yields its row; a header or empty area yields null and
                        // nothing changes.
                        var objSelectableItemBase = (UltraGridRow)itemAtLocation.GetContext(typeof(UltraGridRow), true);
                        // A row that is already selected leaves the current selection, including a
                        // multi-row selection, untouched.
                        if ((objSelectableItemBase != null) && objSelectableItemBase.Selected == false)
                        {
                            this.ugdProviders.Selected.Rows.Clear();
                            this.ugdProviders.ActiveRow = objSelectableItemBase; // assign the right clicked row to be the active row
                            objSelectableItemBase.Selected = true;
                            Infragistics.Win.ISelectionManager argSelectionManager = ugdProviders;
                            argSelectionManager.SetPivotItem(objSelectableItemBase, false); // reset the row that is the ending point for ctrl-shift actions
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same row-selection behavior as Providers_BeforeToolDropdown, applied to ugdHospital.
        /// </summary>
        private void Hospitals_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if ((e.SourceControl != null))
            {
                if (e.SourceControl.GetType() == typeof(UltraGrid))
                {
                    // Reclick on control to make sure the active row is made the same as the row being clicked on
                    var ugdControl = (UltraGrid)e.SourceControl;
                    // The cursor position is converted to ugdHospital client coordinates before
                    // the hit test.
                    var itemAtLocation = ugdControl.DisplayLayout.UIElement.ElementFromPoint(ugdHospital.PointToClient(new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y)));
                    if ((itemAtLocation != null))
                    {
                        var objSelectableItemBase = (UltraGridRow)itemAtLocation.GetContext(typeof(UltraGridRow), true);
                        // Only an unselected row under the cursor replaces the existing selection.
                        if ((objSelectableItemBase != null) && objSelectableItemBase.Selected == false)
                        {
                            this.ugdHospital.Selected.Rows.Clear();
                            this.ugdHospital.ActiveRow = objSelectableItemBase; // assign the right clicked row to be the active row
                            objSelectableItemBase.Selected = true;
                            Infragistics.Win.ISelectionManager argSelectionManager = ugdHospital;
                            argSelectionManager.SetPivotItem(objSelectableItemBase, false); // reset the row that is the ending point for ctrl-shift actions
                        }
                    }
                }
            }
        }
        /// <summary>
        /// After a sort change, group-by formatting is reapplied to the sending grid.
        /// </summary>
        private void ugd_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            iCareUtilities.SetUGGroupByFormat((UltraGrid)sender);
        }
        /// <summary>
        /// Shared focus handler; sender must be an UltraGrid or the cast throws.
        /// </summary>
        private void ugd_Enter(object sender, System.EventArgs e)
        {
            if ((sender != null))
            {
                iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
            }
        }
        private void ugd_Leave(object sender, System.EventArgs e)
        {
            // The Disposing check skips the shared leave logic while the form is being torn down.
            if ((sender != null && this.Disposing == false))
            {
                iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
            }
        }
        /// <summary>
        /// Passes the event args on so the shared handler can adjust or cancel the custom filter
        /// dialog.
        /// </summary>
        private void ugd_BeforeCustomFilterDialog(object sender, Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventArgs e)
        {
            if ((sender != null))
            {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }
        /// <summary>
        /// Each listed grid is paired with its own status bar so row counts refresh when its layout
        /// initializes; other grid names do nothing.
        /// </summary>
        private void ugd_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            string strGridName;
            if ((sender != null))
            {
                var ugdGrid = ((UltraGrid)sender);
                strGridName = ugdGrid.Name.ToString();
                switch (strGridName) {
                    case "ugdProviders":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsProviders);
                        break;
                    case "ugdProvidersCQ":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsProvidersCQ);
                        break;
                    case "ugdProvidersCQReports":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsProvidersCQReports);
                        break;
                    case "ugdHospital":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsHospital);
                        break;
                    case "ugdHospitalCQ":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsHospitalCQ);
                        break;
                    case "ugdCQMByDivision":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsCQMByDivision);
                        break;
                    case "ugdPerformanceByDivision":
                        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsPerformanceByDivision);
                        break;
                }
            }
        }
    }
}
