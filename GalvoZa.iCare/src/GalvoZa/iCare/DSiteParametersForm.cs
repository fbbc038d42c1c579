/*
 * Builds a parameter dialog at run time from whatever columns the get RPC returns, plus any
 * pick-list columns a subclass registers. Loading fills three dictionaries keyed by column name:
 * the control, its original value and, for pick lists, its source. Values reads the controls back
 * into strings. Save refuses values containing the separators, packs everything into one set RPC
 * call and closes the dialog only when the server answers RESULT 1. Subclasses must call
 * AddListField in their constructor, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// A site parameter dialog: reads one row of parameters from the server, shows each column
    /// as a field (a check box for Y/N values, a pick list for the columns the derived form
    /// names, a text box otherwise), and saves them as "NAME=value" pieces joined by \x1C, the
    /// values of a pick list joined by \x1D. Users without the editing key only view them.
    /// </summary>
    public class DSiteParametersForm : Form
    {
        /// <summary>
        /// Describes a pick-list column: its label, the RPC that lists the choices, and which
        /// choice columns are shown and saved.
        /// </summary>
        private class ListField
        {
            public string Title;
            public string TableRpc;
            public string DisplayColumn;
            public string ValueColumn;
        }

        private readonly string strGetRpc;
        private readonly string strSetRpc;
        private readonly bool bCanEdit;
        private readonly Dictionary<string, ListField> listFields = new Dictionary<string, ListField>();
        /// <summary>
        /// One control per parameter, refilled by each LoadParameters call. Values and Save iterate
        /// over it.
        /// </summary>
        private readonly Dictionary<string, Control> fieldControls = new Dictionary<string, Control>();
        /// <summary>
        /// The loaded text per column. ValueOf uses it to keep a Y/N field in its one-letter or
        /// word form.
        /// </summary>
        private readonly Dictionary<string, string> originalValues = new Dictionary<string, string>();
        /// <summary>
        /// Set once loading has run, so OnLoad does not reload if a caller already called
        /// LoadParameters.
        /// </summary>
        private bool bLoaded;

        private DBLayoutPanel tlpFields;
        private Button btnSave;
        private Button btnCancel;

        protected DSiteParametersForm(string strTitle, string strGetRpc, string strSetRpc, bool bCanEdit)
        {
            this.strGetRpc = strGetRpc;
            this.strSetRpc = strSetRpc;
            this.bCanEdit = bCanEdit;
            InitializeComponent();
            this.Text = strTitle;
            // Without the key the fields are also disabled in LoadParameters, making the dialog
            // view-only.
            this.btnSave.Enabled = bCanEdit;
        }

        /// <summary>
        /// The value of each parameter as it would be saved now.
        /// </summary>
        public IDictionary<string, string> Values
        {
            // Built fresh on each read, so it always reflects the current state of the controls.
            get { return fieldControls.ToDictionary(kv => kv.Key, kv => ValueOf(kv.Key, kv.Value)); }
        }

        /// <summary>
        /// The column is edited by picking rows of the table that tableRpc returns.
        /// </summary>
        protected void AddListField(string strColumn, string strTitle, string strTableRpc, string strDisplayColumn, string strValueColumn = "IEN")
        {
            // A second call for the same column replaces the first. A registration made after
            // loading has no effect until LoadParameters runs again.
            listFields[strColumn] = new ListField { Title = strTitle, TableRpc = strTableRpc, DisplayColumn = strDisplayColumn, ValueColumn = strValueColumn };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!bLoaded)
            {
                LoadParameters();
            }
        }

        /// <summary>
        /// Can be called again to reload; it clears the grid and all three dictionaries first.
        /// </summary>
        public void LoadParameters()
        {
            bLoaded = true;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strGetRpc, "SiteParameters");
            // With no row returned, every field starts empty.
            DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            tlpFields.SuspendLayout();
            tlpFields.Controls.Clear();
            fieldControls.Clear();
            originalValues.Clear();
            // Union adds registered pick-list columns that the server did not return and drops
            // duplicates. Server columns come first, in their order.
            IEnumerable<string> columns = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Union(listFields.Keys);
            int iRow = 0;
            foreach (string strColumn in columns)
            {
                string strValue = dr != null && dr.Table.Columns.Contains(strColumn) ? iCareUtilities.RowToValStr(dr, strColumn) : string.Empty;
                originalValues[strColumn] = strValue;
                Control ctl = CreateField(strColumn, strValue);
                // Editing is gated per control, so a user without the key can still scroll and
                // read.
                ctl.Enabled = bCanEdit;
                fieldControls[strColumn] = ctl;
                ListField lf;
                // Pick lists use their registered title. Other columns get a caption made from the
                // column name.
                string strTitle = listFields.TryGetValue(strColumn, out lf) ? lf.Title : Caption(strColumn);
                tlpFields.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tlpFields.Controls.Add(new Label { Text = strTitle + ":", AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Margin = new Padding(3, 6, 3, 3) }, 0, iRow);
                tlpFields.Controls.Add(ctl, 1, iRow);
                iRow++;
            }
            tlpFields.ResumeLayout(true);
        }

        private Control CreateField(string strColumn, string strValue)
        {
            ListField lf;
            if (listFields.TryGetValue(strColumn, out lf))
            {
                DataTable dtChoices = iCareDocumentManager.Current.RPMSDataTable(lf.TableRpc, strColumn + "_Choices");
                // The stored value holds the selected keys separated by \x1D. An empty value
                // yields a single empty key, which matches no choice.
                HashSet<string> selected = new HashSet<string>(strValue.Split('\u001D'));
                // Tag keeps the ListField, so the control carries its own source description.
                CheckedListBox clb = new CheckedListBox { CheckOnClick = true, Height = 90, Dock = DockStyle.Fill, Tag = lf };
                foreach (DataRow drChoice in dtChoices.Rows)
                {
                    string strKey = iCareUtilities.RowToValStr(drChoice, lf.ValueColumn);
                    // Each item pairs the saved key with the shown text. DisplayMember "Value"
                    // shows the text, and ValueOf reads back the Key.
                    clb.Items.Add(new KeyValuePair<string, string>(strKey, iCareUtilities.RowToValStr(drChoice, lf.DisplayColumn)), selected.Contains(strKey));
                }
                clb.DisplayMember = "Value";
                return clb;
            }
            string strUpper = strValue.ToUpperInvariant();
            // A check box is chosen only from the loaded value, so an empty Y/N parameter shows as
            // a text box.
            if (strUpper == "Y" || strUpper == "N" || strUpper == "YES" || strUpper == "NO")
            {
                return new CheckBox { Checked = strUpper.StartsWith("Y"), AutoSize = true };
            }
            return new TextBox { Text = strValue, Dock = DockStyle.Fill };
        }

        private string ValueOf(string strColumn, Control ctl)
        {
            CheckedListBox clb = ctl as CheckedListBox;
            if (clb != null)
            {
                // Checked keys are joined in list order with \x1D; nothing checked gives an empty
                // string.
                return string.Join("\u001D", clb.CheckedItems.Cast<KeyValuePair<string, string>>().Select(kv => kv.Key));
            }
            CheckBox chk = ctl as CheckBox;
            if (chk != null)
            {
                // The original form is kept. A loaded "YES" saves as "YES" or "NO"; a loaded "n"
                // saves as "Y" or "N".
                bool bLong = originalValues[strColumn].Length > 1;
                return chk.Checked ? (bLong ? "YES" : "Y") : (bLong ? "NO" : "N");
            }
            return ctl.Text.Trim();
        }

        private static string Caption(string strColumn)
        {
            // Underscores become spaces and words are title-cased, e.g. "DM_AUDIT" becomes "Dm
            // Audit".
            return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(strColumn.Replace('_', ' ').ToLowerInvariant());
        }

        /// <summary>
        /// Sends every parameter; returns true when the server answers RESULT 1.
        /// </summary>
        public bool Save()
        {
            var values = Values;
            // "^" separates the RPC pieces and \x1C separates parameters, so a value containing
            // either would break the packed request.
            if (values.Any(kv => kv.Value.IndexOfAny(new[] { '^', '\u001C' }) != -1))
            {
                MessageBox.Show(this, "The \"^\" character is not allowed in a parameter value.", "RPMS iCare");
                return false;
            }
            // Example: Save on a form with A="1" and B checked from "Y" sends the set RPC name,
            // then "^A=1", then \x1C, then "B=Y".
            string strRpc = strSetRpc + "^" + string.Join("\u001C", values.Select(kv => kv.Key + "=" + kv.Value));
            DataTable dt;
            try
            {
                dt = iCareDocumentManager.Current.RPMSDataTable(strRpc, "tmp_SiteParametersSave");
            }
            catch (GalvoZa.BMXNet.BMXNetException ex)
            {
                // The server refused a value: its message says which; the dialog stays open.
                MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // An empty answer or any RESULT other than 1 is reported as a failure, and the dialog
            // stays open.
            if (dt.Rows.Count == 0 || iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") != 1)
            {
                MessageBox.Show(this, "Error: Unable to save the site parameters, please try again later.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save; on failure it stays open so
            // the user can correct the values.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.tlpFields = new DBLayoutPanel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            Panel pnlButtons = new Panel();
            this.SuspendLayout();
            this.tlpFields.AutoScroll = true;
            this.tlpFields.ColumnCount = 2;
            this.tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpFields.Dock = DockStyle.Fill;
            this.tlpFields.Name = "tlpFields";
            this.tlpFields.Padding = new Padding(6);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Size = new Size(460, 40);
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new Point(292, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(373, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            pnlButtons.Controls.Add(this.btnSave);
            pnlButtons.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(460, 420);
            this.Controls.Add(this.tlpFields);
            this.Controls.Add(pnlButtons);
            this.MinimizeBox = false;
            this.Name = "DSiteParametersForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
