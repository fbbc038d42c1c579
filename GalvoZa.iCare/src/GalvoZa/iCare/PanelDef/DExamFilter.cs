/*
 * Lets the user tick which coded result values of one exam a filter should match. The constructor
 * parses the exam's "code:text" pairs into list items and a parallel codes list, pre-ticking the
 * codes found in the \x18-separated selection. SelectedValues maps the ticked indices back through
 * that list. OK demands at least one tick for SET results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Picks the result values an exam filter matches. For a SET result the exam's VALUE
    /// ("code:text;code:text") gives the choices; SelectedValues returns the chosen codes joined
    /// by \x18, as they are stored in the filter.
    /// </summary>
    public class DExamFilter : Form
    {
        /// <summary>
        /// Entry i is the code of list item i, which SelectedValues relies on. Items are added only
        /// in the constructor, alongside their codes.
        /// </summary>
        private readonly List<string> codes = new List<string>();
        private Label lblExam;
        private CheckedListBox clbValues;
        private Button btnOK;
        private Button btnCancel;

        public DExamFilter(string strExamIEN, string strExamName, string strResultType, string strValues, string strSelectedValues)
        {
            InitializeComponent();
            this.ExamIEN = strExamIEN;
            this.ResultType = strResultType;
            this.lblExam.Text = "Exam: " + strExamName;
            this.Text = "Exam Result Values - " + strExamName;

            // A null or empty selection splits into one empty string, which matches no parsed code
            // because codes are never empty.
            string[] selected = (strSelectedValues ?? string.Empty).Split('\u0018');
            foreach (string pair in (strValues ?? string.Empty).Split(';'))
            {
                int colon = pair.IndexOf(':');
                // Pairs without a colon or with an empty code are skipped, e.g. "text" or ":text".
                // "1:a:b" keeps code "1" and text "a:b".
                if (colon <= 0)
                {
                    continue;
                }
                string code = pair.Substring(0, colon);
                this.codes.Add(code);
                this.clbValues.Items.Add(pair.Substring(colon + 1), selected.Contains(code));
            }
        }

        public string ExamIEN { get; }

        public string ResultType { get; }

        public string SelectedValues
        {
            // Ticked indices map to codes in list order: with codes A, B and C and items 0 and 2
            // ticked, this gives "A\x18C".
            get { return string.Join("\u0018", this.clbValues.CheckedIndices.Cast<int>().Select(i => this.codes[i])); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Other result types may close with nothing ticked, which gives an empty
            // SelectedValues.
            if (this.ResultType == "SET" && this.clbValues.CheckedIndices.Count == 0)
            {
                MessageBox.Show(this, "Please select at least one result value.", "RPMS iCare");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblExam = new Label();
            this.clbValues = new CheckedListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblExam.AutoSize = true;
            this.lblExam.Location = new Point(12, 12);
            this.lblExam.Name = "lblExam";
            this.clbValues.CheckOnClick = true;
            this.clbValues.Location = new Point(12, 32);
            this.clbValues.Name = "clbValues";
            this.clbValues.Size = new Size(316, 139);
            this.btnOK.Location = new Point(172, 182);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(253, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 216);
            this.Controls.Add(this.lblExam);
            this.Controls.Add(this.clbValues);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DExamFilter";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
