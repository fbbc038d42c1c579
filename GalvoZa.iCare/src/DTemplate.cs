/*
 * Shows a template as an editable form and turns the user's entries back into note text.
 * LoadTemplate fetches the template text and its field definitions over RPC into m_dsTemplate. It
 * then builds one FlowLayoutPanel per text line, with a Label for each literal run and controls
 * from CreateControl for each {ID} placeholder. PreviewTemplate reads the panels back in on-screen
 * order, and BuildText joins each panel's control texts into lines of about 74 characters. OK
 * stores the result in TemplateOutput. Both constructors set the identifier properties before
 * calling LoadTemplate, because it reads them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;

namespace GalvoZa.iCare
{
	public class DTemplate : Form
	{
		/// <summary>
		/// Disposed with the form in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Shared state between LoadTemplate and CreateControl: LoadTemplate adds the "Template"
		/// table and replaces the "TemplateFields" table, and CreateControl looks up placeholder
		/// object IENs in "TemplateFields".
		/// </summary>
		private DataSet m_dsTemplate = new DataSet();		
        private Panel pnlTemplate;
        private Panel pnlButtons;
        private Infragistics.Win.Misc.UltraButton ubtnSelectAll;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnPreview;
		private Infragistics.Win.Misc.UltraButton ubtnNone;
		/// <summary>
		/// When empty, LoadTemplate fetches plain boilerplate; when set, it fetches a note for this
		/// patient and visit instead.
		/// </summary>
		public string DFN { get; set; } = string.Empty;
		/// <summary>
		/// Filled only by the OK handler, so it stays empty when the dialog is cancelled.
		/// </summary>
		public string TemplateOutput { get; set; } = string.Empty;
		/// <summary>
		/// Leaves DFN empty, so LoadTemplate takes the boilerplate path.
		/// </summary>
		public DTemplate(string TemplateIEN, string VisitIEN, string TemplateName)
		{
			InitializeComponent();

			this.TemplateIEN = TemplateIEN;
			this.VisitIEN = VisitIEN;
			this.TemplateName = TemplateName;
			LoadTemplate();
		}

		/// <summary>
		/// DFN is assigned before LoadTemplate runs, so the note RPC path is taken whenever it is
		/// non-empty.
		/// </summary>
		public DTemplate(string TemplateIEN, string VisitIEN, string TemplateName, string DFN)
		{
			InitializeComponent();

			this.TemplateIEN = TemplateIEN;
			this.VisitIEN = VisitIEN;
			this.TemplateName = TemplateName;
			this.DFN = DFN;
			LoadTemplate();
		}

		public string TemplateIEN
		{
			get; set;
		}

		public string TemplateName
		{
			get; set;
		}

		/// <summary>
		/// Set by LoadTemplate when the note RPC returned a visit IEN and none was passed in.
		/// </summary>
		public bool VisitCreated
		{
			get; set;
		}

		/// <summary>
		/// May be replaced by LoadTemplate with the visit IEN returned by the note RPC when it
		/// starts out empty.
		/// </summary>
		public string VisitIEN
		{
			get; set;
		}

		/// <summary>
		/// Cycles a template button's caption through its ITEMS list, which is split on character
		/// code 29, wrapping after the last entry.
		/// </summary>
		private void btn_Click(object sender, System.EventArgs e)
		{
			Button btn = (Button)sender;
			string btnText = btn.Text;
			string newText = string.Empty;
			DataRow dr;
			string[] strBtnItems;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The Tag holds the DataRow assigned last in CreateControl, so the ITEMS list
				// comes from the object definition row.
				dr = (DataRow)btn.Tag;
				if (dr != null)
				{
					strBtnItems = iCareUtilities.RowToValStr(dr, "ITEMS").Split(new char[] { (char)29 });
					for (int i = 0; i < strBtnItems.GetLength(0); i++)
					{
						// With items A, B and C, a caption of "A" becomes "B" and "C" wraps back
						// to "A". A caption that matches no item leaves newText empty, so the
						// caption is unchanged.
						if (btnText == strBtnItems[i])
						{
							if (i == strBtnItems.GetLength(0) - 1)
							{
								newText = strBtnItems[0];
								break;
							}
							else
							{
								newText = strBtnItems[i + 1];
							}
							break;
						}
					}
					if (newText.Length > 0)
					{
						btn.Text = newText;
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Builds text from a table panel used for separate-line check boxes and radio buttons.
		/// Controls are read from the first index to the last.
		/// </summary>
		private string BuildText(DBLayoutPanel dblpText)
		{
			ArrayList arrText = new ArrayList();
			arrText.Add(string.Empty);
			int line = 0;
			string outPutText = string.Empty;
			string controlText = string.Empty;
			for (int i = 0; i <= dblpText.Controls.Count - 1; i++)
			{
				controlText = string.Empty;
				Control ctrl = dblpText.Controls[i];
				if (ctrl.GetType() == typeof(Label))
				{
					controlText += ((Label)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(TextBox))
				{
					controlText += ((TextBox)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(ComboBox))
				{
					// Uses the selected item rather than the typed text, unlike the
					// FlowLayoutPanel overload.
					controlText += ((ComboBox)ctrl).SelectedItem.ToString();
				}
				else if (ctrl.GetType() == typeof(RichTextBox))
				{
					controlText += ((RichTextBox)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(CheckBox))
				{
					CheckBox chkBox = (CheckBox)ctrl;
					if (chkBox.Checked)
					{
						controlText += chkBox.Text;
						// Adds ", " only when the next control is also a checked CheckBox. With A
						// and B checked and C unchecked this gives "A, B".
						if (i < dblpText.Controls.Count - 1 && dblpText.Controls[i + 1].GetType() == typeof(CheckBox))
							if (((CheckBox)dblpText.Controls[i + 1]).Checked)
								controlText += ", ";
					}
				}
				else if (ctrl.GetType() == typeof(RadioButton))
				{
					RadioButton radioBtn = (RadioButton)ctrl;
					if (radioBtn.Checked)
					{
						controlText += radioBtn.Text;
					}
				}
				else if (ctrl.GetType() == typeof(Button))
				{
					controlText += ((Button)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor))
				{
					controlText += ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ctrl).Value.ToString();
				}
				else if (ctrl.GetType() == typeof(DBLayoutPanel))
				{
					controlText += BuildText((DBLayoutPanel)ctrl);
				}

                // Soft wrap at 74 characters: if the current line is 70 long and the piece is 10,
                // then 80 > 74 and the piece starts a new line. A single piece longer than 74 is
                // never split.
                if ((arrText[line].ToString().Length + controlText.Length) > 74)
                {
                    arrText.Add(controlText);
                    line++;
                }
                else
                {
					arrText[line] += controlText;
                }
            }
			// Joins the wrapped lines with "\n" and adds no newline at the end. PreviewTemplate
			// adds that newline per panel.
			for (int a = 0; a <= arrText.Count - 1; a++)
			{
				if (a > 0)
				{
					outPutText += "\n";
				}
				outPutText += arrText[a].ToString();
			}
			return outPutText;
		}

		/// <summary>
		/// Same wrapping as the DBLayoutPanel overload, used for each template line. Combo boxes
		/// contribute their Text and dates are formatted with iCareUtilities.DateDispFormat().
		/// </summary>
		private string BuildText(FlowLayoutPanel flpText)
		{
			ArrayList arrText = new ArrayList();
			arrText.Add(string.Empty);
			int line = 0;
			string outPutText = string.Empty;
			string controlText = string.Empty;
			for (int i = 0; i <= flpText.Controls.Count - 1; i++)
			{
				controlText = string.Empty;
				Control ctrl = flpText.Controls[i];
				if (ctrl.GetType() == typeof(Label))
				{
					controlText = ((Label)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(TextBox))
				{
					controlText = ((TextBox)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(ComboBox))
				{
					controlText = ((ComboBox)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(RichTextBox))
				{
					controlText = ((RichTextBox)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(CheckBox))
				{
					CheckBox chkBox = (CheckBox)ctrl;
					if (chkBox.Checked)
					{
						controlText = chkBox.Text;
						if (flpText.Controls[i + 1].GetType() == typeof(CheckBox))
							if (((CheckBox)flpText.Controls[i + 1]).Checked)
								controlText += ", ";
					}
				}
				else if (ctrl.GetType() == typeof(RadioButton))
				{
					RadioButton radioBtn = (RadioButton)ctrl;
					if (radioBtn.Checked)
					{
						controlText = radioBtn.Text;
					}
				}
				else if (ctrl.GetType() == typeof(Button))
				{
					controlText = ((Button)ctrl).Text;
				}
				else if (ctrl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor))
				{
					// The cast assumes the editor's Value holds a DateTime.
					DateTime theDate = (DateTime)((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ctrl).Value;
					controlText += theDate.ToString(iCareUtilities.DateDispFormat());
				}
				else if (ctrl.GetType() == typeof(DBLayoutPanel))
				{
					// The nested panel's result may already contain "\n" and is measured against
					// the 74-character limit as a whole.
					controlText = BuildText((DBLayoutPanel)ctrl);
				}

                if ((arrText[line].ToString().Length + controlText.Length) > 74)
                {
                    arrText.Add(controlText);
                    line++;
                }
                else
                {
					arrText[line] += controlText;
                }				
            }
			for (int a = 0; a <= arrText.Count - 1; a++)
			{
				if (a > 0)
				{
					outPutText += "\n";
				}
				outPutText += arrText[a].ToString();
			}
			return outPutText;
		}

		/// <summary>
		/// Turns a "{ID}" placeholder into controls. It looks up the object IEN in TemplateFields,
		/// fetches that object's definition over RPC and builds controls by its TYPE. It returns
		/// null when the ID is unknown or the definition is not exactly one row, and an empty list
		/// for unrecognised types.
		/// </summary>
		private ArrayList CreateControl(string strType, int iLine)
		{
			ArrayList results = new ArrayList();

			string strObjIEN = string.Empty;
			
			// Filters a copy so the shared table's DefaultView is not changed. Quotes are doubled
			// so the ID is valid inside the RowFilter string literal.
			DataTable dt = m_dsTemplate.Tables["TemplateFields"].Copy();
			dt.DefaultView.RowFilter = "OBJECT = '" + strType.Replace("'", "''") + "'";
			// If several rows match, the last one's OBJ_IEN is used.
			foreach (DataRowView drw in dt.DefaultView)
			{
				strObjIEN = iCareUtilities.RowToValStr(drw.Row, "OBJ_IEN");
			}
			if (strObjIEN.Length == 0)
			{
				return null;
			}
			dt = iCareDocumentManager.Current.RPMSDataTable("BTPW GET TIU OBJECT DEF^" + strObjIEN, "TemplateObject");
			if (dt.Rows.Count != 1)
			{
				return null;
			}
			strType = iCareUtilities.RowToValStr(dt.Rows[0], "TYPE");
			// SEP_LINE "YES" puts check boxes or radio buttons into a table panel with one row per
			// item, so each item sits on its own line.
			bool blnSeperateLine = iCareUtilities.RowToValStr(dt.Rows[0], "SEP_LINE") == "YES";
			switch (strType)
			{
				case "Date":
					Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
					dtDate.Size = new System.Drawing.Size(80, 24);
					dtDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
					dtDate.Dock = DockStyle.Bottom;
					dtDate.Tag = dt.Rows[0];
					results.Add(dtDate);
					break;
				case "Check Boxes":
					// Items are split on character code 29, as in btn_Click.
					string[] chkBoxItems = iCareUtilities.RowToValStr(dt.Rows[0], "ITEMS").Split(new char[] { (char)29 });
					if (blnSeperateLine)
					{
						DBLayoutPanel dblpChkBoxes = new DBLayoutPanel();
						dblpChkBoxes.Size = new System.Drawing.Size(500, 40);
						dblpChkBoxes.AutoSize = true;
						dblpChkBoxes.AutoSizeMode = AutoSizeMode.GrowOnly;
						dblpChkBoxes.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
						dblpChkBoxes.RowCount = chkBoxItems.Length;
						for (int i = 0; i < chkBoxItems.Length; i++)
						{
							CheckBox chkBox = new CheckBox();
							chkBox.Text = chkBoxItems[i];
							chkBox.AutoSize = true;
							chkBox.Dock = DockStyle.Bottom;
							chkBox.Tag = dt.Rows[0];
							dblpChkBoxes.Controls.Add(chkBox, 0, i);
						}
						results.Add(dblpChkBoxes);
					}
					else
					{
						for (int i = 0; i <= chkBoxItems.GetUpperBound(0); i++)
						{
							CheckBox chkBox = new CheckBox();
							chkBox.Text = chkBoxItems[i];
							chkBox.AutoSize = true;
							chkBox.Dock = DockStyle.Bottom;
							chkBox.Tag = dt.Rows[0];
							results.Add(chkBox);
						}
					}
					break;
				case "Edit Box":
					TextBox tbEdit = new TextBox();
					tbEdit.Multiline = false;
					tbEdit.MaxLength = iCareUtilities.RowToValInt(dt.Rows[0], "MAX_LEN");
					// Width is LENGTH times the font size truncated to an int, so LENGTH 20 with
					// an 8-point font gives 160 pixels.
					tbEdit.Size = new System.Drawing.Size(iCareUtilities.RowToValInt(dt.Rows[0], "LENGTH") * Convert.ToInt32(tbEdit.Font.Size), tbEdit.Size.Height);
					tbEdit.BorderStyle = BorderStyle.None;
					tbEdit.Dock = DockStyle.Bottom;
					tbEdit.Tag = dt.Rows[0];
					results.Add(tbEdit);
					break;
				case "Button":
					Button btn = new Button();
					btn.Tag = iCareUtilities.RowToValStr(dt.Rows[0], "ITEMS");
					string[] btnItems = iCareUtilities.RowToValStr(dt.Rows[0], "ITEMS").Split(new char[] { (char)29 });
					btn.Text = btnItems[0];
					btn.AutoSize = true;
					btn.Click += new System.EventHandler(btn_Click);
					btn.Dock = DockStyle.Bottom;
					// This replaces the earlier Tag string with the definition row, which
					// btn_Click reads as a DataRow.
					btn.Tag = dt.Rows[0];
					results.Add(btn);
					break;
				case "Combo Box":
					ComboBox cbBox = new ComboBox();
					string[] cbBoxItems = iCareUtilities.RowToValStr(dt.Rows[0], "ITEMS").Split(new char[] { (char)29 });
					for (int i = 0; i <= cbBoxItems.GetUpperBound(0); i++)
					{
						cbBox.Items.Add(cbBoxItems[i]);
					}
					cbBox.Dock = DockStyle.Bottom;
					// The initial selection is taken from the DEFINDX column as a zero-based index
					// into the items added above.
					cbBox.SelectedIndex = iCareUtilities.RowToValInt(dt.Rows[0], "DEFINDX");
					cbBox.Tag = dt.Rows[0];
					results.Add(cbBox);
					break;
				case "Radio Buttons":
					string[] radioItems = iCareUtilities.RowToValStr(dt.Rows[0], "ITEMS").Split(new char[] { (char)29 });
					if (blnSeperateLine)
					{
						DBLayoutPanel dblpRadioBtns = new DBLayoutPanel();
						dblpRadioBtns.Size = new System.Drawing.Size(500, 40);
						dblpRadioBtns.AutoSize = true;
						dblpRadioBtns.AutoSizeMode = AutoSizeMode.GrowOnly;
						dblpRadioBtns.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
						dblpRadioBtns.RowCount = radioItems.Length;
						for (int i = 0; i <= radioItems.GetUpperBound(0); i++)
						{
							RadioButton radBtn = new RadioButton();
							radBtn.Text = radioItems[i];
							radBtn.AutoSize = true;
							radBtn.Dock = DockStyle.Bottom;
							radBtn.Tag = dt.Rows[0];
							radBtn.TabStop = true;
							dblpRadioBtns.Controls.Add(radBtn, 0, i);
						}
						results.Add(dblpRadioBtns);
					}
					else
					{
						for (int i = 0; i <= radioItems.GetUpperBound(0); i++)
						{
							RadioButton radBtn = new RadioButton();
							radBtn.Text = radioItems[i];
							radBtn.AutoSize = true;
							radBtn.Dock = DockStyle.Bottom;
							radBtn.Tag = dt.Rows[0];
							radBtn.TabStop = true;
							results.Add(radBtn);
						}						
					}
					break;
				case "Number":
					TextBox tbNum = new TextBox();
					tbNum.BorderStyle = BorderStyle.None;
					tbNum.Dock = DockStyle.Bottom;
					tbNum.Tag = dt.Rows[0];
					results.Add(tbNum);
					break;
				case "Text":
					TextBox tbText = new TextBox();
					tbText.BorderStyle = BorderStyle.None;
					tbText.Dock = DockStyle.Bottom;
					tbText.Tag = dt.Rows[0];
					results.Add(tbText);
					break;
				case "Word Processing":
					TextBox tbWP = new TextBox();
					tbWP.Multiline = true;
					// Height is MAX_LEN text lines at the font's line height, and width follows
					// the same LENGTH rule as the edit box.
					tbWP.Size = new System.Drawing.Size(iCareUtilities.RowToValInt(dt.Rows[0], "LENGTH") * Convert.ToInt32(tbWP.Font.Size), iCareUtilities.RowToValInt(dt.Rows[0], "MAX_LEN") * tbWP.Font.Height);
					tbWP.BorderStyle = BorderStyle.None;
					tbWP.Dock = DockStyle.Bottom;
					tbWP.Tag = dt.Rows[0];
					results.Add(tbWP);
					break;
				case "Hyperlink":
					Label lblMisc = new Label();
					lblMisc.Text = "Label";
					lblMisc.Dock = DockStyle.Bottom;
					lblMisc.Click += new System.EventHandler(lbl_Click);
					lblMisc.Tag = dt.Rows[0];
					results.Add(lblMisc);
					break;
				default:
					break;
			}
			return results;
		}

		private void lbl_Click(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Builds the form's contents. It fetches the text, rejects lines with unbalanced braces,
        /// fetches field definitions and adds one docked line panel per text line. Errors are shown
        /// in a message box and leave the panel empty.
        /// </summary>
        private void LoadTemplate()
        {
            // Without a template IEN nothing is fetched and the form stays empty.
            if (TemplateIEN.Length == 0)
            {
                return;
            }
            if (TemplateName.Length > 0)
            {
                this.Text = this.Text + " " + TemplateName;
            }
            string strRPC = string.Empty;
            string strResult = string.Empty;
            DataTable dt = null;
            if (DFN.Length == 0)
            {
                strRPC = "BTPW GET TIU TEMPL BOILER^" + TemplateIEN;
                dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "Template");
                m_dsTemplate.Tables.Add(dt);
                if (dt.Rows.Count > 0)
                {
                    strResult = dt.Rows[0]["REPORT_TEXT"].ToString();
                }
                else
                {
                    MessageBox.Show("Error retrieving template boilerplate.  Please choose another template.");
                    return;
                }
            }
            else
            {
                strRPC = "BTPW GET NOTE^" + DFN + "^" + VisitIEN + "^" + TemplateIEN + "^";
                dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "Template");
                m_dsTemplate.Tables.Add(dt);
                if (dt.Rows.Count > 0)
                {
                    // A BTPWVIEN column marks a successful note result and an MSG column marks an
                    // error. If neither column is present, strResult stays empty and a single
                    // empty line is built.
                    if (dt.Columns.IndexOf("BTPWVIEN") != -1)
                    {
                        // Only an empty VisitIEN is replaced, so a visit passed by the caller is
                        // kept and VisitCreated stays false.
                        if (VisitIEN.Length == 0)
                        {
                            VisitIEN = dt.Rows[0]["BTPWVIEN"].ToString();
                            VisitCreated = true;
                        }
                        strResult = dt.Rows[0]["NOTE_TEXT"].ToString();
                    }
                    else if (dt.Columns.IndexOf("MSG") != -1)
                    {
                        string message = dt.Rows[0]["MSG"].ToString();
                        MessageBox.Show("Unable to open template for review.  Error received:\n" + message);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Error retrieving template boilerplate.  Please choose another template.");
                    return;
                }
            }
            strRPC = "BTPW GET TIU TEMPL ITEMS^" + TemplateIEN;
            // Removing the old table first keeps the dataset from holding two "TemplateFields"
            // tables, so CreateControl sees only this fetch.
            if (m_dsTemplate.Tables.IndexOf("TemplateFields") != -1)
            {
                m_dsTemplate.Tables.Remove("TemplateFields");
            }
            DataTable dtFields = iCareDocumentManager.Current.RPMSDataTable(strRPC, "TemplateFields");
            m_dsTemplate.Tables.Add(dtFields);
            ArrayList alRowCtrls = new ArrayList();
            string[] strLines = strResult.Split(new char[] { '\n' });
            bool breakout = false;
            for (int ty = 0; ty <= strLines.GetUpperBound(0); ty++)
            {
                // Equal piece counts mean equal numbers of '{' and '}' on the line. "a {X} b"
                // gives 2 and 2, but "a {X" gives 2 and 1 and stops loading.
                if (strLines[ty].Split('{').Length != strLines[ty].Split('}').Length)
                { 
                    MessageBox.Show("Unable to open template for review." + "\n" + "Error:  Template data object split across lines.", "Error with Template");
                    breakout = true;
                    break;
                }
                breakout = false;
            }
            if (breakout)
            {
                return;
            }
            for (int iLine = 0; iLine <= strLines.GetUpperBound(0); iLine++)
            {
                FlowLayoutPanel flowpanelLine = new FlowLayoutPanel();
                flowpanelLine.Size = new System.Drawing.Size(500, 25);
                flowpanelLine.AutoSize = true;
                flowpanelLine.AutoSizeMode = AutoSizeMode.GrowOnly;
                // The list is reused for every line, so it is cleared before each line's controls
                // are gathered.
                alRowCtrls.Clear();
                string[] strSections;
                string[] strItems = strLines[iLine].Split('{');
                for (int i = 0; i <= strItems.GetUpperBound(0); i++)
                {
                    // A piece with '}' holds an ID followed by literal text. "Temp: {T1} F" yields
                    // a label "Temp: ", then the controls for "{T1}", then a label " F".
                    if (strItems[i].Contains("}"))
                    {
                        strSections = strItems[i].Split('}');
                        string TemplateItemID = strSections[0].ToString();
                        // The braces are restored because CreateControl matches the OBJECT column
                        // including them. A null result adds no controls, but the trailing label
                        // is still added.
                        ArrayList _alCtrls = CreateControl("{" + TemplateItemID + "}", iLine + 1);
                        for (int e = 0; _alCtrls != null && e < _alCtrls.Count; e++)
                        {
                            alRowCtrls.Add(_alCtrls[e]);
                        }
                        Label lblText = new Label();
                        lblText.AutoSize = true;
                        lblText.Text = strSections[1].ToString();
                        lblText.Dock = DockStyle.Bottom;
                        alRowCtrls.Add(lblText);
                    }
                    else
                    {
                        Label lblText = new Label();
                        lblText.AutoSize = true;
                        lblText.Text = strItems[i].ToString();
                        lblText.Dock = DockStyle.Bottom;
                        alRowCtrls.Add(lblText);
                    }
                }
                for (int i = 0; i <= alRowCtrls.Count - 1; i++)
                {
                    flowpanelLine.Controls.Add((Control)alRowCtrls[i]);
                }
                flowpanelLine.Dock = DockStyle.Top;
                pnlTemplate.Controls.Add(flowpanelLine);
                // BringToFront moves each new panel to index 0, so the last line has the lowest
                // index and, docked Top, the first line stays at the top.
                flowpanelLine.BringToFront();
            }
        }
        /// <summary>
        /// Walks from the highest index down so lines come out in on-screen order, each followed by
        /// "\n". Controls of other types add only the newline.
        /// </summary>
        private string PreviewTemplate()
        {
            string rString = string.Empty;
            for (int i = pnlTemplate.Controls.Count - 1; i >= 0; i--)
            {
                Control ctrl = pnlTemplate.Controls[i];
                if (ctrl.GetType() == typeof(DBLayoutPanel))
                {
                    DBLayoutPanel dblp = (DBLayoutPanel)ctrl;
                    rString += BuildText(dblp);
                }
                else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                {
                    FlowLayoutPanel flp = (FlowLayoutPanel)ctrl;
                    rString += BuildText(flp);
                }
                rString += "\n";
            }
            return rString;
        }
        private void ubtnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes with DialogResult.Cancel only after the user confirms, leaving TemplateOutput
            // unchanged.
            if (MessageBox.Show("Are you sure you want to discard this template selection?", "Cancel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void ubtnOK_Click(object sender, System.EventArgs e)
        {
            // The output is captured before Close so the caller can read TemplateOutput after the
            // dialog returns OK.
            TemplateOutput = PreviewTemplate();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ubtnPreview_Click(object sender, System.EventArgs e)
        {
            // Builds the same text that OK would return and shows it modally without closing this
            // form.
            DTextView dTextView = new DTextView("Template Preview", PreviewTemplate(), false);
            dTextView.ShowDialog(this);
        }

        private void DTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Locked" blocks one close attempt and clears itself, so the next close goes
            // through.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        private void DTemplate_KeyUp(object sender, KeyEventArgs e)
        {
            // 44 is Keys.PrintScreen. The form's KeyPreview setting lets it see this key even when
            // a child control has focus, and the key is logged to the audit log.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Template ", "");
            }
        }
        protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true, and the base class
			// releases the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlTemplate = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPreview = new Infragistics.Win.Misc.UltraButton();
			this.ubtnNone = new Infragistics.Win.Misc.UltraButton();
			this.ubtnSelectAll = new Infragistics.Win.Misc.UltraButton();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTemplate
            // 
            this.pnlTemplate.AutoScroll = true;
            this.pnlTemplate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTemplate.Location = new System.Drawing.Point(0, 0);
            this.pnlTemplate.Name = "pnlTemplate";
            this.pnlTemplate.Size = new System.Drawing.Size(632, 399);
            this.pnlTemplate.TabIndex = 2;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.ubtnCancel);
            this.pnlButtons.Controls.Add(this.ubtnOK);
            this.pnlButtons.Controls.Add(this.ubtnPreview);
			this.pnlButtons.Controls.Add(this.ubtnNone);
			this.pnlButtons.Controls.Add(this.ubtnSelectAll);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(632, 47);
            this.pnlButtons.TabIndex = 3;
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Location = new System.Drawing.Point(545, 12);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 4;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ubtnOK
            // 
            this.ubtnOK.Location = new System.Drawing.Point(464, 12);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 23);
            this.ubtnOK.TabIndex = 3;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnPreview
            // 
            this.ubtnPreview.Location = new System.Drawing.Point(383, 12);
            this.ubtnPreview.Name = "ubtnPreview";
            this.ubtnPreview.Size = new System.Drawing.Size(75, 23);
            this.ubtnPreview.TabIndex = 2;
            this.ubtnPreview.Text = "Preview";
            this.ubtnPreview.Click += new System.EventHandler(this.ubtnPreview_Click);
            // 
            // ubtnNone
            // 
			this.ubtnNone.Location = new System.Drawing.Point(93, 12);
			this.ubtnNone.Name = "ubtnNone";
			this.ubtnNone.Size = new System.Drawing.Size(75, 23);
			this.ubtnNone.TabIndex = 1;
			this.ubtnNone.Text = "None";
            this.ubtnNone.Visible = false;
            // 
            // ubtnSelectAll
            // 
            this.ubtnSelectAll.Location = new System.Drawing.Point(12, 12);
			this.ubtnSelectAll.Name = "ubtnSelectAll";
			this.ubtnSelectAll.Size = new System.Drawing.Size(75, 23);
			this.ubtnSelectAll.TabIndex = 0;
			this.ubtnSelectAll.Text = "Select All";
            this.ubtnSelectAll.Visible = false;
            // 
            // DTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.pnlTemplate);
            this.Controls.Add(this.pnlButtons);
            this.KeyPreview = true;
            this.Name = "DTemplate";
            this.Text = "Template: ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DTemplate_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTemplate_KeyUp);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
