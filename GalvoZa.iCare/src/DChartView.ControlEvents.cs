/*
 * Event handlers for a chart form that link the measurement list, zoom trackbars, collapsible
 * group boxes, grid selection, printing and closing to the chart, splitters and audit log. The
 * trackbar and scroll-scale handlers share a fixed factor of ten, and several handlers call
 * RefreshUltraChart to redraw. The measurement handler also calls RefreshView when the type
 * changes. DefaultMeasurementType is set by the list handler and read by the scene-graph handler
 * to decide whether the reference line is drawn.
 */
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection.Emit;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;

namespace GalvoZa.iCare
{
    public partial class DChartView : Form
    {
        private void lbMeasurementType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Requery data when the change are not triggered by code.
            if (lbMeasurementType.Tag == null && lbMeasurementType.SelectedIndex != -1)
            {
                // The type is read from the selected row's "Display" column, so the list must be
                // bound to rows that have that column.
                string measurementType = ((DataRowView)lbMeasurementType.SelectedItem)["Display"].ToString();
                // The data is reloaded only when the type really changes, but the chart is always
                // redrawn and the selected-rows box always cleared.
                if (DefaultMeasurementType != measurementType)
                {
                    DefaultMeasurementType = measurementType;
                    this.RefreshView();
                }
                this.RefreshUltraChart();
                cbSelectedRows.Checked = false;
            }
        }

        private void trkbrXAxis_Scroll(object sender, EventArgs e)
        {
            // Trackbar positions are tenths of the scale, so a value of 15 gives a scale of 1.5.
            ucGeneric.Axis.X.ScrollScale.Scale = (double)trkbrXAxis.Value/10;
        }

        private void trkbrYAxis_Scroll(object sender, EventArgs e)
        {
            ucGeneric.Axis.Y.ScrollScale.Scale = (double)trkbrYAxis.Value / 10;
        }

        // This method draws a red reference line at the minimum diastolic value
        // on blood pressure charts.
        private void ucGeneric_FillSceneGraph(object sender, Infragistics.UltraChart.Shared.Events.FillSceneGraphEventArgs e)
        {
            // The type is upper-cased before comparing, so the line is drawn for either blood
            // pressure type whatever its case.
            if (DefaultMeasurementType.ToUpper() == "BLOOD PRESSURE" || DefaultMeasurementType.ToUpper() == "ANKLE BLOOD PRESSURE")
            {
                // 90 is the minumum diastolic for blood pressure
                double diastolicMinimum = 90;

                // The grid axes turn data values into pixel positions for the current plot area.
                IAdvanceAxis plotY = e.Grid["Y"] as IAdvanceAxis;
                IAdvanceAxis plotX = e.Grid["X"] as IAdvanceAxis;

                // Map our scale to a pixel location for drawing the line
                int diaMinY = (int)plotY.Map(diastolicMinimum);

                // Map our scale to a pixel location for drawing the line
                int minX = (int)plotX.MapMinimum;
                // Running from the mapped minimum to the mapped maximum makes the line span the
                // whole plot width at the mapped diastolic height.
                int maxX = (int)plotX.MapMaximum;

                // create a red line to describe a reasonable diastolic for comparison
                Line line = new Line(new Point(minX, diaMinY), new Point(maxX, diaMinY));
                line.PE.Stroke = Color.Red;
                line.PE.StrokeWidth = 3;

                e.SceneGraph.Add(line);
            }
        }//end void ucGeneric_FillSceneGraph

