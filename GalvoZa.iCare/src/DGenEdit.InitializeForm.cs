/*
 * InitializeForm builds an editing form from a field-definition table fetched through
 * RPMSDataTable, then loads or reuses the record table. Both tables go into the shared dataset
 * m_dsGenEdit, and the records are bound through bsGenEdit to the grid. One input control is
 * created or updated per definition row, and the form is positioned on a record. It then runs an
 * optional initial trigger query whose result table ProcessTriggers applies to the controls by
 * name. ReplaceTokenValues expands {TOKEN} placeholders in query text from the patient, the
 * session user, server dates or current control values, so the controls must exist before any
 * query is expanded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
	public partial class DGenEdit : UserControl
	{
		/// <summary>
		/// Safe to call again: the "Field Defs" and "FormData" tables are dropped and re-added, and
		/// when LayoutControl is set the existing controls are updated rather than created. The
		/// wait cursor is restored in the finally block even when an exception escapes.
		/// </summary>
		public void InitializeForm()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				SuspendLayout();
				int iRow;
				Label lblSeparator;
				#region "Edit Mode Settings"

				// Each mode only hides or disables parts of the designer layout; a mode not listed
				// here keeps the designer defaults.
				switch (FormEditMode)
				{
					// Single-record editing hides Panel2, the grid side of the splitter, so only
					// the edit area and its buttons remain.
					case FormEditModes.SingleRecordAddEdit:
						this.scGenEdit.Panel2.Hide();
						this.utbmMain.Tools["Tools"].SharedProps.Visible = false;
						this.utbmMain.Tools["Add Event"].SharedProps.Visible = false;
						this.utbmMain.Tools["Add Event"].SharedProps.Enabled = false;
						this.utbmMain.Tools["Remove Event"].SharedProps.Visible = false;
						this.utbmMain.Tools["Remove Event"].SharedProps.Enabled = false;
						this.utbmMain.Tools["Save Events"].SharedProps.Visible = false;
						this.utbmMain.Tools["Save Events"].SharedProps.Enabled = false;
						break;

					// Multiple-record add/edit keeps the grid and the event tools but removes
					// Cancel.
					case FormEditModes.MultipleRecordAddEdit:
						this.ubtnCancel.Visible = false;
						this.ubtnCancel.Enabled = false;
					break;

					case FormEditModes.MultipleRecordEditOnly:
						this.utbmMain.Tools["Add Event"].SharedProps.Visible = false;
						this.utbmMain.Tools["Add Event"].SharedProps.Enabled = false;
						this.utbmMain.Tools["Remove Event"].SharedProps.Visible = false;
						this.utbmMain.Tools["Remove Event"].SharedProps.Enabled = false;

						this.utbmGenEdit.Tools["Add Event"].SharedProps.Visible = false;
						this.utbmGenEdit.Tools["Add Event"].SharedProps.Enabled = false;
						this.utbmGenEdit.Tools["Remove Event"].SharedProps.Visible = false;
						this.utbmGenEdit.Tools["Remove Event"].SharedProps.Enabled = false;
						this.ubtnCancel.Visible = false;
						this.ubtnCancel.Enabled = false;
						break;

					// Report parameters need no toolbar or grid; Apply is enabled explicitly. The
					// maximize and minimize boxes are removed only when the host is exactly
					// DGenEditForm, since GetType() == does not match subclasses.
					case FormEditModes.ReportParameterEntry:
						this.scGenEdit.Panel2.Hide();
						this.utbmMain.Visible = false;
						this.utbmMain.Enabled = false;
						this.ubtnApply.Enabled = true;
						this.utbmMain.Tools["Tools"].SharedProps.Visible = false;
						this.utbmMain.Tools["Add Event"].SharedProps.Visible = false;
						this.utbmMain.Tools["Add Event"].SharedProps.Enabled = false;
						this.utbmMain.Tools["Remove Event"].SharedProps.Visible = false;
						this.utbmMain.Tools["Remove Event"].SharedProps.Enabled = false;
						this.utbmMain.Tools["Save Events"].SharedProps.Visible = false;
						this.utbmMain.Tools["Save Events"].SharedProps.Enabled = false;
						if (this.ParentForm != null)
						{
							if (this.ParentForm.GetType() == typeof(DGenEditForm))
							{
								this.ParentForm.MaximizeBox = false;
								this.ParentForm.MinimizeBox = false;
							}
						}
						this.ugbEdit.Text = "Report Parameters";
						break;
				}

				#endregion

				#region "Create Field Definition Table from Source or Parameter"

				iRow = 0;
				// The optional filter goes through DefaultView, and ToTable copies only the rows
				// the view exposes, so dtSorted is the definition set that drives control
				// creation, grid columns and triggers.
				DataTable dt2 = iCareDocumentManager.Current.RPMSDataTable(ExternalRPCText.FieldDefinitionCall, "Field Definitions");
				if ((!String.IsNullOrEmpty(ExternalRPCText.FieldDefinitionFilter)))
				{
					dt2.DefaultView.RowFilter = ExternalRPCText.FieldDefinitionFilter;
				}
				DataTable dtSorted = dt2.DefaultView.ToTable();
				dtSorted.TableName = "Field Defs";
				// DataSet.Tables.Add throws on a duplicate table name, so a table left over from
				// an earlier call is removed first.
				if (m_dsGenEdit.Tables.IndexOf("Field Defs") != -1)
				{
					m_dsGenEdit.Tables.Remove("Field Defs");
				}
				m_dsGenEdit.Tables.Add(dtSorted);
				FormDefTable = dtSorted;

				#endregion

				#region "Create Form Data Table From Source"

				DataTable dt = null;
				// Without a load call, a table supplied through FormDataTable is reused, or an
				// empty one is made; either way it is renamed "FormData" because the binding
				// source's DataMember names it.
				if (String.IsNullOrEmpty(ExternalRPCText.LoadDatatoEditCall))
				{
					dt = FormDataTable == null ? new DataTable("FormData") : FormDataTable;
					dt.TableName = "FormData";
				}
				else
				{
					dt = iCareDocumentManager.Current.RPMSDataTable(ExternalRPCText.LoadDatatoEditCall, "FormData");
				}
				if (m_dsGenEdit.Tables.IndexOf("FormData") != -1)
				{
					m_dsGenEdit.Tables.Remove("FormData");
				}
				m_dsGenEdit.Tables.Add(dt);
				FormDataTable = dt;
				// Rows later created in this table raise dtGenFormData_TableNewRow.
				dt.TableNewRow += dtGenFormData_TableNewRow;

				#endregion

				#region "Add 'VALIDATED' Column to Form Data Table if it doesn't already exist and default all to 'Y'"

				// VALIDATED and MODIFIED are bookkeeping columns hidden in the grid further down;
				// every loaded row starts as validated "Y", while MODIFIED is left empty.
				if (! dt.Columns.Contains("VALIDATED"))
				{
					dt.Columns.Add("VALIDATED");
				}
                if (!dt.Columns.Contains("MODIFIED"))
                {
                    dt.Columns.Add("MODIFIED");
                }
                foreach (DataRow dr in dt.Rows)
				{
					dr["VALIDATED"] = "Y";
				}

				#endregion

				#region "Bind Form Data Table to the Binding Source and to the Ultra Grid"

				// Binding is suspended because field columns are still added to the table while
				// controls are created; it resumes only after a blank row has been added further
				// down.
				bsGenEdit.DataMember = "FormData";
				bsGenEdit.DataSource = m_dsGenEdit;
				bsGenEdit.SuspendBinding();
				this.ugdGenEdit.DataSource = bsGenEdit;

				#endregion

				#region "Create Grid Toolbar Print and Excel Output Headers and Formatting"

				// The user name is expected as "LAST,FIRST", e.g. "SMITH,JOHN" gives initials
				// "JS". A name with no comma or an empty part makes the indexing or Substring
				// throw, and the finally only resets the cursor.
				string[] workOnName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
				string lastInit = workOnName[0].Substring(0, 1);
				string firstInit = workOnName[1].Substring(0, 1);
				ugdtGenEdit.MoveToDefaultPos();
				ugdtGenEdit.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
				ugdtGenEdit.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
				ugdtGenEdit.PrintDocument.FitWidthToPages = 0;
				ugdtGenEdit.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Default;
				// The print header carries a confidentiality banner with the current time and the
				// user's initials, then the form type on its own line.
				ugdtGenEdit.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + firstInit + lastInit + "]\n"
						+ ExternalRPCText.FormType + "\n\n";
				ugdtGenEdit.PrintDocument.DefaultPageSettings.Landscape = true;
				ugdtGenEdit.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
				ugdtGenEdit.UserInitials = firstInit + lastInit;
				ugdtGenEdit.ExcelExportDocumentTitle = ExternalRPCText.FormType;

				#endregion

				#region "Create Controls For FORM "

				// A non-null LayoutControl means a prebuilt layout exists: definitions then update
				// its controls instead of creating new ones, and it replaces the table panel at
				// the end.
				var bUpdatingPreviousControl = (LayoutControl != null);
				// Example: 2 existing controls and 3 definitions give 2 + 8*3 + 4 = 30 rows.
				if (!bUpdatingPreviousControl)
				{
					// Spare rows (an empty row takes no height): Mono's table layout refuses a
					// full-width control that does not fit in the rest of the last row instead of
					// adding a row. A field takes at most a padded row and its own.
					tblpGenEditPanel.RowCount = tblpGenEditPanel.Controls.Count + 8*dtSorted.Rows.Count + 4;
				}

				// iRow counts the field cells placed so far; each visual row holds NumberOfColumns
				// fields of two table columns each (label and input), which is why full-width
				// items span 2*NumberOfColumns.
				foreach (DataRow drFieldDef in dtSorted.Rows)
				{
					// New controls are created here; in update mode each definition is handed to
					// UpdateControl instead.
					if (!bUpdatingPreviousControl)
					{
						// GROUP "Y" starts a new section. If the current row is partly filled, a
						// spacer spans twice the fields already in it: with 3 columns and iRow 4,
						// 4%3=1 gives a span of 2, and iRow becomes 5. The separator label itself
						// does not advance iRow.
						if (iCareUtilities.RowToValStr(drFieldDef, "GROUP") == "Y")
						{
							if ((iRow%NumberOfColumns) != 0)
							{
								var lblGroupSpacer = CreateLabel("GroupSpacer", String.Empty);
								tblpGenEditPanel.Controls.Add(lblGroupSpacer);
								tblpGenEditPanel.SetColumnSpan(lblGroupSpacer, (2*((iRow%NumberOfColumns))));
								iRow++;
							}
							var lblGrpSep = CreateLabel("GroupSep", String.Empty);
							lblGrpSep.AutoSize = false;
							lblGrpSep.Width = tblpGenEditPanel.Width;
							lblGrpSep.Height = 1;
							lblGrpSep.Margin = new Padding(2, 10, 2, 10);
							lblGrpSep.BorderStyle = BorderStyle.Fixed3D;
							tblpGenEditPanel.Controls.Add(lblGrpSep);
							tblpGenEditPanel.SetColumnSpan(lblGrpSep, (2*NumberOfColumns));
						}
						else if ((iCareUtilities.RowToValStr(drFieldDef, "GROUP") == "C") && (iCareUtilities.RowToValStr(drFieldDef, "CODE_TYPE") == "M"))
						// Create Multiple Entry Controls
						{
							// A multiple-entry group is a full-width expandable group box holding
							// the multiple-item editor; a string column named after the field CODE
							// is added to the form data if missing, and continue skips the
							// ordinary CreateControl path.
							var gbMult = CreateDBUltraExpandableGroupBox(iCareUtilities.RowToValStr(drFieldDef, "CODE"), iRow, iCareUtilities.RowToValStr(drFieldDef, "GROUP_NAME"));
							gbMult.SuspendLayout();
							gbMult.CreateControl();
							tblpGenEditPanel.Controls.Add(gbMult);
							tblpGenEditPanel.SetColumnSpan(gbMult, (2*NumberOfColumns));
							if (!dt.Columns.Contains(iCareUtilities.RowToValStr(drFieldDef, "CODE")))
							{
								dt.Columns.Add(iCareUtilities.RowToValStr(drFieldDef, "CODE"), typeof(String));
							}
							var mieGroup = CreateMIE(iRow, false, drFieldDef);
							mieGroup.SuspendLayout();
							gbMult.Panel.Controls.Add(mieGroup);
							mieGroup.Dock = DockStyle.Fill;
							mieGroup.ResumeLayout();
							gbMult.ResumeLayout();
							ttGenEdit.SetToolTip(mieGroup, iCareUtilities.RowToValStr(drFieldDef, "HELP_TEXT"));
							iRow++;
							continue;
						}
						// CreateControl places one field and returns the advanced cell counter for
						// the next definition.
						iRow = CreateControl(drFieldDef, iRow, dt);
					}
					else
						UpdateControl(drFieldDef,dt);
				}
				// A closing separator, only when controls were freshly built, ends the field area
				// before the event grid.
				if (!bUpdatingPreviousControl)
				{
					lblSeparator = CreateLabel("EventSep", String.Empty);
					lblSeparator.AutoSize = false;
					lblSeparator.Width = tblpGenEditPanel.Width;
					lblSeparator.Height = 1;
					lblSeparator.Margin = new Padding(2, 10, 2, 10);
					lblSeparator.BorderStyle = BorderStyle.Fixed3D;
					tblpGenEditPanel.Controls.Add(lblSeparator);
					tblpGenEditPanel.SetColumnSpan(lblSeparator, (2*NumberOfColumns));
				}
				// In every mode the splitter sits 25 pixels below the field area plus the button
				// panel, measured from whichever layout is in use.
				if ((FormEditMode == FormEditModes.MultipleRecordAddEdit) || (FormEditMode == FormEditModes.MultipleRecordEditOnly))
				{
					if (!bUpdatingPreviousControl)
						scGenEdit.SplitterDistance = tblpGenEditPanel.Height + pnlButtons.Height + 25;
					else
						scGenEdit.SplitterDistance = LayoutControl.Height + pnlButtons.Height + 25;
				}
				else
				{
					if (!bUpdatingPreviousControl)
						scGenEdit.SplitterDistance = tblpGenEditPanel.Height + pnlButtons.Height + 25;
					else
						scGenEdit.SplitterDistance = LayoutControl.Height + pnlButtons.Height + 25;

					// Panel1's height is read before Panel2 collapses, because a collapsed Panel2
					// lets Panel1 fill the whole container; the parent form is then sized to fit
					// the fields and buttons.
					var splitpos = scGenEdit.Panel1.Height;
					scGenEdit.Panel2Collapsed = true;
					if (this.ParentForm != null)
					{
						this.ParentForm.Size = new Size(this.ParentForm.Size.Width, splitpos + pnlButtons.Height + 75);
					}
					this.ubtnApply.Location = new Point(this.ubtnApply.Location.X - 45, this.ubtnApply.Location.Y);
				}

				#endregion

				#region "Update The Grid Columns and Apply Data Formats"
				// UpdateColumn returns the counter it is given, advanced as needed, and that value
				// is passed on to the next definition in the same way as iRow.
				var itmpCounter = 0;
				foreach (DataRow drFieldDef in dtSorted.Rows)
				{
					itmpCounter = UpdateColumn(drFieldDef, itmpCounter);
				}
				// These lookups cannot miss, because both columns were added to the form data
				// above if absent.
				this.ugdGenEdit.Rows.Band.Columns["VALIDATED"].Hidden = true;
				this.ugdGenEdit.Rows.Band.Columns["MODIFIED"].Hidden = true;
				iCareUtilities.SetUGDisplayFormats(ugdGenEdit);
				#endregion

				#region "Bind Current Data Row to The Binding Source"
				// AcceptChanges marks every loaded row as unchanged, so only the blank row from
				// AddNew is in the Added state; EndEdit after ResumeBinding commits that row to
				// the table.
				FormDataTable.AcceptChanges();
				Int32 addPos = bsGenEdit.IndexOf(bsGenEdit.AddNew());
				bsGenEdit.ResumeBinding();
				bsGenEdit.EndEdit();
				// Setting Position to its current value raises no PositionChanged, e.g. an empty
				// table where the new row sits at 0, so the handler is called directly.
				// Multiple-record add/edit instead stays on the new blank row.
				if (FormEditMode != FormEditModes.MultipleRecordAddEdit)
				{
					bsGenEdit.Position = 0;
					bsGenEdit_PositionChanged(bsGenEdit, new EventArgs());
				}
				else
				{
					bsGenEdit.Position = addPos;
				}
				#endregion

				// execute the initial trigger routines 
				DataRowState rwStateHold = ((DataRowView)bsGenEdit.Current).Row.RowState;
				// The initial trigger comes from the first definition row only, so at least one
				// definition must survive the filter. The row state is held beforehand because
				// AcceptChanges after the trigger would turn a new row into Unchanged.
				if (iCareUtilities.RowToValStr(FormDefTable.Rows[0], "INIT_TRIGGER_RPC") != String.Empty)
				{
					String sQry = ReplaceTokenValues(iCareUtilities.RowToValStr(FormDefTable.Rows[0], "INIT_TRIGGER_RPC"));
					String sScrConst = String.Empty;
					String sScrResult = String.Empty;
					DataTable dtTrigResultInit;
					// The text after the last '^' of SaveDataCall is a parameter template, e.g.
					// "A^B^{DFN}" takes "{DFN}", resolves it and appends "^" plus the value. A
					// call ending in '^' leaves nothing there, so the INIT_TRIG_PARAM list is used
					// instead; an empty SaveDataCall appends no parameters.
					if (ExternalRPCText.SaveDataCall.Length > 0)
					{
						string[] sRPCParamsInit = ExternalRPCText.SaveDataCall.Split("^".ToCharArray());
						// look for parameters after the last caret symbol
						if (sRPCParamsInit.GetLength(0) > 0)
						{
							sScrConst = sRPCParamsInit[sRPCParamsInit.GetUpperBound(0)];
						}
						if (sScrConst.Length > 0)
						{
							if (sScrConst.Contains("{"))
							{
								// Templates containing '{' are resolved by the overload that also
								// takes the current data row; other text is appended literally.
								sScrResult = ReplaceTokenValues(((DataRowView) bsGenEdit.Current).Row, sScrConst);
							}
							else
							{
								sScrResult = sScrConst;
							}
							sQry += "^" + sScrResult;
						}
						else
						{ // loop through the initial trigger parameters, if any
							// Entries are separated by ';' and empty entries are skipped, e.g.
							// "X;;{CODE}" appends "^X" and then the resolved CODE value.
							var iTriggerArray = iCareUtilities.RowToValStr(FormDefTable.Rows[0], "INIT_TRIG_PARAM").Split(';');
							if (iTriggerArray.GetLength(0) > 0)
							{
								for (var iLoop = 0; iLoop <= iTriggerArray.GetUpperBound(0); iLoop++)
								{
									sScrConst = iTriggerArray[iLoop];
									if (sScrConst.Length > 0)
									{
										if (sScrConst.Contains("{"))
											sScrResult = ReplaceTokenValues(((DataRowView) bsGenEdit.Current).Row, sScrConst);
										else
											sScrResult = sScrConst;
										sQry += "^" + sScrResult;
									}
								}
							}
						}
					}
					// Values filled by the trigger are committed and accepted so they do not count
					// as user edits. SetAdded, which requires an Unchanged row as AcceptChanges
					// has just ensured, returns a new record to the Added state.
					dtTrigResultInit = iCareDocumentManager.Current.RPMSDataTable(sQry, "InitTriggerResults");
					ProcessTriggers(dtTrigResultInit);
					bsGenEdit.EndEdit();
					((DataRowView) bsGenEdit.Current).Row.AcceptChanges();
					IsCurrentRecordModified = false;
					if (rwStateHold == DataRowState.Added)
						((DataRowView) bsGenEdit.Current).Row.SetAdded();
				}

				// The prebuilt layout takes the table panel's place in the same parent and fills
				// it.
				if (bUpdatingPreviousControl)
				{
					tblpGenEditPanel.Visible = false;
					LayoutControl.Visible = true;
					LayoutControl.Dock = DockStyle.Fill;
					tblpGenEditPanel.Parent.Controls.Add(LayoutControl);
				}
				ResumeLayout(true);
				// Pending messages are processed so that handlers fired by the layout pass run
				// before the modified flag is cleared below.
				Application.DoEvents();

				// Only existing records are accepted again; a new record keeps its Added state.
				IsCurrentRecordModified = false;
				if (bsGenEdit.Current != null)
				{
					if (((DataRowView) bsGenEdit.Current).Row.RowState != DataRowState.Added)
					{
						bsGenEdit.EndEdit();
						((DataRowView) bsGenEdit.Current).Row.AcceptChanges();
					}
				}
				UpdateEditWindowButtons();
				if (this.ParentForm != null)
				{
					// Closing the hosting form is routed to DGenEdit_FormClosing.
					this.ParentForm.FormClosing += DGenEdit_FormClosing;
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

		}
		
		/// <summary>
		/// Each result row names a target in SOURCE. HELP_TEXT replaces the tooltip, PARMS sets a
		/// value or choice list, CLEAR_FIELDS clears other fields, and ABLE_FLAG with CLEAR_FLAG
		/// enables or disables the control. All of these columns are optional except SOURCE.
		/// </summary>
		public void ProcessTriggers(DataTable dtTrigResult)
		{
			foreach (DataRow drTrigResult in dtTrigResult.Rows)
			{
				var trigControl = GetControl(iCareUtilities.RowToValStr(drTrigResult, "SOURCE"));
				// A SOURCE with no matching control is looked up by CODE among the field
				// definitions and treated as a hidden field; it is skipped if no definition
				// matches or PARMS is empty.
				if (trigControl == null)
				{// section is for the hidden code descriptions input parameter
					DataRow drCodeField = null;
					foreach (DataRow drDefField in m_dsGenEdit.Tables["Field Defs"].Rows)
					{
						if (iCareUtilities.RowToValStr(drDefField, "CODE") == iCareUtilities.RowToValStr(drTrigResult, "SOURCE"))
						{
							drCodeField = drDefField;
							break;
						}

					}
					if ((drCodeField != null) && (iCareUtilities.RowToValStr(drTrigResult, "PARMS") != String.Empty))
					{
						// char 28 separates list items and char 29 separates a code from its text;
						// a hidden field takes a single value, so any list is rejected.
						if (iCareUtilities.RowToValStr(drTrigResult, "PARMS").Contains(((char)28).ToString()))
						{
							throw new ArgumentException("Multiple return values are not suported for hidden field '" 
								+ iCareUtilities.RowToValStr(drTrigResult, "SOURCE") + "'", "PARMS");
						}
						if (iCareUtilities.RowToValStr(drTrigResult, "PARMS").Contains(((char)29).ToString()))
						{
							// A code/text pair must split into exactly two parts; only a plain
							// value without char 29 reaches SetHiddenFieldValue.
							if (iCareUtilities.RowToValStr(drTrigResult, "PARMS").Split(((char)29)).Length != 2)
							{
								throw new ArgumentException("Invalid code value pair returned from trigger result for field:  '" 
									+ iCareUtilities.RowToValStr(drTrigResult, "SOURCE") + "'", "PARMS");
							}
						}
						else
							SetHiddenFieldValue(iCareUtilities.RowToValStr(drCodeField, "CODE"), iCareUtilities.RowToValStr(drTrigResult, "PARMS"));
					}
					continue;
				}
				if (drTrigResult.Table.Columns.Contains("HELP_TEXT"))
				{ // Reset the HELP_TEXT tool tips (if present in the trigger result)
					if (iCareUtilities.RowToValStr(drTrigResult, "HELP_TEXT") != String.Empty)
						ttGenEdit.SetToolTip(trigControl, iCareUtilities.RowToValStr(drTrigResult, "HELP_TEXT"));
				}
				if (drTrigResult.Table.Columns.Contains("PARMS"))
				{
					if (iCareUtilities.RowToValStr(drTrigResult, "PARMS") != String.Empty)
					{
						// For a plain control, the text after the first char 29 is shown, e.g.
						// "5"+char29+"Yes" displays "Yes".
						if (iCareUtilities.RowToValStr(drTrigResult, "PARMS").Contains(((char)29).ToString()))
						{// code value pairs returned
							if ((trigControl.GetType() != typeof(ComboBox)) && (trigControl.GetType() != typeof(DBUltraExpandableGroupBox))
								&& (trigControl.GetType() != typeof(MultipleItemEditor)))
							{
								string[] codeValuePair = iCareUtilities.RowToValStr(drTrigResult, "PARMS").Split(((char) 29));
								trigControl.Text = codeValuePair[1];
							}
							else if (trigControl.GetType() == typeof(ComboBox))
							{
								// A combo box is emptied and refilled from its DataSource, which
								// must be exactly a DataView or a DataTable. The row shape is
								// IEN/Column1 when a Column1 column exists, otherwise
								// CHOICE_CODE/CHOICE_TEXT. Items without exactly two parts are
								// ignored.
								ClearComboBoxItems((ComboBox) trigControl);
								DataTable sourceTable = null;
								object o = ((ComboBox) trigControl).DataSource;
								if (o.GetType() == typeof(DataView))
								{
									sourceTable = ((DataView) o).Table;
								}
								else if (o.GetType() == typeof(DataTable))
								{
									sourceTable = ((DataTable) o);
								}
								foreach (
									string sNewItem in
										iCareUtilities.RowToValStr(drTrigResult, "PARMS")
											.Split(((char) 28)))
								{
									string[] newItemPair = sNewItem.Split(((char) 29));
									if (newItemPair.Length == 2)
									{
										DataRow dr = sourceTable.NewRow();
										if (dr.Table.Columns.Contains("Column1"))
										{
											dr["IEN"] = newItemPair[0];
											dr["Column1"] = newItemPair[1];
										}
										else
										{
											dr["CHOICE_CODE"] = newItemPair[0];
											dr["CHOICE_TEXT"] = newItemPair[1];
										}
										sourceTable.Rows.Add(dr);
										setWidthForDropDown(((ComboBox) trigControl));

										// The grid column for the same field, named by CODE in the
										// definition row held in Tag, has its own drop-down
										// source. The pair is added there too unless a row with
										// that code already exists; bAddRow is set when such a
										// duplicate is found.
										DataView sourceView =
											((DataView)
												((Infragistics.Win.UltraWinGrid.UltraDropDown)
													ugdGenEdit.Rows.Band.Columns[
														iCareUtilities.RowToValStr((DataRow) trigControl.Tag, "CODE")].
														ValueList).DataSource);
										dr = sourceView.Table.NewRow();
										String columnName = "IEN";
										if (dr.Table.Columns.Contains("Column1"))
										{
											dr["IEN"] = newItemPair[0];
											dr["Column1"] = newItemPair[1];
										}
										else
										{
											dr["CHOICE_CODE"] = newItemPair[0];
											dr["CHOICE_TEXT"] = newItemPair[1];
											columnName = "CHOICE_CODE";
										}
										bool bAddRow = false;
										foreach (DataRow rowCompare in sourceView.Table.Rows)
										{
											if (iCareUtilities.RowToValStr(rowCompare, columnName) == newItemPair[0])
											{
												bAddRow = true;
												break;
											}
										}
										if (!bAddRow)
										{
											sourceView.Table.Rows.Add(dr);
										}
									}
								}
							}
							else
							{
								// A multiple-item editor sits inside its group box's panel under
								// the SOURCE name. PARMS reads "COLUMN=items", e.g.
								// "UNIT=1"+char29+"mg"+char28+"2"+char29+"ml" gives column UNIT
								// two choices.
								MultipleItemEditor mie;
								if (trigControl.GetType() == typeof(DBUltraExpandableGroupBox))
								{
									mie =
										(MultipleItemEditor)
											((DBUltraExpandableGroupBox) trigControl).Panel.Controls[
												iCareUtilities.RowToValStr(drTrigResult, "SOURCE")];
								}
								else
								{
									mie = (MultipleItemEditor) trigControl;
								}
								string[] parms = iCareUtilities.RowToValStr(drTrigResult, "PARMS").Split("=".ToCharArray());
								String sReplaceCode = parms[0];
								String sSplitParmas = parms[1];
								Infragistics.Win.UltraWinGrid.UltraGridColumn replaceCol =
									mie.UltraGrid.Rows.Band.Columns[
										sReplaceCode];
								Infragistics.Win.ValueList vlNewValueList;
								// An existing list is reused only when it is exactly a ValueList;
								// otherwise a new one replaces it. After the reset, the duplicate
								// check sees only items added in this pass, so a repeated code
								// keeps its first text.
								if ((replaceCol.ValueList == null) ||
									(replaceCol.ValueList.GetType() !=
									 typeof (Infragistics.Win.ValueList)))
								{
									vlNewValueList = new Infragistics.Win.ValueList();
									replaceCol.ValueList = vlNewValueList;
								}
								else
								{
									vlNewValueList = (Infragistics.Win.ValueList) replaceCol.ValueList;
								}
								vlNewValueList.ResetValueListItems(); // reset the value list for the combo box
								foreach (
									string sNewItem in
										sSplitParmas.Split(((char) 28)))
								{
									string[] newItemPair = sNewItem.Split(((char) 29));
									if (newItemPair.Length == 2)
									{
										bool bAddItem = false;
										for (int v = 0; v < replaceCol.ValueList.ItemCount; v++)
										{
											if (replaceCol.ValueList.GetValue(v).ToString() ==
												newItemPair[0])
											{
												bAddItem = true;
												break;
											}
										}
										if (!bAddItem)
											vlNewValueList.ValueListItems.Add(newItemPair[0], newItemPair[1]);
									}
								}
								mie.UltraGrid.Rows.Band.Columns[
									sReplaceCode].ValueList = vlNewValueList;
								// DropDownList style limits the column to the listed choices.
								mie.UltraGrid.Rows.Band.Columns[
									sReplaceCode].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
							}
						}
						else
						{
							SetControlValue(trigControl, iCareUtilities.RowToValStr(drTrigResult, "PARMS"));
						}
					}
				}
				if (drTrigResult.Table.Columns.Contains("CLEAR_FIELDS"))
				{
					if (iCareUtilities.RowToValStr(drTrigResult, "CLEAR_FIELDS") != String.Empty)
					{
						ClearFields(iCareUtilities.RowToValStr(drTrigResult, "CLEAR_FIELDS"));
					}
				}
				// "Y" enables the control and fills in its definition's DEFAULT only when the
				// control is currently empty. Any other non-empty flag disables it, clearing the
				// value unless CLEAR_FLAG exists and is not "Y"; group boxes are never cleared,
				// and any error mark is removed.
				if (drTrigResult.Table.Columns.Contains("ABLE_FLAG"))
				{
					if (iCareUtilities.RowToValStr(drTrigResult, "ABLE_FLAG") != String.Empty)
					{
						if (iCareUtilities.RowToValStr(drTrigResult, "ABLE_FLAG") == "Y")
						{
							trigControl.Enabled = true;
							if (iCareUtilities.RowToValStr(((DataRow) trigControl.Tag), "DEFAULT") != "")
							{
								if (GetControlValue(trigControl) == "")
								{
									SetControlValue(trigControl,
										iCareUtilities.RowToValStr(((DataRow) trigControl.Tag), "DEFAULT"));
								}
							}
						}
						else
						{
							if (!drTrigResult.Table.Columns.Contains("CLEAR_FLAG"))
							{
								if (trigControl.GetType() != typeof (DBUltraExpandableGroupBox))
								{
									ClearControlValue(trigControl);
								}
							}
							else
							{
								if (iCareUtilities.RowToValStr(drTrigResult, "CLEAR_FLAG") == "Y")
								{
									if (trigControl.GetType() != typeof (DBUltraExpandableGroupBox))
									{
										ClearControlValue(trigControl);
									}
								}

							}
							errorProvider1.SetError(trigControl, null);
							trigControl.Enabled = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each piece after a '{' that also contains a '}' yields a token name, e.g.
		/// "GET^{DFN}^{TODAY}" yields DFN and TODAY. String.Replace substitutes every occurrence.
		/// Unknown names without a matching control, and patient tokens when Patient is null, stay
		/// in the text unchanged.
		/// </summary>
		public string ReplaceTokenValues(String strSource)
		{
			String strResult = strSource;
			foreach (String d in strSource.Split(new[] {'{'}))
			{
				String[] s = d.Split(new[] {'}'});
				if (s.Length >= 2)
				{
					switch (s[0])
					{
						case "DFN":
						case "PATDFN":
							if (Patient != null)
								strResult = strResult.Replace("{" + s[0] + "}", Patient.DFN.ToString());
							break;
						case "SX":
							if (Patient != null)
								strResult = strResult.Replace("{" + s[0] + "}", Patient.Gender);
							break;
						case "DUZ":
							strResult = strResult.Replace("{" + s[0] + "}", iCareDocumentManager.Current.RemoteSession.User.Duz);
							break;
						case "DUZ(2)":
							strResult = strResult.Replace("{" + s[0] + "}",
								iCareDocumentManager.Current.Framework.LocalSession.User.Division.Ien.ToString());
							break;
						// TODAY and DT/NOW use the same GetServerDateNoon value, differing only in
						// display format.
						case "TODAY":
							strResult = strResult.Replace("{" + s[0] + "}",
								iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateDispFormat()));
							break;
						case "DT":
						case "NOW":
							strResult = strResult.Replace("{" + s[0] + "}",
								iCareUtilities.GetServerDateNoon().ToString(iCareUtilities.DateTimeDispFormat()));
							break;
						case "USERNAME":
							strResult = strResult.Replace("{" + s[0] + "}", iCareDocumentManager.Current.RemoteSession.User.Name);
							break;
						// DUZUSER joins the user's DUZ and name with char 28, the item separator
						// that trigger results also use.
						case "DUZUSER":
							strResult = strResult.Replace("{" + s[0] + "}",
								iCareDocumentManager.Current.RemoteSession.User.Duz + Convert.ToChar(28) +
									iCareDocumentManager.Current.RemoteSession.User.Name);
							break;
						default:
							// Any other token is the name of a field control; an empty field
							// throws, naming the field by its DISPLAY_COLUMN, so no query is sent
							// with a missing value.
							if (tblpGenEditPanel.Controls.ContainsKey(s[0]))
							{
								string strControlValue = GetControlValue(tblpGenEditPanel.Controls[s[0]]);
								if (string.IsNullOrEmpty(strControlValue))
									throw new ArgumentException("Please enter a value for " +
																iCareUtilities.RowToValStr((DataRow) tblpGenEditPanel.Controls[s[0]].Tag,
																	"DISPLAY_COLUMN"));
								strResult = strResult.Replace("{" + s[0] + "}", strControlValue);
							}
							break;
					}
				}
			}
			return strResult;
		}

	}
}
