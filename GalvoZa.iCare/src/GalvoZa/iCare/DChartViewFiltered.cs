/*
 * Filters a table of measure rows by one drop-down value and a multi-select list, then shows the
 * kept rows in a grid and charts them, one series per row. A derived window fixes the two label
 * columns, the source of each picker's items and the chart type through the protected constructor.
 * The caller then sets the tables and HeaderText and calls InitializeForm, which binds both
 * pickers and draws once. After that, every selection change reruns RefreshView, which rebuilds
 * the grid rows and ChartTable from FormDataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace GalvoZa.iCare
{
    /// <summary>
    /// "Graph It!" window for a table of rows with label columns (e.g. Measure Name, Team) and
    /// value columns (months, % Met). An optional drop-down picks the value of one label column,
    /// a list picks the values of another; the chosen rows are drawn, one series per row, and
    /// shown in a grid below.
    /// The drop-down and the list are filled from MeasureTable or FormDataInformationTable
    /// (columns Field and Display), as the derived chart says.
    /// </summary>
    public class DChartViewFiltered : Form
    {
        /// <summary>
        /// Columns never charted as values, compared in upper case; every other column except the
        /// list column becomes a numeric point of each series.
        /// </summary>
        private static readonly string[] LabelColumns = { "TEAM", "MEASURE NAME", "CATEGORY", "GOAL", "MEDIAN", "PROVIDER", "CLINIC LOCATION" };

        private readonly string comboColumn;
        private readonly bool comboFromMeasures;
        private readonly string listColumn;
        private readonly bool listFromMeasures;
        private readonly ChartType chartType;
        /// <summary>
        /// True only while InitializeForm binds the pickers; binding raises SelectedIndexChanged,
        /// and RefreshView returns at once while this is set.
        /// </summary>
        private bool blnInitialize;

        private Label lblCombo;
        private ComboBox cboSelect;
        private Label lblList;
        private ListBox lbSelect;
        private Label lblNoData;
        private UltraChart ucChart;
        private DataGridView dgvData;
        private SplitContainer scMain;

        /// <param name="comboColumn">Label column picked in the drop-down, or null for none.</param>
        /// <param name="listColumn">Label column picked in the list; its values name the series.</param>
        protected DChartViewFiltered(string comboColumn, bool comboFromMeasures, string listColumn, bool listFromMeasures, ChartType chartType)
        {
            this.comboColumn = comboColumn;
            this.comboFromMeasures = comboFromMeasures;
            this.listColumn = listColumn;
            this.listFromMeasures = listFromMeasures;
            this.chartType = chartType;
            InitializeComponent();
        }

        public string HeaderText { get; set; }
        public DataTable FormDataTable { get; set; }
        public DataTable FormDataInformationTable { get; set; }
        public DataTable MeasureTable { get; set; }

        /// <summary>
        /// The rows drawn at the moment.
        /// </summary>
        public DataTable ChartTable { get; private set; }

        /// <summary>
        /// Must run after FormDataTable and the picker source tables are set; both pickers show
        /// Display sorted and hold Field as their value.
        /// </summary>
        public void InitializeForm()
        {
            blnInitialize = true;
            if (comboColumn != null)
            {
                DataTable dtCombo = comboFromMeasures ? MeasureTable : FormDataInformationTable;
                cboSelect.DisplayMember = "Display";
                cboSelect.ValueMember = "Field";
                cboSelect.DataSource = new DataView(dtCombo, "", "Display", DataViewRowState.CurrentRows);
                // If binding left nothing selected, the first entry is chosen; with no selection
                // RefreshView would skip the combo filter and keep every value of that column.
                if (cboSelect.SelectedIndex == -1 && cboSelect.Items.Count > 0)
                {
                    cboSelect.SelectedIndex = 0;
                }
                lblCombo.Text = comboColumn + ":";
            }
            lblCombo.Visible = cboSelect.Visible = comboColumn != null;

            DataTable dtList = listFromMeasures ? MeasureTable : FormDataInformationTable;
            lbSelect.DisplayMember = "Display";
            lbSelect.ValueMember = "Field";
            lbSelect.DataSource = new DataView(dtList, "", "Display", DataViewRowState.CurrentRows);
            lblList.Text = listColumn + ":";
            // Clearing first leaves exactly one entry, the first, selected in the multi-select
            // list, whatever binding had picked.
            lbSelect.ClearSelected();
            if (lbSelect.Items.Count > 0)
            {
                lbSelect.SetSelected(0, true);
            }
            blnInitialize = false;
            RefreshView();
        }

        /// <summary>
        /// Keeps the rows whose combo column equals the drop-down value and whose list column is
        /// one of the chosen list values, then draws them.
        /// </summary>
        public void RefreshView()
        {
            if (blnInitialize || FormDataTable == null)
            {
                return;
            }
            // The drop-down is matched by its shown text and the list by each item's Display
            // value, both against the row's cell text. strCombo stays null with no combo column or
            // no drop-down selection, and then rows of every combo value pass.
            string strCombo = comboColumn != null && cboSelect.SelectedIndex != -1 ? cboSelect.Text : null;
            HashSet<string> chosen = new HashSet<string>(lbSelect.SelectedItems.Cast<DataRowView>().Select(r => r["Display"].ToString()));

            // Clone copies the columns without rows, so ImportRow adds kept rows in the same
            // layout for the grid. Example: "Blue" on TEAM and {"Diabetes"} on MEASURE NAME keep
            // only rows with both; an empty list selection keeps no row.
            DataTable dtRows = FormDataTable.Clone();
            foreach (DataRow dr in FormDataTable.Rows)
            {
                if (strCombo != null && dr[comboColumn].ToString() != strCombo)
                {
                    continue;
                }
                if (chosen.Contains(dr[listColumn].ToString()))
                {
                    dtRows.ImportRow(dr);
                }
            }
            dgvData.DataSource = dtRows;

            // The chart gets the series name and the value columns only.
            DataTable dtChart = new DataTable("Chart");
            dtChart.Columns.Add(listColumn, typeof(string));
            List<DataColumn> valueColumns = FormDataTable.Columns.Cast<DataColumn>()
                .Where(c => c.ColumnName != listColumn && !LabelColumns.Contains(c.ColumnName.ToUpperInvariant())).ToList();
            foreach (DataColumn dc in valueColumns)
            {
                dtChart.Columns.Add(dc.ColumnName, typeof(decimal));
            }
            foreach (DataRow dr in dtRows.Rows)
            {
                DataRow drChart = dtChart.NewRow();
                drChart[listColumn] = dr[listColumn];
                foreach (DataColumn dc in valueColumns)
                {
                    decimal value;
                    // Percent and dollar signs are stripped before parsing: "85.5%" becomes 85.5,
                    // while an empty or non-numeric cell such as "N/A" becomes DBNull, leaving
                    // that point empty instead of failing.
                    string text = dr[dc.ColumnName].ToString().Replace("%", "").Replace("$", "");
                    drChart[dc.ColumnName] = decimal.TryParse(text, out value) ? (object)value : DBNull.Value;
                }
                dtChart.Rows.Add(drChart);
            }
            // Replaced on every refresh; it holds the list column text and the parsed decimals,
            // not the grid's rows.
            ChartTable = dtChart;

            // The message and the chart fill the same panel, so exactly one of them shows.
            lblNoData.Visible = dtChart.Rows.Count == 0;
            ucChart.Visible = dtChart.Rows.Count > 0;
            ucChart.ChartType = chartType;
            // Example: HeaderText "Measures" with drop-down "Blue" gives the title "Measures
            // (Blue)".
            ucChart.TitleTop.Text = HeaderText + (strCombo != null ? " (" + strCombo + ")" : string.Empty);
            ucChart.DataSource = dtChart;
            ucChart.Data.DataBind();
        }

        private void Selection_Changed(object sender, EventArgs e)
        {
            RefreshView();
        }

        /// <summary>
        /// Places the pickers in a 220-pixel panel on the left and the chart or no-data label above
        /// the read-only grid on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCombo = new Label();
            this.cboSelect = new ComboBox();
            this.lblList = new Label();
            this.lbSelect = new ListBox();
            this.lblNoData = new Label();
            this.ucChart = new UltraChart();
            this.dgvData = new DataGridView();
            this.scMain = new SplitContainer();
            Panel pnlOptions = new Panel();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            pnlOptions.Dock = DockStyle.Left;
            pnlOptions.Size = new Size(220, 560);
            this.lblCombo.AutoSize = true;
            this.lblCombo.Location = new Point(6, 8);
            this.cboSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSelect.Location = new Point(6, 26);
            this.cboSelect.Name = "cboSelect";
            this.cboSelect.Size = new Size(206, 21);
            this.cboSelect.SelectedIndexChanged += new EventHandler(this.Selection_Changed);
            this.lblList.AutoSize = true;
            this.lblList.Location = new Point(6, 56);
            this.lbSelect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbSelect.Location = new Point(6, 74);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.SelectionMode = SelectionMode.MultiExtended;
            this.lbSelect.Size = new Size(206, 300);
            this.lbSelect.SelectedIndexChanged += new EventHandler(this.Selection_Changed);
            pnlOptions.Controls.Add(this.lblCombo);
            pnlOptions.Controls.Add(this.cboSelect);
            pnlOptions.Controls.Add(this.lblList);
            pnlOptions.Controls.Add(this.lbSelect);
            this.lblNoData.Dock = DockStyle.Fill;
            this.lblNoData.Text = "No data for the current selection.";
            this.lblNoData.TextAlign = ContentAlignment.MiddleCenter;
            this.ucChart.Dock = DockStyle.Fill;
            this.ucChart.Name = "ucChart";
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.scMain.Dock = DockStyle.Fill;
            this.scMain.Orientation = Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.ucChart);
            this.scMain.Panel1.Controls.Add(this.lblNoData);
            this.scMain.Panel2.Controls.Add(this.dgvData);
            this.scMain.SplitterDistance = 330;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.scMain);
            this.Controls.Add(pnlOptions);
            this.MinimumSize = new Size(400, 300);
            this.Name = "DChartViewFiltered";
            this.StartPosition = FormStartPosition.CenterParent;
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
