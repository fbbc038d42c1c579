/*
 * Builds the grid and chart for one measurement series and handles the form's toolbar and
 * chart-option events. RefreshView copies FormDataTable into FormWorkDataTable and turns
 * blood-pressure readings into separate integer columns. It binds a filtered copy of the source
 * rows to the grid, trims the work table to the date and charted columns, sorts it by date and
 * binds it to the chart. It then resets the option controls and the Y-axis range before redrawing
 * through RefreshUltraChart and setting captions through SetColumnHeaders. The option handlers
 * only redraw, while the time-interval and selected-rows handlers may first rebuild
 * FormWorkDataTable, the state all of them share; utbm_ToolClick routes toolbar keys to preview,
 * page setup, printing, image or PDF export and grid tools, writing an audit entry after a print
 * or a chart file save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using System.Reflection;
using System.Drawing.Imaging;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    public partial class DChartView : Form
    {
        /// <summary>
        /// Runs in a fixed order: derive chart columns in the work table, bind the grid, prune the
        /// work table using the grid's columns, then bind and scale the chart. The pruning loop
        /// reads the grid's columns, so the grid must be bound before it. The Columns[1] filters
        /// further down take the work table's second surviving column as the value column.
        /// </summary>
        private void RefreshView()
        {
            // Work on a copy so the columns added here and removed below never alter
            // FormDataTable, which the grid is fed from separately.
            FormWorkDataTable = FormDataTable.Copy();

            // Upper-casing lets either spelling of the two blood-pressure names enter; every other
            // measurement type adds no columns here.
            switch (DefaultMeasurementType.ToUpper())
            {
                case "BLOOD PRESSURE":
                    {
                        // The chart needs numbers, so each reading is split into Int32 columns;
                        // these stay DBNull for rows that have no reading.
                        FormWorkDataTable.Columns.Add("Systolic", typeof(Int32));
                        FormWorkDataTable.Columns.Add("Diastolic", typeof(Int32));
                            
                        foreach (DataRow dr in FormWorkDataTable.Rows)
                        {
                            // A reading such as "120/80" splits into "120" and "80" and is stored
                            // as 120 and 80. A reading whose first part is empty is skipped. Any
                            // other reading must hold a number, a '/' and a second number, each
                            // within Int16 range, or this loop throws.
                            string[] valStr = (iCareUtilities.RowToValStr(dr, "Blood pressure")).Split('/');
                            if (DefaultMeasurementType.ToUpper() == "BLOOD PRESSURE" && valStr[0] != "")
                            {
                                dr["Systolic"] = Convert.ToInt16(valStr[0]);
                                dr["Diastolic"] = Convert.ToInt16(valStr[1]);
                            }
                        }
                        break;
                    }
                case "ANKLE BLOOD PRESSURE":
                    {
                        // Same split as above for the ankle reading, into its own pair of columns.
                        FormWorkDataTable.Columns.Add("Ankle Systolic", typeof(Int32));
                        FormWorkDataTable.Columns.Add("Ankle Diastolic", typeof(Int32));
                            
                        foreach (DataRow dr in FormWorkDataTable.Rows)
                        {
                            string[] valStr = (iCareUtilities.RowToValStr(dr, "Ankle Blood pressure")).Split('/');
                            if (DefaultMeasurementType.ToUpper() == "ANKLE BLOOD PRESSURE" && valStr[0] != "")
                            {
                                dr["Ankle Systolic"] = Convert.ToInt16(valStr[0]);
                                dr["Ankle Diastolic"] = Convert.ToInt16(valStr[1]);
                            }
                        }
                        break;
                    }
            } // end switch

            if (FormDataTable != null) // not empty
            {
                // Clears column filters left from an earlier refresh so they can't hide rows of
                // the new data source.
                ugdGeneric.Rows.ColumnFilters.ClearAllFilters();
                DataTable viewTable = FormDataTable.Copy();
                string rowFilter = "";
                // Blood-pressure values are text, so those rows are kept when the value is not an
                // empty string; other types keep rows whose value is not null. For "Blood
                // pressure" the filter reads "[Blood pressure] <> ''". The square brackets allow
                // column names that contain spaces.
                switch (DefaultMeasurementType.ToUpper())
                {
                    case "ANKLE BLOOD PRESSURE":
                    case "BLOOD PRESSURE":
                        {
                            rowFilter = "[" + DefaultMeasurementType + "] <> ''";
                            break;
                        }

                    default:
                        {
                            rowFilter = "[" + DefaultMeasurementType + "] is not null";
                            break;
                        }
                } // end switch
                viewTable.DefaultView.RowFilter = rowFilter;
                // ToTable copies only the rows that pass the filter into a new table, so the grid
                // is bound to rows that carry a value.
                ugdGeneric.DataSource = viewTable.DefaultView.ToTable();

                // set the default columns and captions
                foreach (UltraGridColumn col in ugdGeneric.Rows.Band.Columns)
                {
                    // Each grid column is shown or hidden, and any column the chart doesn't need
                    // is dropped from FormWorkDataTable. The date column stays, Visit IEN is
                    // always dropped, and the measurement column stays in the work table in every
                    // case. Systolic and Diastolic exist only in the work table, so this loop
                    // never visits or removes them.
                    string colKey = col.Key.ToString();
                    switch (colKey)
                    {
                        case "Event/Visit Date/Time":
                            {
                                col.Hidden = false;
                                break;
                            }
                        case "Visit IEN":
                            {
                                col.Hidden = true;

                                if (FormWorkDataTable.Columns.Contains(col.Key.ToString()))
                                {
                                    FormWorkDataTable.Columns.Remove(col.Key.ToString());
                                }

                                break;
                            }

                        default:
                            // This switch compares the exact spelling, unlike the upper-cased
                            // switches. Only "Blood pressure" and "Ankle Blood pressure" reach the
                            // paired-column cases; any other spelling takes the default branch. In
                            // the blood-pressure branches the grid shows only the date here,
                            // because the paired columns are not grid columns. SetColumnHeaders
                            // may change these Hidden flags afterwards.
                            switch (DefaultMeasurementType.ToString())
                            {
                                case "Blood pressure":
                                    if (col.Key.ToString() == "Systolic" || col.Key.ToString() == "Diastolic")
                                    {
                                        col.Hidden = false;
                                    }
                                    else
                                    {
                                        col.Hidden = true;
                                        // The measurement column itself is hidden in the grid but
                                        // kept in the work table beside the paired columns.
                                        if (col.Key.ToString() != DefaultMeasurementType.ToString() && FormWorkDataTable.Columns.Contains(col.Key.ToString()))
                                        {
                                            FormWorkDataTable.Columns.Remove(col.Key.ToString());
                                        }
                                    }
                                    break;
                                case "Ankle Blood pressure":
                                    if (col.Key.ToString() == "Ankle Systolic" || col.Key.ToString() == "Ankle Diastolic")
                                    {
                                        col.Hidden = false;
                                    }
                                    else
                                    {
                                        col.Hidden = true;
                                        if (col.Key.ToString() != DefaultMeasurementType.ToString() && FormWorkDataTable.Columns.Contains(col.Key.ToString()))
                                        {
                                            FormWorkDataTable.Columns.Remove(col.Key.ToString());
                                        }
                                    }
                                    break;

                                default:
                                    // For other types only the column named by
                                    // DefaultMeasurementType is shown and kept beside the date.
                                    if (col.Key.ToString() == DefaultMeasurementType.ToString())
                                    {
                                        col.Hidden = false;
                                    }
                                    else
                                    {
                                        col.Hidden = true;
                                        if (FormWorkDataTable.Columns.Contains(col.Key.ToString()))
                                        {
                                            FormWorkDataTable.Columns.Remove(col.Key.ToString());
                                        }
                                    }
                                    break;
                            } // end switch

                            break;
                    } // end switch
                } // end foreach

                // User.Name is expected as "LAST,FIRST", and the first letter of each part gives
                // the initials "FL". A name without a comma, or with an empty part, makes these
                // lines throw.
                string[] initials = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
                string userLast = initials[0].Substring(0, 1);
                string userFirst = initials[1].Substring(0, 1);

                // Needs the date column plus at least one value column, because the filters below
                // read Columns[1]. With fewer columns the print setup and the work-table filter
                // and sort are skipped, and the chart is bound to the pruned table as it stands.
                if (FormWorkDataTable.Columns.Count >= 2)
                {
                    // The grid print header carries the confidential banner with the current time,
                    // the user's initials, the measurement and HeaderText, matching the chart
                    // title set further down.
                    ugtbGeneric.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + userFirst + userLast + "]\n" + DefaultMeasurementType + " for: " + HeaderText + "\n\n";
                    ugtbGeneric.ExcelExportDocumentTitle = DefaultMeasurementType + " for: " + HeaderText;
                    ugtbGeneric.UserInitials = userFirst + userLast;
                    ugtbGeneric.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    ugtbGeneric.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
                    ugtbGeneric.PrintDocument.FitWidthToPages = 0;
                    ugtbGeneric.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Default;
                    ugtbGeneric.PrintDocument.DefaultPageSettings.Landscape = true;
                    ugtbGeneric.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.MarginsWidth;

                    // The second argument marks the sort as descending, so the grid lists the
                    // newest rows first while the chart table below is sorted ascending.
                    ugdGeneric.DisplayLayout.Bands[0].SortedColumns.Add("Event/Visit Date/Time", true);

                    FormWorkDataTable.AcceptChanges();

                    string rowFltr = "";

                    switch (DefaultMeasurementType.ToUpper())
                    {
                        case "ANKLE BLOOD PRESSURE":
                        case "BLOOD PRESSURE":
                            {
                                // Keeps rows whose second column holds a value, sorts by date
                                // ascending, and replaces FormWorkDataTable with that copy so the
                                // chart plots oldest to newest. The empty-string test suits the
                                // text readings of the blood-pressure types; other types are
                                // tested for null.
                                rowFltr = "[" + FormWorkDataTable.Columns[1].ColumnName.ToString() + "] <> ''";
                                FormWorkDataTable.DefaultView.RowFilter = rowFltr;
                                FormWorkDataTable.DefaultView.Sort = "Event/Visit Date/Time";
                                FormWorkDataTable = FormWorkDataTable.DefaultView.ToTable();
                                break;
                            }

                        default:
                            {
                                rowFltr = "[" + FormWorkDataTable.Columns[1].ColumnName.ToString() + "] is not null";

                                FormWorkDataTable.DefaultView.RowFilter = rowFltr;
                                FormWorkDataTable.DefaultView.Sort = "Event/Visit Date/Time";

                                FormWorkDataTable = FormWorkDataTable.DefaultView.ToTable();
                                break;
                            }
                    } // end switch
                }

                // The chart is bound to the new table's view, which has no filter or sort of its
                // own; the rows are already in order whenever the block above ran.
                ucGeneric.DataSource = FormWorkDataTable.DefaultView;

                ucGeneric.Data.DataBind();

                // chart specific stuff
                ucGeneric.TitleTop.Text = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + userFirst + userLast + "]\n" + DefaultMeasurementType + " for: " + HeaderText + "\n\n";
                ucGeneric.TitleTop.HorizontalAlign = StringAlignment.Center;
                ucGeneric.TitleTop.Margins.Top = 0;

                // Resets the option controls to their defaults on every refresh.
                // RefreshUltraChart, called after the Y axis is set, draws with these settings.
                cboChartType.SelectedItem = "Line Chart";
                cboChartLegendPosition.SelectedItem = "Top";
                cboIconType.SelectedItem = "None";

                cbValues.Checked = true;
                cbZero.Checked = false;
                cbLinesVisible.Checked = true;
                cbChartLegend.Checked = false;

                // set range of chart
                int rangeMin = 0;
                int rangeMax = 0;
                bool chartDataEmpty = true;
                // Blood-pressure charts use a fixed 0 to 300 axis with ticks every 20 and cbZero
                // checked; other types get an axis fitted to their data.
                switch (DefaultMeasurementType.ToUpper())
                {
                    case "ANKLE BLOOD PRESSURE":
                    case "BLOOD PRESSURE":
                        {
                            cbZero.Checked = true;
                            ucGeneric.Axis.Y.TickmarkStyle = AxisTickStyle.Percentage;
                            ucGeneric.Axis.Y.TickmarkInterval = 20;
                            ucGeneric.Axis.Y.RangeType = AxisRangeType.Custom;
                            ucGeneric.Axis.Y.RangeMin = 0;
                            ucGeneric.Axis.Y.RangeMax = 300;

                            break;
                        }

                    default:
                        {
                            cbZero.Checked = false;

                            // set min and max ranges
                            rangeMin = 0;
                            rangeMax = 0;
                            // Tracks the smallest and largest reading. chartDataEmpty marks that
                            // no row has been read yet, so the first row seeds both bounds.
                            chartDataEmpty = true;

                            // capture smallest and largest number
                            foreach (DataRow dr in FormWorkDataTable.Rows)
                            {
                                //create a string variable and assign it to the return value
                                // of the function
                                string entryValue = iCareUtilities.RowToValStr(dr, DefaultMeasurementType.ToUpper());

                                //now convert the string to INT TYPE
                                int value = 0;
                                // The text is parsed as a double and rounded to the nearest
                                // integer, with ties going to even: "98.6" becomes 99 and "98.5"
                                // becomes 98. An empty or non-numeric value throws here.
                                value = Convert.ToInt32(Convert.ToDouble(entryValue));

                                if (chartDataEmpty)
                                {
                                    rangeMin = value;
                                    rangeMax = value;
                                    chartDataEmpty = false;
                                }
                                else
                                {
                                    if (value < rangeMin)
                                    {
                                        rangeMin = value;
                                    }

                                    if (value > rangeMax)
                                    {
                                        rangeMax = value;
                                    }
                                }
                            } // loop

                            ucGeneric.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
                            // The axis pads the data by 20 on each side and never goes below 0.
                            // With readings 62 to 95 the axis runs 42 to 115, a span of 73, so
                            // ticks fall every 10. With readings 5 to 30 the minimum clamps to 0,
                            // cbZero is checked, and the axis runs 0 to 50 with ticks every 5.
                            // With no rows both bounds stay 0, giving an axis of 0 to 20.
                            ucGeneric.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;

                            // calculate max range
                            ucGeneric.Axis.Y.RangeMax = rangeMax + 20;

                            // calculate min range
                            if (rangeMin >= 20)
                            {
                                ucGeneric.Axis.Y.RangeMin = rangeMin - 20;
                            }
                            else
                            {
                                ucGeneric.Axis.Y.RangeMin = 0;

                                cbZero.Checked = true;
                            }

                            // The three tests run in order and the later ones override the
                            // earlier: a span up to 50 gives ticks of 5, above 50 up to 100 gives
                            // 10, and above 100 gives 20.
                            if ((ucGeneric.Axis.Y.RangeMax - ucGeneric.Axis.Y.RangeMin) <= (50))
                            {                        
                                ucGeneric.Axis.Y.TickmarkInterval = 5;
                            }

                            if ((ucGeneric.Axis.Y.RangeMax - ucGeneric.Axis.Y.RangeMin) > (50))
                            {
                                ucGeneric.Axis.Y.TickmarkInterval = 10;
                            }

                            if ((ucGeneric.Axis.Y.RangeMax - ucGeneric.Axis.Y.RangeMin) > (100))
                            {
                                ucGeneric.Axis.Y.TickmarkInterval = 20;
                            }

                            break;
                        }
                } // end switch

                // Redraws with the final option and axis settings, then sets the grid captions and
                // visibility, which can override the Hidden flags set above.
                RefreshUltraChart();

                SetColumnHeaders();
            }

            // Runs even when FormDataTable is null, giving every DateTime grid column the shared
            // display format.
            foreach (UltraGridColumn col in ugdGeneric.Rows.Band.Columns)
            {
                if (col.DataType == typeof(DateTime))
                {
                    col.Format = iCareUtilities.DateConfDispFormat();
                }
            }

            // Stores a snapshot of the grid's layout under "DesignTime" only when none exists, so
            // later refreshes keep the first snapshot.
            if (! ugdGeneric.Layouts.Exists("DesignTime")) 
            {
                ugdGeneric.Layouts.Add("DesignTime");
                ugdGeneric.Layouts["DesignTime"].Load(ugdGeneric.DisplayLayout, PropertyCategories.All);
            }
        }

        /// <summary>
        /// Sets grid captions in one of two ways. With RemoveUnderlines, each caption swaps
        /// underscores for spaces, so "Visit_Date" reads "Visit Date", and visibility is left as
        /// RefreshView set it. Otherwise FormDefTable decides: a column is shown only when a row
        /// whose CODE exactly equals the column key carries a non-empty DISPLAY_COLUMN, which
        /// becomes the caption.
        /// </summary>
        private void SetColumnHeaders()
        {
            
            if (RemoveUnderlines)
            {

                // set the column headings
                foreach (UltraGridColumn col in ugdGeneric.Rows.Band.Columns)
                {
                    col.Header.Caption = col.Header.Caption.Replace("_", " ");
                    col.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                } // end foreach
            }
            else
            {
                // dt refers to FormDefTable itself, so the CaseSensitive and PrimaryKey settings
                // made here stay on that table. Case sensitivity means a code "Abc" matches a
                // column keyed "Abc" but not "ABC".
                DataTable dt = FormDefTable;
                dt.CaseSensitive = true;

                // set the default columns and captions
                foreach (UltraGridColumn col in ugdGeneric.Rows.Band.Columns)
                {
                    // Every column starts hidden and is shown only once a caption is found for it.
                    col.Hidden = true;

                    string defCode = col.Key.ToString();
                    DataColumn[] keyColumn = new DataColumn[1];
                    DataColumn dc = dt.Columns["CODE"];
                    keyColumn[0] = dc;
                    // Rows.Find needs a primary key, so CODE becomes the key, the same one on
                    // every pass. Setting it throws if CODE holds duplicate or null values.
                    dt.PrimaryKey = keyColumn;
                    DataRow drCol = dt.Rows.Find(defCode);
                    if (drCol != null)
                    {
                        string defCol = drCol["DISPLAY_COLUMN"].ToString();
                        // A code row with an empty DISPLAY_COLUMN leaves the column hidden.
                        if (defCol.Length > 0)
                        {
                            col.Header.Caption = defCol;
                            col.Hidden = false;
                            col.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                        }
                    }
                }
            }
        } // end function

        /// <summary>
        /// Dispatches on the clicked tool's Key, and an unmatched key does nothing. The print cases
        /// share psDialog1, whose document is the chart's PrintDocument, so the margins and
        /// orientation chosen in Page Setup carry over to preview and print.
        /// </summary>
        public virtual void utbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Close":
                    {
                        Close();
                        break;
                    }
                case "Print Preview":
                    {
                        try
                        {
                            ultraPrintPreviewDialog1.Document = ucGeneric.PrintDocument; 
                            // The first print-related command attaches the chart's document to
                            // psDialog1 and sets margins of 75 hundredths of an inch (0.75 inch)
                            // on every side, plus landscape. Later commands keep whatever the user
                            // chose.
                            if (psDialog1.Document == null)
                            {
                                psDialog1.Document = ucGeneric.PrintDocument;
                                psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
                                psDialog1.Document.DefaultPageSettings.Landscape = true;
                            }
                            // The preview takes its page settings from psDialog1 so that it
                            // matches Page Setup.
                            ultraPrintPreviewDialog1.Document.DefaultPageSettings = psDialog1.PageSettings;
                            ultraPrintPreviewDialog1.ShowDialog(this);
                        }
                        catch 
                        {
                            // Any exception from setup or preview ends in this one message, and
                            // nothing is retried.
                            MessageBox.Show("A problem was encountered while trying to print.");
                        }
                        break;
                    } // end print preview
                case "Page Setup":
                    {
                        try
                        {

                            if (psDialog1.Document == null)
                            {
                                psDialog1.Document = ucGeneric.PrintDocument;
                                psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
                                psDialog1.Document.DefaultPageSettings.Landscape = true;
                            }

                            // Cancel leaves the chart document's page settings unchanged; any
                            // other result applies them.
                            if (psDialog1.ShowDialog() != DialogResult.Cancel)
                            {
                                ucGeneric.PrintDocument.DefaultPageSettings = psDialog1.PageSettings;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("A problem was encountered while trying to print.");
                        }                    
                        break;
                    }

                case "Print":
                    {
                        try
                        {
                            printDialog1.Document = ucGeneric.PrintDocument;
                        
                            if (psDialog1.Document == null)
                            {
                                psDialog1.Document = ucGeneric.PrintDocument;
                                psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                                psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
                                psDialog1.Document.DefaultPageSettings.Landscape = true;
                            }
                            printDialog1.Document.DefaultPageSettings = psDialog1.PageSettings;
                        
                            // Printing happens only when the print dialog returns OK, and the
                            // audit entry is written only after Print returns without throwing.
                            if (printDialog1.ShowDialog(this) == DialogResult.OK)
                            {
                                printDialog1.Document.Print();
                                iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                            }
                        }
                        catch
                        {
                            MessageBox.Show("A problem was encountered while trying to print.");
                        }                    
                        break;
                    }

                case "Save Chart for Office":
                    {
                        saveFileDialog1.FileName = "untitled1";
                        saveFileDialog1.Filter =    "BMP Windows Bitmap (*.bmp)|*.bmp|" +
                                                    "GIF Graphics Interchange Format (*.gif)|*.gif|" +
                                                    "JPG JPEG (*.jpeg)|*.jpg|" +
                                                    "PNG Portable Network Graphics (*.png)|*.png";
                        // FilterIndex is 1-based, so 3 preselects the JPG entry.
                        saveFileDialog1.FilterIndex = 3;
                        saveFileDialog1.Title = "Save Chart for Office";

                        // The format is chosen from the end of the file name, not from the
                        // selected filter, and the tests are case-sensitive. "chart.png" saves as
                        // PNG, while a name that matches no test saves nothing and writes no audit
                        // entry.
                        if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // file type was determined by file extention in file name
                            if (saveFileDialog1.FileName.EndsWith("png"))
                            {
                                // Reading the static Png property through reflection yields
                                // ImageFormat.Png for SaveTo; the other branches do the same for
                                // their formats.
                                PropertyInfo pi = typeof(ImageFormat).GetProperty("Png");
                                ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
                                iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                            }

                            if (saveFileDialog1.FileName.EndsWith("gif"))
                            {
                                PropertyInfo pi = typeof(ImageFormat).GetProperty("Gif");
                                ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
                                iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                            }

                            if (saveFileDialog1.FileName.EndsWith("jpeg") || saveFileDialog1.FileName.EndsWith("jpg"))
                            {
                                PropertyInfo pi = typeof(ImageFormat).GetProperty("Jpeg");
                                ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
                                iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                            }

                            if (saveFileDialog1.FileName.EndsWith("bmp"))
                            {
                                PropertyInfo pi = typeof(ImageFormat).GetProperty("Bmp");
                                ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
                                iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                            }
                        }
                        break;
                    }
                // Each single-format save tool presets a matching name and filter, and it saves in
                // its own format whatever extension the user types.
                case ("Png"):
                    {
                        saveFileDialog1.FileName = "untitled1.png";
                        saveFileDialog1.Filter = "PNG (*.png)|*.png";

                        if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            PropertyInfo pi = typeof(ImageFormat).GetProperty("Png");
                            ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
                            iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                        }
                        break;
                    }
                case ("Gif"):
                    {
                        saveFileDialog1.FileName = "untitled1.gif";
                        saveFileDialog1.Filter = "GIF (*.gif)|*.gif";

                        if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            PropertyInfo pi = typeof(ImageFormat).GetProperty("Gif");
                            ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
                            iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                        }
                        break;
                    }
                case ("Jpeg"):
                    {
                        saveFileDialog1.FileName = "untitled1.Jpeg";
                        saveFileDialog1.Filter = "JPEG (*.Jpeg)|*.Jpeg";

                        if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            PropertyInfo pi = typeof(ImageFormat).GetProperty("Jpeg");
                            ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
                            iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                        }
                        break;
                    }
                case ("Bmp"):
                    {
                        saveFileDialog1.FileName = "untitled1.bmp";
                        saveFileDialog1.Filter = "BMP (*.bmp)|*.bmp";

                        if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            PropertyInfo pi = typeof(ImageFormat).GetProperty("Bmp");
                            ucGeneric.SaveTo(saveFileDialog1.FileName, (ImageFormat)pi.GetValue(null, null));
                            iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                        }
                        break;
                    }
                // Draws the chart into a one-section landscape Letter report with margins of 50 on
                // every side, then asks where to publish it as PDF.
                case "Save Chart as PDF":
                    {
                        Infragistics.Documents.Reports.Report.Report report = new Infragistics.Documents.Reports.Report.Report();
                        Infragistics.Documents.Reports.Report.Section.ISection section = report.AddSection();

                        section.PageSize = Infragistics.Documents.Reports.Report.PageSizes.Letter;
                        section.PageOrientation = Infragistics.Documents.Reports.Report.PageOrientation.Landscape;
                        section.PageMargins.All = 50;

                        // Get printable area of PDF document/section.
                        double printableWidth = (section.PageOrientation == Infragistics.Documents.Reports.Report.PageOrientation.Portrait) ?
                                                (section.PageSize.Width - section.PageMargins.Left - section.PageMargins.Right) :
                                                (section.PageSize.Height - section.PageMargins.Top - section.PageMargins.Bottom);
                        // In landscape the code swaps the page's sides: the printable width is the
                        // page height less the top and bottom margins, and the printable height is
                        // the page width less the side margins.
                        double printableHeight = (section.PageOrientation == Infragistics.Documents.Reports.Report.PageOrientation.Portrait) ?
                                                 (section.PageSize.Height - section.PageMargins.Top - section.PageMargins.Bottom) :
                                                 (section.PageSize.Width - section.PageMargins.Left - section.PageMargins.Right);

                        // Calculate ratio between printable area’s width and chart width, and printable area’s height and chart’s height.
                        double printScaleFactorX = printableWidth / ucGeneric.Width;
                        // The X and Y factors are independent, so the chart is stretched to fill
                        // the printable area and may change shape. A chart of 800 by 400 with a
                        // printable area of 692 by 512 gets factors of 0.865 and 1.28 and renders
                        // at 692 by 512.
                        double printScaleFactorY = printableHeight / ucGeneric.Height;

                        // Add canvas to PDF, create graphics object for chart rendering.
                        Graphics g = section.AddCanvas().CreateGraphics();
                       
                        // Render chart onto graphics object and PDF.  Scale chart height and width
                        // using scale factors calculated before render.
                        try
                        {
                            // The chart is rendered into the report before the file dialog opens.
                            // Publish runs, and the audit entry is written, only on OK. Any
                            // exception in this block shows the PDF message.
                            ucGeneric.RenderPdfFriendlyGraphics(g, (int)Math.Floor(ucGeneric.Width * printScaleFactorX),
                                                                   (int)Math.Floor(ucGeneric.Height * printScaleFactorY));

                            saveFileDialog1.FileName = "untitled1";
                            saveFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                            {
                                report.Publish(saveFileDialog1.FileName, Infragistics.Documents.Reports.Report.FileFormat.PDF);                        
                                iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Unable to save chart as PDF file.");
                        }
                        
                        break;
                    }

                case "GridSearch":
                    {
                        // The grid tools are handed to ugtbGeneric, whose print header, export
                        // title and initials RefreshView sets.
                        ugtbGeneric.FindInUG();
                        break;
                    }
                case "GridExcelExport":
                    {
                        ugtbGeneric.ExportUG();
                        break;
                    }
                case "GridCopy":
                    {
                        ugtbGeneric.CopySelectedRows();
                        break;
                    }
                case "GridPrint":
                    {
                        ugtbGeneric.PrintUG();
                        break;
                    }
            }
        }

        /// <summary>
        /// Option changes like this one only redraw from the current FormWorkDataTable and control
        /// values; the data is not rebuilt.
        /// </summary>
        private void cbChartLegend_CheckedChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cbGrid_CheckedChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cbLinesVisible_CheckedChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cboChartLegendPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cboIconType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cboTimeInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A non-null Tag makes the handler ignore the change. A newly chosen interval is
            // stored and the view rebuilt. In either case the chart is then redrawn and
            // cbSelectedRows is cleared.
            if (cboTimeInterval.Tag == null)
            {
                if (cboTimeInterval.SelectedIndex != -1)
                {
                    string selectedTimeInterval = cboTimeInterval.SelectedItem.ToString();
                    if (DefaultTimeInterval != selectedTimeInterval)
                    {
                        DefaultTimeInterval = selectedTimeInterval;
                        RefreshView();
                    }

                    RefreshUltraChart();
                    cbSelectedRows.Checked = false;
                }

                RefreshUltraChart();
                cbSelectedRows.Checked = false;
            }
        }

        private void cboXaxisDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the time interval, a non-null Tag suppresses the redraw.
            if (cboXaxisDateRange.Tag == null)
            {
                RefreshUltraChart();
            }
        }

        /// <summary>
        /// When checked, charts only the grid's selected rows, rebuilding FormWorkDataTable from
        /// their cells, and the time interval is locked meanwhile. When unchecked, it re-enables
        /// the interval and rebuilds the full series through RefreshView. The Y axis is not
        /// recalculated for a selection, so it keeps the range that RefreshView fitted to the full
        /// series.
        /// </summary>
        private void cbSelectedRows_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSelectedRows.Checked)
            {
                cboTimeInterval.Enabled = false;
                // With no selection a warning shows and the method returns whichever button is
                // pressed, leaving the box checked and the chart as it was.
                if (ugdGeneric.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "You must selected at least 1 row to graph.\nDo you wish to continue?"
                                        , "RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Clone copies the work table's columns without any rows. Cells are looked up in
                // the grid by the work table's first two column names, so the grid must have
                // columns with those names.
                DataTable tmpFormDataTable = FormWorkDataTable.Clone();
                foreach (UltraGridRow row in ugdGeneric.Selected.Rows)
                {
                    DataRow newRow = tmpFormDataTable.NewRow();

                    DateTime dt;
                    // A row whose date cell doesn't parse ends the whole method: the rows gathered
                    // so far are dropped and the chart keeps its previous data.
                    if (DateTime.TryParse(row.Cells[FormWorkDataTable.Columns[0].ColumnName.ToString()].Value.ToString(), out dt))
                    {
                        newRow[0] = dt;
                    }
                    else
                    {
                        return;
                    }

                    switch (DefaultMeasurementType.ToUpper())
                    {
                        case "ANKLE BLOOD PRESSURE":
                            {
                                // A cell such as "120/80" is written as 120 and 80 into positions
                                // 2 and 3, which requires the work table's third and fourth
                                // columns to be the systolic and diastolic pair. Rows with an
                                // empty reading are skipped.
                                string[] valStr = row.Cells[FormWorkDataTable.Columns[1].ColumnName.ToString()].Value.ToString().Split('/');
                                if (valStr[0] != "")
                                {
                                    newRow[2] = Convert.ToInt16(valStr[0]);
                                    newRow[3] = Convert.ToInt16(valStr[1]);
                                    tmpFormDataTable.Rows.Add(newRow); // add to the data table the row
                                    tmpFormDataTable.AcceptChanges();
                                }
                                break;
                            }
                        case "BLOOD PRESSURE":
                            {
                                string[] valStr = row.Cells[FormWorkDataTable.Columns[1].ColumnName.ToString()].Value.ToString().Split('/');
                                if (valStr[0] != "")
                                {
                                    newRow[2] = Convert.ToInt16(valStr[0]);
                                    newRow[3] = Convert.ToInt16(valStr[1]);
                                    tmpFormDataTable.Rows.Add(newRow); // add to the data table the row
                                    tmpFormDataTable.AcceptChanges();
                                }
                                break;
                            }

                        default:
                            {
                                // Other types copy the value cell's text into the second column.
                                newRow[1] = row.Cells[FormWorkDataTable.Columns[1].ColumnName.ToString()].Value.ToString();
                                tmpFormDataTable.Rows.Add(newRow); // add to the data table the row
                                tmpFormDataTable.AcceptChanges();
                                break;
                            }
                    }
                }// loop

                // Sorts by date ascending like the full series, then replaces FormWorkDataTable;
                // the next RefreshView restores the full series.
                tmpFormDataTable.DefaultView.Sort = "Event/Visit Date/Time";
                FormWorkDataTable = tmpFormDataTable.DefaultView.ToTable();
                RefreshUltraChart();
            }
            else
            {
                cboTimeInterval.Enabled = true;
                RefreshView();
                RefreshUltraChart();
            }
        }

        private void cbTitle_CheckedChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cbValues_CheckedChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cbZero_CheckedChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }
    } // end
}
