/*
 * Hosts a generic record-editing control: a split container holds an edit group box and a grid
 * inside a pending group box, and the edit area uses either the table layout panel or a
 * caller-supplied layout control. The constructors set painting styles, build the designer
 * components, and store the document manager and edit mode. GetControl finds an editor by name in
 * whichever layout is searched. GetControlValue reads that editor's value as a string, guided by
 * the definition row stored in its Tag. GetTriggerTable joins such values into a caret-delimited
 * RPC string and runs it through the current document manager, while DisplayLinkDetail turns a
 * link string into a report RPC and shows the returned text in a dialog.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Controls;
using System.ComponentModel;

namespace GalvoZa.iCare
{
  public partial class DGenEdit : UserControl
  {
    private DMsgBox dmb;
    private bool m_bAddDuringSession;
    private IContainer components;
    private UltraToolbarsManager utbmGenEdit;
    private Panel pnlPCCData;
    private ultraGridToolbar ugdtGenEdit;
    private UltraGrid ugdGenEdit;
    private SplitContainer scGenEdit;
    private UltraToolbarsManager utbmMain;
    private UltraToolbarsDockArea _DPCCEdit_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _DPCCEdit_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _DPCCEdit_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea _DPCCEdit_Toolbars_Dock_Area_Bottom;
    private ToolTip ttGenEdit;
    private HelpProvider helpProvider1;
    private ImageList imageList1;
    private ErrorProvider infoProvider1;
    public ErrorProvider errorProvider1;
    private UltraGroupBox ugbPending;
    private Panel pnlPending;
    private UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea _pnlPending_Toolbars_Dock_Area_Bottom;
    private UltraGroupBox ugbEdit;
    private Panel pnlSpacer;
    private DBLayoutPanel tblpGenEditPanel;
    private Panel pnlButtons;
    private UltraButton ubtnApplyAndAdd;
    private UltraButton ubtnApply;
    private Label lblBlank2;
    private Label lblBlank1;
    private Label label1;
    private Label label2;
    public BindingSource bsGenEdit;
    private UltraButton ubtnCancel;
    /// <summary>
    /// Backs FormDataTableOld, which keeps its table here under the name FormData; it is
    /// independent of the FormDataTable auto-property.
    /// </summary>
    private DataSet m_dsGenEdit = new DataSet();

    /// <summary>
    /// Without a document manager, DocManager stays null and the edit mode defaults to
    /// SingleRecordAddEdit.
    /// </summary>
    public DGenEdit()
    {
      // Enables double-buffered, user-drawn painting of this control to reduce flicker while the
      // editor redraws.
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      this.InitializeComponent();
      this.FormEditMode = FormEditModes.SingleRecordAddEdit;
    }

    public DGenEdit(iCareDocumentManager docMgr, FormEditModes enumFormEditMode)
    {
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      this.InitializeComponent();
      this.DocManager = docMgr;
      this.FormEditMode = enumFormEditMode;
    }

    public DGenEdit(iCareDocumentManager docMgr, FormEditModes enumFormEditMode, int iNumberOfColumns)
    {
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      this.InitializeComponent();
      this.DocManager = docMgr;
      this.FormEditMode = enumFormEditMode;
      this.NumberOfColumns = iNumberOfColumns;
    }

    /// <summary>
    /// The supplied control is placed inside pnlSpacer and the table layout panel is hidden, but
    /// the LayoutControl property is not assigned here, so GetControl still searches the table
    /// layout panel unless a caller also sets LayoutControl.
    /// </summary>
    public DGenEdit(iCareDocumentManager docMgr, FormEditModes enumFormEditMode, UserControl LayoutControl)
    {
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      this.InitializeComponent();
      this.DocManager = docMgr;
      this.FormEditMode = enumFormEditMode;
      // The name lookups return null if ugbEdit or pnlSpacer is renamed or moved out of Panel1,
      // and the chained Controls access then throws NullReferenceException.
      this.SplitContainer.Panel1.Controls["ugbEdit"].Controls["pnlSpacer"].Controls.Add(LayoutControl);
      this.TableLayoutPanel.Visible = false;
    }

    public iCareDocumentManager DocManager
    {
      get;
      set;
    }

    public UltraGroupBox EditGroupBox
    {
      get
      {
        return this.ugbEdit;
      }
    }

    public ExternalRPCText ExternalRPCText
    {
      get;
      set;
    }

    public DataTable FormDataTable
    {
      get;
      set;
    }

    /// <summary>
    /// Get returns null until a set has added the FormData table.
    /// </summary>
    public DataTable FormDataTableOld
    {
      get
      {
        if (this.m_dsGenEdit.Tables.IndexOf("FormData") != -1)
        {
          return this.m_dsGenEdit.Tables["FormData"];
        }
        return null;
      }
      set
      {
        if (this.m_dsGenEdit.Tables.IndexOf("FormData") != -1)
        {
          // A non-null table is renamed FormData and swapped in. If it already belongs to another
          // DataSet, Tables.Add throws.
          if (value != null)
          {
            // The old table must be removed first, because a DataSet rejects a second table with
            // the same name.
            this.m_dsGenEdit.Tables.Remove("FormData");
            value.TableName = "FormData";
            this.m_dsGenEdit.Tables.Add(value);
            if (!this.m_dsGenEdit.Tables["FormData"].Columns.Contains("VALIDATED"))
            {
              // VALIDATED and MODIFIED are added as string columns only when absent, so a table
              // passed in twice keeps a single copy of each.
              this.m_dsGenEdit.Tables["FormData"].Columns.Add("VALIDATED");
            }
            if (!this.m_dsGenEdit.Tables["FormData"].Columns.Contains("MODIFIED"))
            {
              this.m_dsGenEdit.Tables["FormData"].Columns.Add("MODIFIED");
            }
          }
          else
          {
            // Setting null leaves a new, empty FormData table with no columns, so the getter then
            // returns that table rather than null.
            this.m_dsGenEdit.Tables.Remove("FormData");
            this.m_dsGenEdit.Tables.Add("FormData");
          }
        }
        else if (value != null)
        {
          value.TableName = "FormData";
          this.m_dsGenEdit.Tables.Add(value);
          if (!this.m_dsGenEdit.Tables["FormData"].Columns.Contains("VALIDATED"))
          {
            this.m_dsGenEdit.Tables["FormData"].Columns.Add("VALIDATED");
          }
          if (!this.m_dsGenEdit.Tables["FormData"].Columns.Contains("MODIFIED"))
          {
            this.m_dsGenEdit.Tables["FormData"].Columns.Add("MODIFIED");
          }
        }
        else
        {
          this.m_dsGenEdit.Tables.Add("FormData");
        }
      }
    }

    public DataTable FormDefTable
    {
      get;
      set;
    }

    public FormEditModes FormEditMode
    {
      get;
      set;
    }

    public bool IsBoundRecordChanging
    {
      get;
      set;
    }

    public bool IsCurrentRecordModified
    {
      get;
      set;
    }

    public DataTable LastSaveResult
    {
      get;
      set;
    }

    public UserControl LayoutControl
    {
      get;
      set;
    }

    public int NumberOfColumns
    {
      get;
      set;
    }

    public Model.PtDocument Patient
    {
      get;
      set;
    }

    public UltraGrid PendingDataGrid
    {
      get
      {
        return this.ugdGenEdit;
      }
    }

    public UltraGroupBox PendingGroupBox
    {
      get
      {
        return this.ugbPending;
      }
    }

    public SplitContainer SplitContainer
    {
      get
      {
        return this.scGenEdit;
      }
    }

    public TableLayoutPanel TableLayoutPanel
    {
      get
      {
        return this.tblpGenEditPanel;
      }
    }

    public ultraGridToolbar UltraGridToolBar
    {
      get
      {
        return this.ugdtGenEdit;
      }
    }

    public UltraToolbarsManager UltraToolbarGenEdit
    {
      get
      {
        return this.utbmGenEdit;
      }
    }

    public UltraToolbarsManager UltraToolbarMain
    {
      get
      {
        return this.utbmMain;
      }
    }

    public string WarningText
    {
      get;
      set;
    }

    /// <summary>
    /// The link data must hold at least two \x1c-separated pieces, the second shaped type:record.
    /// For example, a second piece of L:123 builds "BTPW LAB RESULT DISPLAY^" + strDFN + "^123"
    /// with the title Lab Detail. Too few pieces, or a result table with no rows, raise an
    /// exception that the catch passes to the caller.
    /// </summary>
    public static void DisplayLinkDetail(string strDFN, string strLinkData)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        string[] strLinkParts = strLinkData.Split('\x1c')[1].Split(':');
        string strAppType = strLinkParts[0];
        string strRecordNo = strLinkParts[1];
        string strRPC = string.Empty;
        string strTitle = string.Empty;
        string strReportText = string.Empty;
        DataTable dtbReport = new DataTable();
        switch (strAppType)
        {
          case "R":
            strRPC = "BTPW RAD REPORT DISPLAY^" + strDFN + "^" + strRecordNo;
            strTitle = "Radiology Case Number Detail";
            break;
          case "V":
            strRPC = "BQI GET VISIT RECORD^" + strRecordNo;
            strTitle = "Visit Detail";
            break;
          case "W":
            strRPC = "BTPW WH DISPLAY^" + strRecordNo;
            strTitle = "Women's Health Detail";
            break;
          case "L":
            strRPC = "BTPW LAB RESULT DISPLAY^" + strDFN + "^" + strRecordNo;
            strTitle = "Lab Detail";
            break;
        }
        // Types other than R, V, W and L leave the RPC empty and return without calling the
        // server.
        if (strRPC.Length == 0)
        {
          return;
        }
        dtbReport = iCareDocumentManager.Current.RPMSDataTable(strRPC, "LinkDetail");
        // Only REPORT_TEXT of the first returned row is shown.
        strReportText = iCareUtilities.RowToValStr(dtbReport.Rows[0], "REPORT_TEXT");
        using (DTextView detailForm = new DTextView(strTitle, strReportText, false))
        {
          // The wait cursor is reset before the modal dialog opens.
          Cursor.Current = Cursors.Default;
          detailForm.ShowDialog();
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Returns the first descendant, searched recursively, whose Name matches, or null.
    /// LayoutControl is searched when it is set, otherwise the table layout panel.
    /// </summary>
    public Control GetControl(string strControlName)
    {
      Control foundControl = null;
      if (this.LayoutControl == null)
      {
        Control[] ctlControl = this.TableLayoutPanel.Controls.Find(strControlName, true);
        if (ctlControl.Length != 0)
        {
          foundControl = ctlControl[0];
        }
      }
      else
      {
        Control[] ctlControl = this.LayoutControl.Controls.Find(strControlName, true);
        if (ctlControl.Length != 0)
        {
          foundControl = ctlControl[0];
        }
      }
      return foundControl;
    }

    /// <summary>
    /// ctrl.Tag must hold the control's definition row. ACTION D reads the bound row, L reads the
    /// link label text, and an empty ACTION reads the Label text. Any other ACTION dispatches on a
    /// one-character CODE_TYPE, and unknown or longer code types return an empty string.
    /// </summary>
    public string GetControlValue(Control ctrl)
    {
      DataRow drDefRow = (DataRow)ctrl.Tag;
      string strAction = iCareUtilities.RowToValStr(drDefRow, "ACTION");
      string strCodeType = iCareUtilities.RowToValStr(drDefRow, "CODE_TYPE");
      string strTableName = iCareUtilities.RowToValStr(drDefRow, "TABLE");
      string strValue = string.Empty;
      if (strAction == "D")
      {
        // The current bsGenEdit row must have a column named like the control. Only a value
        // containing \x1c with a non-empty first piece replaces the caption: 'Yes\x1c1' returns
        // Yes, while '\x1c1' or a plain '1' return the label text.
        strValue = iCareUtilities.RowToValStr(((DataRowView)this.bsGenEdit.Current).Row, ctrl.Name);
        string caption = ((Label)ctrl).Text;
        if (strValue.Contains("\x1c"))
        {
          string[] values = strValue.Split('\x1c');
          if (!string.IsNullOrEmpty(values[0]))
          {
            caption = values[0];
          }
        }
        return caption;
      }
      if (strAction == "L")
      {
        return ((UltraFormattedLinkLabel)ctrl).Text;
      }
      if (strAction != string.Empty)
      {
        if (strCodeType != null)
        {
          int intLength = strCodeType.Length;
          if (intLength == 1)
          {
            char chkd = strCodeType[0];
            switch (chkd)
            {
              // These code types have no readable value here and always give an empty string.
              case 'B':
              case 'O':
              case 'U':
              case 'V':
                return string.Empty;
              // The selected value's text is returned, or an empty string when nothing is
              // selected.
              case 'C':
                if (((ComboBox)ctrl).SelectedValue != null)
                {
                  return ((ComboBox)ctrl).SelectedValue.ToString();
                }
                return string.Empty;
              // The display format is chosen by the CODE column: a CODE containing DATETIME uses
              // the date-time format, anything else the date-only format. A null Value gives an
              // empty string.
              case 'D':
              case 'A':
                if (((UltraDateTimeEditor)ctrl).Value != null)
                {
                  if (iCareUtilities.RowToValStr((DataRow)ctrl.Tag, "CODE").Contains("DATETIME"))
                  {
                    return ((UltraDateTimeEditor)ctrl).DateTime.ToString(iCareUtilities.DateTimeDispFormat());
                  }
                  return ((UltraDateTimeEditor)ctrl).DateTime.ToString(iCareUtilities.DateDispFormat());
                }
                return string.Empty;
              // Builds one CODE=values segment per sub-definition row, separating segments with
              // \x1c and values with \x1d, and skipping deleted item rows. For sub-codes A and B
              // over live rows (1,2) and (3,4), the result is A=1\x1d3\x1cB=2\x1d4. strValue is
              // still empty here, because the D branch already returned.
              case 'M':
                {
                  MultipleItemEditor miItem = (MultipleItemEditor)ctrl;
                  DataTable dtItem = (DataTable)miItem.DataSource;
                  foreach (DataRow drSubDefRow in miItem.SubDefDataTable.Rows)
                  {
                    if (strValue.Length > 0)
                    {
                      strValue += "\x1c";
                    }
                    strValue = strValue + iCareUtilities.RowToValStr(drSubDefRow, "CODE") + "=";
                    int idx = 0;
                    foreach (DataRow drItemRow in dtItem.Rows)
                    {
                      if (drItemRow.RowState != DataRowState.Deleted)
                      {
                        if (idx > 0)
                        {
                          strValue += "\x001d";
                        }
                        strValue += iCareUtilities.RowToValStr(drItemRow, iCareUtilities.RowToValStr(drSubDefRow, "CODE"));
                        idx++;
                      }
                    }
                  }
                  return strValue;
                }
              // The value is the raw text box text, passed through without trimming or validation.
              case 'N':
              case 'P':
              case 'W':
              case 'X':
                return ((TextBox)ctrl).Text;
              case 'T':
                {
                  // The check compares exact types, so subclasses of LabelLookup or ComboBox fall
                  // through to an empty string.
                  bool isLabelLookup = ctrl.GetType() == typeof(LabelLookup);
                  if (isLabelLookup)
                  {
                    if (((LabelLookup)ctrl).KeyValue != null)
                    {
                      return ((LabelLookup)ctrl).KeyValue;
                    }
                    return string.Empty;
                  }
                  else
                  {
                    if (!(ctrl.GetType() == typeof(ComboBox)))
                    {
                      return string.Empty;
                    }
                    if (((ComboBox)ctrl).SelectedValue == null)
                    {
                      return string.Empty;
                    }
                    if (((ComboBox)ctrl).SelectedValue.ToString() != null)
                    {
                      return ((ComboBox)ctrl).SelectedValue.ToString();
                    }
                    return string.Empty;
                  }
                }
            }
          }
        }
        return string.Empty;
      }
      return ((Label)ctrl).Text;
    }

    public DataTable GetTriggerTable(DataRow drDefRow)
    {
      return this.GetTriggerTable(drDefRow, null);
    }

    /// <summary>
    /// Only definition rows with TRIGGER set to Y produce a call; every other row returns null. The
    /// RPC string starts with TRIG_RPC and appends one ^-prefixed piece per ;-separated TRIG_CODES
    /// entry. For example, '{7};DOB*' gives TRIG_RPC^7^ followed by the DOB value, which may be
    /// empty.
    /// </summary>
    public DataTable GetTriggerTable(DataRow drDefRow, DGenEditForm dgfParent)
    {
      if (iCareUtilities.RowToValStr(drDefRow, "TRIGGER") == "Y")
      {
        StringBuilder sbPcsArg = new StringBuilder(iCareUtilities.RowToValStr(drDefRow, "TRIG_RPC"));
        string[] arrTriggerCodes = iCareUtilities.RowToValStr(drDefRow, "TRIG_CODES").Split(';');
        int intArgCount = 0;
        foreach (string strTriggerCode in arrTriggerCodes)
        {
          // The asterisk is stripped from the name used for lookup, but it is remembered as the
          // flag that allows an empty value.
          string strControl = strTriggerCode.Replace("*", string.Empty);
          bool blnOptionalPiece = strTriggerCode.Contains("*");
          sbPcsArg.Append("^");
          // A brace anywhere marks the entry as literal text. All braces are removed, so {ABC}
          // appends ABC.
          if (strControl.Contains("{"))
          {
            string strPlainText = strControl.Replace("{", "");
            strPlainText = strPlainText.Replace("}", "");
            sbPcsArg.Append(strPlainText);
            intArgCount++;
          }
          else
          {
            Control ctlControl = this.GetControl(strControl);
            if (ctlControl != null)
            {
              string strControlValue = this.GetControlValue(ctlControl);
              // A required piece that reads empty abandons the whole call and returns null,
              // without contacting the server.
              if ((string.IsNullOrEmpty(strControlValue)) & !blnOptionalPiece)
              {
                return null;
              }
              sbPcsArg.Append(strControlValue);
              intArgCount++;
            }
            else
            {
              // With no matching control, a same-named column of the current bsGenEdit row is
              // appended as-is. The empty-value check is not applied to this source.
              DataRow drCurrentRow = ((DataRowView)this.bsGenEdit.Current).Row;
              if (drCurrentRow.Table.Columns.IndexOf(strControl) != -1)
              {
                sbPcsArg.Append(iCareUtilities.RowToValStr(drCurrentRow, strControl));
                intArgCount++;
              }
              else if (dgfParent != null)
              {
                // If the parent form lacks the control, the call is abandoned.
                ctlControl = dgfParent.GenEditControl.GetControl(strControl);
                if (ctlControl == null)
                {
                  return null;
                }
                // The parent's control value follows the same rule: empty is allowed only for
                // asterisk-marked entries.
                string strControlValue = dgfParent.GenEditControl.GetControlValue(ctlControl);
                if ((string.IsNullOrEmpty(strControlValue)) & !blnOptionalPiece)
                {
                  return null;
                }
                sbPcsArg.Append(strControlValue);
                intArgCount++;
              }
              else
              {
                // A code that matches no control, no column, and has no parent form to search
                // returns null.
                return null;
              }
            }
          }
        }
        // Runs through iCareDocumentManager.Current rather than the DocManager property, and
        // returns the rows as a table named TriggerResults.
        return iCareDocumentManager.Current.RPMSDataTable(sbPcsArg.ToString(), "TriggerResults");
      }
      return null;
    }
  }
}