        private void uegbChartData_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            // Expanded still holds the state before the change, so false here means the box is
            // opening.
            if (uegbChartData.Expanded == false)
            {
                int Panel2Min=150;
                // The data panel gets 150 pixels but always leaves at least 25 for the top panel:
                // at a height of 160, 160 minus 150 is 10, which is under 25, so Panel2Min becomes
                // 135 and the splitter sits at 25.
                if ((scTop.Height - 150)<25)
                {
                    Panel2Min=(scTop.Height - 25);
                }
                scTop.Panel2MinSize=Panel2Min;
                scTop.SplitterDistance=scTop.Height-Panel2Min;
            }
            else
            {
                // When the box closes, the lower panel shrinks to a 25-pixel strip at the bottom.
                scTop.Panel2MinSize = 25;
                scTop.SplitterDistance = scTop.Height-25;
            }
        }

        private void uegbChartOptions_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            // A closed options box opens to a 250-pixel panel with a normal header; an open one
            // collapses to 25 pixels with a vertical header on the right border.
            if (uegbChartOptions.Expanded == false)
            {
                scBottom.Panel1MinSize = 250;
                scBottom.SplitterDistance = 250;
                uegbChartOptions.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Default;
                uegbChartOptions.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Default;
            }
            else
            {
                scBottom.Panel1MinSize = 25;
                scBottom.SplitterDistance = 25;
                uegbChartOptions.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightOnBorder;
                uegbChartOptions.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.VerticalLeftFacing;
            }
        }

        private void ugdGeneric_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Any change in grid selection clears the selected-rows box so it never stays checked
            // for an older selection.
            cbSelectedRows.Checked = false;
        }
                    

        private void DChartView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A "Locked" tag cancels only one close: the tag is cleared, so the next close attempt
            // goes through.
            if (this.Tag != null && this.Tag.ToString()=="Locked")
            {
                this.Tag = "";
                // Suspend the close event
                e.Cancel = true;
            }
        }

        private void DChartView_KeyUp(object sender, KeyEventArgs e)
        {
            // Only key value 44 writes an audit entry; other keys are ignored.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Chart View ", "");
            }
        }

        private void DChartView_Resize(object sender, EventArgs e)
        {
            // Above 600 pixels the list is 140 tall when the options are open and 45 when closed.
            // At or below 600, only the open state is laid out, with a 45-pixel list, and a closed
            // box is left as it is.
            if (this.Size.Height > 600)
            {
                if (uegbChartOptions.Expanded == true)
                {
                    scBottom.Panel1MinSize = 250;
                    scBottom.SplitterDistance = 250;
                    lbMeasurementType.Height = 140;
                }
                else
                {
                    scBottom.Panel1MinSize = 25;
                    scBottom.SplitterDistance = 25;
                    lbMeasurementType.Height = 45;
                }
            }
            else if (uegbChartOptions.Expanded == true)
            {
                scBottom.Panel1MinSize = 250;
                scBottom.SplitterDistance = 250;
                lbMeasurementType.Height = 45;
            }
        }

        private void ultraPrintPreviewDialog1_Printed(object sender, EventArgs e)
        {
            // The audit entry carries the patient identifier so the print can be traced to that
            // patient.
            iCareUtilities.WriteToAuditLog("P", "P", "iCare, Chart View ", PatientDFN.ToString());
        }

        private void ultraPrintPreviewDialog1_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e)
        {
            dlgPrint.UseEXDialog = true;
            // The print dialog takes the preview's document so that the printer chosen applies to
            // what was previewed.
            dlgPrint.Document = ultraPrintPreviewDialog1.Document;
            // Cancelling the print dialog cancels the print, so the Printed audit entry is not
            // written.
            if(dlgPrint.ShowDialog() != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        private void cboChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cbScrollY_CheckedChanged(object sender, EventArgs e)
        {
            RefreshUltraChart();
        }

        private void cbZoomScroll_CheckedChanged(object sender, EventArgs e)
        {
            ucGeneric.Axis.X.ScrollScale.Visible = cbZoomScroll.Checked;
            ucGeneric.Axis.Y.ScrollScale.Visible = cbZoomScroll.Checked;

            trkbrXAxis.Enabled = cbZoomScroll.Checked;
            trkbrYAxis.Enabled = cbZoomScroll.Checked;

            // Both axes are reset to full scale whenever zooming is turned on or off.
            ucGeneric.Axis.X.ScrollScale.Scale = 1;
            ucGeneric.Axis.Y.ScrollScale.Scale = 1;

            // The trackbars are synced to the reset scale through the same factor of ten, so each
            // shows 10.
            trkbrXAxis.Value = (int) (ucGeneric.Axis.X.ScrollScale.Scale * (double)10);
            trkbrYAxis.Value = (int) (ucGeneric.Axis.Y.ScrollScale.Scale * (double)10);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer container may be null when no components were added, so it is
                // checked before being disposed.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
