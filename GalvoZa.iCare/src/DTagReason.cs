/*
 * Collects a diagnostic tag, a new status, a reason and a comment for one or more patient rows,
 * and sends each patient's change to RPMS as a caret-delimited RPC string. A constructor sets the
 * mode properties (adding or updating, one patient or many) and then calls InitializeForm, which
 * builds named controls into dblpTagInput. Changing the status combo rebuilds the reason radio
 * buttons through RefreshReasons. OK runs SaveToRPMS, which reads those controls back by name,
 * checks the comment rules, and then locks, validates and updates each patient in turn. The
 * history button and the toolbar's History tool open DTagHistory for a single patient.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Shared;

namespace GalvoZa.iCare
{
  public class DTagReason : System.Windows.Forms.Form
  {
    /// <summary>
    /// Owns dblpTagInput and utbmTagReason, which are created with it in InitializeComponent;
    /// Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraButton ubtnOK;
    private Infragistics.Win.Misc.UltraButton ubtnCancel;
    private Infragistics.Win.Misc.UltraGroupBox ugbInputForm;
    private System.Windows.Forms.Panel pnlInputForm;
    /// <summary>
    /// Two-column table that InitializeForm fills with label/value pairs; the other methods find
    /// its child controls by the names given here, such as "cboNewStatus", "dblpReasons" and
    /// "rtbOther".
    /// </summary>
    private DBLayoutPanel dblpTagInput;
    private Infragistics.Win.Misc.UltraButton ubtnHistory;
    private System.Windows.Forms.Label lblSpacer;
    /// <summary>
    /// Its "History" tool is handled in utbmTagReason_ToolClick, which does the same thing as the
    /// View Tag Activity button.
    /// </summary>
    private UltraToolbarsManager utbmTagReason;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTagReason_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTagReason_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTagReason_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTagReason_Toolbars_Dock_Area_Bottom;
    
    /// <summary>
    /// Constructor (add Tag from desktop tagging tab)
    /// </summary>
    public DTagReason(System.Data.DataTable dtPatients)
    {
      InitializeComponent();
      AddingTag = true;
      Patients = dtPatients;
      DxTagIEN = string.Empty;
      DxTagName = string.Empty;
      // Adding always starts from code "A"; SaveToRPMS compares this value with the chosen status
      // to decide whether to validate.
      InitialNewStatusCode = "A";

      // OnePatient is set only when there is exactly one row, and it selects the interactive
      // single-patient paths in InitializeForm and SaveToRPMS.
      if (dtPatients.Rows.Count == 1)
      {
        OnePatient = true;
      }
      // An empty current status makes the status filter in InitializeForm keep only code "A",
      // because AddingTag is true.
      InitializeForm(string.Empty, string.Empty);
    }

    /// <summary>
    /// Constructor (called from inside of the patient banner - add a tag)
    /// </summary>
    public DTagReason(System.Data.DataTable dtPatients, string DxTagIEN, string NewStatusCode)
    {
      InitializeComponent();
      AddingTag = true;
      Patients = dtPatients;
      this.DxTagIEN = DxTagIEN;
      DxTagName = string.Empty;
      // InitializeForm still forces the preselected status to "A" while adding, so NewStatusCode
      // here mainly ends up in InitialNewStatusCode.
      InitialNewStatusCode = NewStatusCode;

      if (dtPatients.Rows.Count == 1)
      {
        OnePatient = true;
      }
      InitializeForm(NewStatusCode, string.Empty);
    }

    /// <summary>
    /// Constructor (called from both the desktop or inside of the patient banner)
    /// </summary>
    public DTagReason(System.Data.DataTable dtPatients, string DxTagIEN, string NewStatusCode, string CurrentStatusCode)
    {
      InitializeComponent();
      // Works on a copy of the caller's rows. AddingTag is never set here, so it keeps its default
      // of false and the form runs its update paths.
      Patients = dtPatients.Copy();
      this.DxTagIEN = DxTagIEN;
      DxTagName = string.Empty;
      InitialNewStatusCode = NewStatusCode;

      if (dtPatients.Rows.Count == 1)
      {
        OnePatient = true;
      }
      // Passing the current status lets InitializeForm show it (for one patient) and remove or
      // restrict the status choices.
      InitializeForm(NewStatusCode, CurrentStatusCode);
    }

    /// <summary>
    /// Chooses between add and update in the title, the tag input, the status filter, patient
    /// locking and the comment rule.
    /// </summary>
    public bool AddingTag { get; set; }

    /// <summary>
    /// When adding from the combo box, this is empty until SaveToRPMS copies the chosen IEN into
    /// it.
    /// </summary>
    public string DxTagIEN { get; set; }

    /// <summary>
    /// Appears in the lock request and in the multi-patient failure headers. When the tag arrives
    /// by IEN, it holds the label text, which may be "{Unknown}".
    /// </summary>
    public string DxTagName { get; set; }

    /// <summary>
    /// In update mode, validation is skipped when the chosen status equals this value.
    /// </summary>
    public string InitialNewStatusCode { get; set; }

    public bool OnePatient { get; set; }

    /// <summary>
    /// Each row must provide DFN and PATIENT_NAME. For the multi-patient list, column 0 is the
    /// value and column 1 is the displayed text.
    /// </summary>
    public System.Data.DataTable Patients { get; set; }

    /// <summary>
    /// Controls are added in order and the table layout flows them left to right, so every label
    /// must be followed by its value control to keep labels in column 0.
    /// </summary>
    public void InitializeForm(string strNewStatusCode, string strCurrentStatusCode)
    {
      System.Windows.Forms.Label label;
      System.Windows.Forms.ComboBox comboBox;
      System.Windows.Forms.RichTextBox richTextBox;
      System.Windows.Forms.ListBox listBox;

      // dtDxCats is searched by key below and copied before any row is removed. dtStatuses is
      // copied before its FLAG values change, so the global rows stay as they were.
      System.Data.DataTable dtDxCats = iCareUtilities.RPMSGetGlobalTable("DxCats", false);
      System.Data.DataTable dtStatuses = iCareUtilities.RPMSGetGlobalTable("TagStatuses", false);

      // Suspending layout lets all the additions below be laid out once, at ResumeLayout.
      dblpTagInput.SuspendLayout();

      if (AddingTag)
      {
        Text = "Add Diagnostic Tag";
      }
      else
      {
        Text = "Update Diagnostic Tag";
      }

      if (OnePatient)
      {
        string patientName = iCareUtilities.RowToValStr(Patients.Rows[0], "PATIENT_NAME");
        // A blank name adds no patient rows at all, not even the caption.
        if (patientName.Length > 0)
        {
          label = CreateLabel("PatientName", "Patient Name:", true, true);
          dblpTagInput.Controls.Add(label);
          label = CreateLabel("PatientNameData", patientName, true, false);
          dblpTagInput.Controls.Add(label);
        }
      }
      else 
      {
        label = CreateLabel("PatientName", "Patient Names:", false, true);
        dblpTagInput.Controls.Add(label);
        // A list lets History pick one patient when several rows are tagged at once.
        listBox = CreateListBox("PatientNameData", Patients, false, false);
        dblpTagInput.Controls.Add(listBox);
      }

      label = CreateLabel("DxTag", "Diagnostic Tag:", true, true);
      dblpTagInput.Controls.Add(label);
      if (AddingTag)
      {
        // An empty IEN means the user chooses the tag. An IEN that is already known is only
        // displayed as a label, which SaveToRPMS detects by name.
        if (DxTagIEN.Length == 0)
        {
          comboBox = new ComboBox();
          comboBox.Name = "cboDxTag";
          System.Data.DataTable dtCats = dtDxCats.Copy();

          if (OnePatient)
          {
            // Asks RPMS for this patient's existing categories, so categories already in status
            // "A" or "P" can be dropped from the choices.
            string rpcCall = "BQI PAT DX CAT^" + iCareUtilities.RowToValStr(Patients.Rows[0], "DFN");
            System.Data.DataTable dtPatCats = iCareDocumentManager.Current.RPMSDataTable(rpcCall, "PatDxCats");
            foreach (System.Data.DataRow dr in dtPatCats.Rows)
            {
              string strCatIEN = iCareUtilities.RowToValStr(dr, "DIAG_CAT_IEN");
              foreach (System.Data.DataRow drCat in dtCats.Rows)
              {
                if (iCareUtilities.RowToValStr(drCat, "IEN") == strCatIEN)
                {
                  string strStatus = iCareUtilities.RowToValStr(dr, "STATUS");
                  if ((strStatus == "A") || (strStatus == "P"))
                  {
                    // The break right after Remove stops iterating dtCats.Rows once the collection
                    // has changed; without it the enumeration would continue over a modified
                    // collection.
                    dtCats.Rows.Remove(drCat);
                    break;
                  }
                }
              }
            }
          }

          dtCats.DefaultView.Sort = "Column1";

          comboBox.DisplayMember = "Column1";
          comboBox.ValueMember = "IEN";
          comboBox.DataSource = dtCats.DefaultView;
          // Runs after DataSource is set, because it measures the bound items.
          setWidthForDropDown(comboBox);
          dblpTagInput.Controls.Add(comboBox);
        }
        else
        {
          string strDxTagName = "{Unknown}";

          // see if this Id is in our global list of DxCats - that is the only way we can get back the name
          System.Data.DataRow dr = dtDxCats.Rows.Find(DxTagIEN);
          if (dr != null)
          {
            strDxTagName = iCareUtilities.RowToValStr(dr, "Column1");
          }

          label = CreateLabel("DxTagData", strDxTagName, true, false);
          dblpTagInput.Controls.Add(label);
        }
      }
      else 
      {
        // see if this Id is in our global list of DxCats - that is the only way we can get back the name
        string strDxTagName = "{Unknown}";
        System.Data.DataRow dr = dtDxCats.Rows.Find(DxTagIEN);
        if (dr != null)
        {
          strDxTagName = iCareUtilities.RowToValStr(dr, "Column1");
        }
        label = CreateLabel("DxTagData", strDxTagName, true, false);
        dblpTagInput.Controls.Add(label);
      }

      // The current status is shown only when updating a single patient, by looking up the CODE in
      // dtStatuses; an unmatched code shows "{Unknown}".
      if (!AddingTag && OnePatient)
      {
        label = CreateLabel("CurrentStatus", "Current Status:", true, true);
        dblpTagInput.Controls.Add(label);
        string strCurrentStatus = "{Unknown}";
        foreach (System.Data.DataRow dr in dtStatuses.Rows)
        {
          if (iCareUtilities.RowToValStr(dr, "CODE") == strCurrentStatusCode)
          {
            strCurrentStatus = iCareUtilities.RowToValStr(dr, "Column1");
            break;
          }
        }
        label = CreateLabel("CurrentStatusData", strCurrentStatus, true, false);
        dblpTagInput.Controls.Add(label);
      }

      label = CreateLabel("NewStatus", "New Status:", true, true);
      dblpTagInput.Controls.Add(label);
      comboBox = new ComboBox();
      comboBox.Name = "cboNewStatus";

      System.Data.DataTable dtStatusesModified = dtStatuses.Copy();

      // Marks statuses to hide by setting FLAG to "N". One patient with a current code hides only
      // that code; for example, if A, P and N are all flagged "Y" and the current code is P, the
      // list offers A and N. Several patients with a current code, or adding with none, leave only
      // "A". Updating with no current code hides nothing.
      foreach (System.Data.DataRow dr in dtStatusesModified.Rows)
      {
        if (strCurrentStatusCode.Length > 0)
        {
          if (OnePatient)
          {
            if (iCareUtilities.RowToValStr(dr, "CODE") == strCurrentStatusCode)
            {
              dr["FLAG"] = "N";
              break; // we found just the one status, and used it properly above, so be done
            }
          }
          else
          {
            if (iCareUtilities.RowToValStr(dr, "CODE") != "A")
            {
              dr["FLAG"] = "N";
            }
          }
        }
        else 
        {
          if (AddingTag)
          {
            if (iCareUtilities.RowToValStr(dr, "CODE") != "A")
            {
              dr["FLAG"] = "N";
            }
          }
        }
      }

      // Only rows whose FLAG is exactly 'Y' survive, so rows the server already flagged otherwise
      // are hidden as well.
      dtStatusesModified.DefaultView.RowFilter = "FLAG = 'Y'";
      dtStatusesModified.DefaultView.Sort = "Column1";

      comboBox.DisplayMember = "Column1";
      comboBox.ValueMember = "CODE";

      dblpTagInput.Controls.Add(comboBox);
      // ToTable snapshots just the visible rows in Column1 order, and the combo binds to that
      // table. Its items are DataRowView objects, which the loop below and SaveToRPMS both rely
      // on.
      System.Data.DataTable dtStatusFiltered = dtStatusesModified.DefaultView.ToTable();

      ComboBox cboNewStatus = (ComboBox)dblpTagInput.Controls["cboNewStatus"];
      cboNewStatus.DataSource = dtStatusFiltered;

      if (AddingTag)
      {
        // While adding, the preselected status is always "A", whatever code the caller passed.
        strNewStatusCode = "A";
      }

      // Selects the item whose CODE matches. If none matches, the selection made by the binding is
      // left as it is.
      for (int i = 0; i < cboNewStatus.Items.Count; i++)
      {
        if (((System.Data.DataRowView)cboNewStatus.Items[i])["CODE"].ToString() == strNewStatusCode)
        {
          cboNewStatus.SelectedIndex = i;
          break;
        }
      }

      label = CreateLabel("Reason", "Status Change Reason:", false, true);
      dblpTagInput.Controls.Add(label);
      DBLayoutPanel dblpReasons = new DBLayoutPanel();
      dblpReasons.Name = "dblpReasons";
      dblpReasons.AutoSize = true;
      dblpReasons.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
      // The reason radios are built for strNewStatusCode before the panel is added.
      RefreshReasons(dblpReasons, strNewStatusCode);
      dblpTagInput.Controls.Add(dblpReasons);
      label = CreateLabel("Other", "Status Comment:", false, true);
      dblpTagInput.Controls.Add(label);
      richTextBox = new RichTextBox();
      richTextBox.Name = "rtbOther";
      richTextBox.Width = 300;
      richTextBox.Height = 100;
      dblpTagInput.Controls.Add(richTextBox);
      // The handler is attached only after the preselection, so setting SelectedIndex above does
      // not rebuild the reasons a second time.
      cboNewStatus.SelectedIndexChanged += new System.EventHandler(this.OnNewStatusComboBox_SelectedIndexChanged);

      dblpTagInput.ResumeLayout();
    }

    /// <summary>
    /// The "lbl" prefix matters: SaveToRPMS looks up "lblDxTagData" by that name.
    /// </summary>
    private Label CreateLabel(string strName, string strLabel, bool bAnchorLeft, bool bBold)
    {
      Label label = new Label();
      label.Name = "lbl" + strName;
      label.AutoSize = true;
      label.Height = 20;
      label.Text = strLabel;
      if (bAnchorLeft)
      {
        label.Anchor = AnchorStyles.Left;
      }
      label.BackColor = Color.Transparent;
      if (bBold)
      {
        label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      }
      return label;
    }

    /// <summary>
    /// The "lst" prefix produces "lstPatientNameData", the name both history handlers search for.
    /// Single selection lets them require exactly one chosen patient.
    /// </summary>
    private System.Windows.Forms.ListBox CreateListBox(string strName, System.Data.DataTable dtItems, bool bAnchorLeft, bool bBold)
    {
      System.Windows.Forms.ListBox lb = new System.Windows.Forms.ListBox();
      lb.Name = "lst" + strName;
      if (dtItems.Rows.Count == 1)
      {
        lb.AutoSize = true;
      }
      else
      {
        lb.Size = new System.Drawing.Size(300, 50);
      }
      lb.DataSource = dtItems;
      lb.ValueMember = dtItems.Columns[0].ToString();
      lb.DisplayMember = dtItems.Columns[1].ToString();
      lb.SelectionMode = SelectionMode.One;
      return lb;
    }

    /// <summary>
    /// The Tag holds the reason IEN, which SaveToRPMS reads back from the checked button.
    /// </summary>
    private RadioButton CreateRadioButton(string strName, string strText, string strTag, bool bAnchorLeft, bool bBold)
    {
      RadioButton radioButton;
      radioButton = new RadioButton();
      radioButton.Name = strName;
      radioButton.Text = strText;
      radioButton.Tag = strTag;
      radioButton.AutoSize = true;
      radioButton.Anchor = AnchorStyles.Left;
      return radioButton;
    }

    private void OnNewStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        System.Windows.Forms.ComboBox cbo = (System.Windows.Forms.ComboBox)sender;
        // A cleared selection returns here and leaves the current reasons in place.
        System.Data.DataRowView dRowView = (System.Data.DataRowView)cbo.SelectedItem;
        if (dRowView == null)
        {
          return;
        }
        RefreshReasons((DBLayoutPanel)dblpTagInput.Controls["dblpReasons"], iCareUtilities.RowToValStr(dRowView.Row, "CODE"));
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Replaces all radio buttons in dblpControl with the reasons for one status code, taken from
    /// the flagged TagComments rows in DISPLAY_ORDER.
    /// </summary>
    private void RefreshReasons(DBLayoutPanel dblpControl, string strNewStatusCode)
    {
      dblpControl.SuspendLayout();
      dblpControl.Controls.Clear();

      RadioButton radioButton;
      int i = 0;
      string strStatus;
      string strAssocStatus;
      string strIEN;
      System.Data.DataTable dtReasons = iCareUtilities.RPMSGetGlobalTable("TagComments", false);

      dtReasons.DefaultView.RowFilter = "FLAG = 'Y'";
      dtReasons.DefaultView.Sort = "DISPLAY_ORDER";
      foreach (System.Data.DataRowView drv in dtReasons.DefaultView)
      {
        System.Data.DataRow dr = drv.Row;
        strAssocStatus = iCareUtilities.RowToValStr(dr, "ASSOC_STATUS");
        // Both strings are wrapped in commas so only whole codes match. For example, "P,N" becomes
        // ",P,N,", which contains ",N," for code N but would not match a code like "NA".
        strAssocStatus = "," + strAssocStatus + ",";
        if (strAssocStatus.Contains("," + strNewStatusCode + ","))
        {
          strStatus = iCareUtilities.RowToValStr(dr, "Column1");
          strIEN = iCareUtilities.RowToValStr(dr, "IEN");
          radioButton = CreateRadioButton("radItem" + i.ToString(), strStatus, strIEN, true, false);
          dblpControl.Controls.Add(radioButton);
          i++;
          // The first matching reason is checked by default. If no reason matches, the panel stays
          // empty and SaveToRPMS sends an empty reason IEN.
          if (i == 1)
          {
            radioButton.Checked = true;
          }
        }
      }

      dblpControl.ResumeLayout();
    }

    private void setWidthForDropDown(System.Windows.Forms.ComboBox cboSizeCheck)
    {
      // Only IList sources can be measured; the DataView bound to cboDxTag qualifies.
      if (!(cboSizeCheck.DataSource is System.Collections.IList)) return;
      using (Graphics g = cboSizeCheck.CreateGraphics())
      {
        int iMaxWidth = 0;
        System.Collections.IList items = (cboSizeCheck.DataSource as System.Collections.IList);
        for (int i = 0, len = items.Count; i < len; i++)
        {
          iMaxWidth = Math.Max(iMaxWidth, (int)g.MeasureString(cboSizeCheck.GetItemText(items[i]), cboSizeCheck.Font).Width);
        }
        // The 20 pixels pad the widest text. The width is then capped at the room between the
        // form's client origin and the right edge of the primary screen. For example, with a
        // 1920-pixel working area, an origin at x=1500 and a widest item of 500, the 520 is cut to
        // 420.
        iMaxWidth += 20;
        int iMaximumDropDownWidth = this.PointToScreen(new Point(0, this.Left)).X;
        if (iMaxWidth > (Screen.PrimaryScreen.WorkingArea.Width - iMaximumDropDownWidth))
          iMaxWidth = Screen.PrimaryScreen.WorkingArea.Width - iMaximumDropDownWidth;

        // The drop-down is never narrower than the combo box itself.
        cboSizeCheck.DropDownWidth = Math.Max(iMaxWidth, cboSizeCheck.Width);
      }
    }

    /// <summary>
    /// Save to RPMS
    /// </summary>
    private bool SaveToRPMS()
    {
      // Becomes true as soon as any one patient's update returns RESULT "1". With several
      // patients, partial success therefore still closes the dialog.
      bool bResult = false;
      string rpcCall = "BQI UPDATE DX CAT";
      string rpcResults;
      System.Data.DataRowView dRowView;
      string strValidateResults;
      string strPatientsFailedToLock = string.Empty;
      string strPatientsFailedToUpdate = string.Empty;
      string strPatientsFailedToValidate = string.Empty;
      string strDFN;
      string strPatientName;
      string strNewStatusCode;
      if (AddingTag)
      {
        ComboBox cboDxTag;
        Label lblDxTagName;
        // A chosen tag supplies both IEN and name. A tag passed in by IEN keeps that IEN and takes
        // only the name from the label.
        if (dblpTagInput.Controls.ContainsKey("cboDxTag"))
        {
          cboDxTag = (ComboBox)dblpTagInput.Controls["cboDxTag"];
          dRowView = (System.Data.DataRowView)cboDxTag.SelectedItem;
          if (dRowView == null)
          {
            MessageBox.Show("Diagnostic tag missing - unable to add the tag");
            return bResult;
          }
          DxTagIEN = iCareUtilities.RowToValStr(dRowView.Row, "IEN");
          DxTagName = iCareUtilities.RowToValStr(dRowView.Row, "Column1");
        }
        else if (dblpTagInput.Controls.ContainsKey("lblDxTagData")) 
        {
          lblDxTagName = (Label)dblpTagInput.Controls["lblDxTagData"];
          DxTagName = lblDxTagName.Text;
        }
      }

      ComboBox cboNewStatus = (ComboBox)dblpTagInput.Controls["cboNewStatus"];
      dRowView = (System.Data.DataRowView)cboNewStatus.SelectedItem;
      if (dRowView == null)
      {
        MessageBox.Show("New status missing - unable to save");
        return bResult;
      }
      strNewStatusCode = iCareUtilities.RowToValStr(dRowView.Row, "CODE");

      DBLayoutPanel dblpReasons = (DBLayoutPanel)dblpTagInput.Controls["dblpReasons"];
      string strReasonIEN = string.Empty;
      bool bOther = false;
      // Only the first checked RadioButton counts. The "Other" reason is recognised by its display
      // text.
      foreach (Control ctl in dblpReasons.Controls)
      {
        if (ctl.GetType() == typeof(RadioButton))
        {
          RadioButton rb = (RadioButton)ctl;
          if (rb.Checked)
          {
            strReasonIEN = Convert.ToString(rb.Tag);
            if (rb.Text == "Other")
            {
              bOther = true;
            }
            break;
          }
        }
      }

      string otherText = string.Empty;
      otherText = ((RichTextBox)dblpTagInput.Controls["rtbOther"]).Text;
      // A comment is required in three cases: when the Other reason is chosen, when the new status
      // is "N" (which the message calls NOT ACCEPTED), and whenever a tag is being added. The
      // first rule that fails stops the save before anything is sent.
      if (bOther && otherText.Trim().Length == 0)
      {
        MessageBox.Show("Comment is missing - unable to save if Other reason is selected");
        return bResult;
      }
      if (strNewStatusCode == "N" && otherText.Trim().Length == 0)
      {
        MessageBox.Show("Comment is missing - unable to save if updating status to NOT ACCEPTED");
        return bResult;
      }
      if (AddingTag && otherText.Trim().Length == 0)
      {
        MessageBox.Show("Comment is missing - unable to save if adding a tag manually");
        return bResult;
      }
      // Patients are processed in row order. A single patient stops at the first failure, with the
      // message already shown. Several patients have their failures collected per stage and are
      // skipped with continue, so later patients are still processed.
      foreach (System.Data.DataRow dr in Patients.Rows)
      {
        strDFN = iCareUtilities.RowToValStr(dr, "DFN");
        strPatientName = iCareUtilities.RowToValStr(dr, "PATIENT_NAME");
        if (AddingTag)
        {
          if (OnePatient)
          {
            // Patients are locked only when adding. A refused lock for one patient ends the loop
            // and leaves bResult false.
            if (!iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK PATIENT BY DX TAG", strDFN, DxTagName, string.Empty))
            {
              break;
            }
          }
          else
          {
            // A non-empty return is taken as a lock failure reason and is added to the list
            // reported after the loop.
            strValidateResults = iCareDocumentManager.Current.LockPatient("BQI LOCK PATIENT BY DX TAG", strDFN, DxTagName, string.Empty);
            if (strValidateResults.Length > 0)
            {
              if (strPatientsFailedToLock.Length == 0)
              {
                strPatientsFailedToLock = "The following patient(s) could not be locked for " + DxTagName + ":\n";
              }
              strPatientsFailedToLock = strPatientsFailedToLock + "\n" + strPatientName + " -- " + strValidateResults;
              continue;
            }
          }
        }

        // Validation runs on every add, but on an update only when the status differs from the one
        // the form started with.
        if (AddingTag || (InitialNewStatusCode != strNewStatusCode))
        {
          if (OnePatient)
          {
            if (!AttemptValidateTagUpdate(strDFN, DxTagIEN, strNewStatusCode))
            {
              break;
            }
          }
          else
          {
            // In the multi-patient path, an "O" handler becomes a failure message without any
            // prompt to override.
            strValidateResults = ValidateTagUpdate(strDFN, DxTagIEN, strNewStatusCode);
            if (strValidateResults.Length > 0)
            {
              if (strPatientsFailedToValidate.Length == 0)
              {
                strPatientsFailedToValidate = "The following patient(s) could not be validated for " + DxTagName + ":\n";
              }
              strPatientsFailedToValidate = strPatientsFailedToValidate + "\n" + strPatientName + " -- " + strValidateResults;
              continue;
            }
          }
        }

        // The fields are DFN, tag IEN, status, two empty fields, reason IEN and comment. For
        // example, DFN 123, IEN 7, status A, reason 4 and comment "x" give "BQI UPDATE DX
        // CAT^123^7^A^^^4^x".
        rpcCall = "BQI UPDATE DX CAT" + "^" + strDFN + "^" + DxTagIEN + "^" + strNewStatusCode;
        rpcCall = rpcCall + "^^^" + strReasonIEN + "^" + otherText;
        System.Data.DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpcCall, "UpdateDxTag");
        // Success needs exactly one result row whose RESULT is "1". Any other row count, or any
        // other value, counts as a failure.
        if (dt.Rows.Count == 1)
        {
          if (iCareUtilities.RowToValStr(dt.Rows[0], "RESULT") == "1")
          {
            bResult = true;
          }
          else
          {
            if (OnePatient)
            {
              MessageBox.Show("Unexpected error when saving to RPMS");
              break;
            }
            else
            {
              if (strPatientsFailedToUpdate.Length == 0)
              {
                strPatientsFailedToUpdate = "The following patient(s) could not be updated for " + DxTagName + ":\n";
              }
              strPatientsFailedToUpdate = strPatientsFailedToUpdate + "\n" + strPatientName + " -- Unexpected error when saving to RPMS";
            }
          }
        }
        else
        {
          if (OnePatient)
          {
            MessageBox.Show("Unexpected error when saving to RPMS");
            break;
          }
          else
          {
            if (strPatientsFailedToUpdate.Length == 0)
            {
              strPatientsFailedToUpdate = "The following patient(s) could not be updated for " + DxTagName + ":\n";
            }
            strPatientsFailedToUpdate = strPatientsFailedToUpdate + "\n" + strPatientName + " -- Unexpected error when saving to RPMS";
          }
        }
      }

      // The collected failures are shown after the loop, one box each for locking, validation and
      // update, in that order.
      if (strPatientsFailedToLock.Length > 0)
      {
        MessageBox.Show(strPatientsFailedToLock); 
      }

      if (strPatientsFailedToValidate.Length > 0)
      {
        MessageBox.Show(strPatientsFailedToValidate); 
      }

      if (strPatientsFailedToUpdate.Length > 0)
      {
        MessageBox.Show(strPatientsFailedToUpdate); 
      }

      return bResult;
    }

    /// <summary>
    /// Cancel button clicked
    /// </summary>
    private void ubtnCancel_Click(object sender, System.EventArgs e)
    {
      //Return cancel
      DialogResult = DialogResult.Cancel;

      //Close the form
      this.Close();
    }

    /// <summary>
    /// OK button clicked
    /// </summary>
    private void ubtnOK_Click(object sender, System.EventArgs e)
    {
      // The dialog stays open when the save fails, so the user can correct the input and try
      // again.
      if (SaveToRPMS())
      {
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    /// <summary>
    /// Returns true only when the first returned row has RESULT 1, or when its handler is "O" and
    /// the user confirms the override with OK. A "W" handler shows its message and returns false,
    /// any other handler returns false silently, and so does an empty result.
    /// </summary>
    private bool AttemptValidateTagUpdate(string strDFN, string strTagIEN, string strNewStatus)
    {
      bool bValid = true;
      string rpcCall = "BQI DX TAG VALIDATION" + "^" + strDFN + "^" + strTagIEN + "^" + strNewStatus;
      System.Data.DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpcCall, "tmp_TagValidation");

      if (dt.Rows.Count > 0)
      {
        System.Data.DataRow dr = dt.Rows[0];
        if (iCareUtilities.RowToValInt(dr, "RESULT") != 1)
        {
          string strHandler = iCareUtilities.RowToValStr(dr, "HANDLER");
          string strMessage = iCareUtilities.RowToValStr(dr, "MSG");
          if (strHandler == "O")
          {
            if (MessageBox.Show(strMessage + "\nDo you wish to proceed and override this status change?", "RPMS iCare", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
              bValid = false;
            }
          }
          else if (strHandler == "W")
          {
            MessageBox.Show(strMessage, "RPMS iCare", MessageBoxButtons.OK);
            bValid = false;
          }
          else
          {
            bValid = false;
          }
        }        
      }
      else
      {
        bValid = false;
      }
      return bValid;
    }

    private void DTagReason_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // If Tag reads "Locked", one close attempt is cancelled and Tag is cleared, so the next
      // close goes through.
      if (this.Tag != null)
      {
        if (this.Tag.ToString() == "Locked")
        {
          this.Tag = "";
          e.Cancel = true;
        }
      }
    }

    private void DTagReason_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // KeyPreview, set in InitializeComponent, is what lets the form see this key before its
      // child controls do.
      if (e.KeyValue == (int)Keys.PrintScreen)
      {
        iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Tag Reason ", "");
      }

    }

    private void ubtnHistory_Click(object sender, System.EventArgs e)
    {
      // An IEN of "0" is sent when no tag is known yet, for example while adding from the combo
      // before saving.
      string strIEN = DxTagIEN.ToString();
      string strDFN = string.Empty;
      string strPatientName = string.Empty;

      if (strIEN.Length == 0)
      {
        strIEN = "0";
      }


      // One row is used directly. Otherwise the user must select exactly one patient in the list,
      // and if the list is not found, the DFN stays empty and nothing opens.
      if (Patients.Rows.Count == 1)
      {
        strDFN = iCareUtilities.RowToValStr(Patients.Rows[0], "DFN");
        strPatientName = iCareUtilities.RowToValStr(Patients.Rows[0], "PATIENT_NAME");
      }
      else
      {
        Control[] controls = dblpTagInput.Controls.Find("lstPatientNameData", true);
        if (controls.Length == 1)
        {
          System.Windows.Forms.ListBox lb = (System.Windows.Forms.ListBox)controls[0];
          if (lb.SelectedItems.Count != 1)
          {
            MessageBox.Show("Please select one patient in the list to view their tag activity.", "RPMS iCare");
            return;
          }
          System.Data.DataRowView selectedItem = (System.Data.DataRowView)lb.SelectedItems[0];
          strDFN = selectedItem["DFN"].ToString();
          strPatientName = selectedItem["PATIENT_NAME"].ToString();
        }
      }

      if (strDFN.Length > 0)
      {
        DTagHistory modifierForm = new DTagHistory(strDFN, strIEN, strPatientName);
        modifierForm.ShowDialog(this);
      }
    }

    /// <summary>
    /// Repeats ubtnHistory_Click's logic for the toolbar's "History" tool. Other tool keys are
    /// ignored.
    /// </summary>
    private void utbmTagReason_ToolClick(object sender, ToolClickEventArgs e)
    {
      if (e.Tool.Key == "History")
      {
        string strIEN = DxTagIEN.ToString();
        string strDFN = string.Empty;
        string strPatientName = string.Empty;

        if (strIEN.Length == 0)
        {
          strIEN = "0";
        }


        if (Patients.Rows.Count == 1)
        {
          strDFN = iCareUtilities.RowToValStr(Patients.Rows[0], "DFN");
          strPatientName = iCareUtilities.RowToValStr(Patients.Rows[0], "PATIENT_NAME");
        }
        else
        {
          Control[] controls = dblpTagInput.Controls.Find("lstPatientNameData", true);
          if (controls.Length == 1)
          {
            System.Windows.Forms.ListBox lb = (System.Windows.Forms.ListBox)controls[0];
            if (lb.SelectedItems.Count != 1)
            {
              MessageBox.Show("Please select one patient in the list to view their tag activity.", "RPMS iCare");
              return;
            }
            System.Data.DataRowView selectedItem = (System.Data.DataRowView)lb.SelectedItems[0];
            strDFN = selectedItem["DFN"].ToString();
            strPatientName = selectedItem["PATIENT_NAME"].ToString();
          }
        }

        if (strDFN.Length > 0)
        {
          DTagHistory modifierForm = new DTagHistory(strDFN, strIEN, strPatientName);
          modifierForm.ShowDialog(this);
        }
      }
    }

    /// <summary>
    /// The non-interactive counterpart of AttemptValidateTagUpdate. It returns an empty string on
    /// success and "HANDLER^MSG" on a failed result. A row count other than exactly one yields
    /// "U^Unexpected error when saving to RPMS".
    /// </summary>
    private string ValidateTagUpdate(string strDFN, string strTagIEN, string strNewStatus)
    {
      string strResults = string.Empty;
      string rpcCall = "BQI DX TAG VALIDATION" + "^" + strDFN + "^" + strTagIEN + "^" + strNewStatus;
      System.Data.DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpcCall, "tmp_TagValidation");

      if (dt.Rows.Count == 1)
      {
        System.Data.DataRow dr = dt.Rows[0];
        if (iCareUtilities.RowToValInt(dr, "RESULT") != 1)
        {
          strResults = iCareUtilities.RowToValStr(dr, "HANDLER") + "^" + iCareUtilities.RowToValStr(dr, "MSG");
        }        
      }
      else
      {
        strResults = "U^Unexpected error when saving to RPMS";
      }
      return strResults;
    }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    /// <summary>
    /// Builds the fixed shell: toolbar dock areas, a group box holding the input panel, the
    /// History, OK and Cancel buttons, and the two-column, sixteen-row dblpTagInput. A spacer label
    /// spanning both columns takes the first row, so the controls InitializeForm adds flow in after
    /// it.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        Infragistics.Win.UltraWinToolbars.UltraToolbar utbTagReason = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbTagReason");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHistory2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("History");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("History");
        this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
        this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
        this.ugbInputForm = new Infragistics.Win.Misc.UltraGroupBox();
        this.pnlInputForm = new System.Windows.Forms.Panel();
        this.dblpTagInput = new GalvoZa.iCare.DBLayoutPanel(this.components);
        this.lblSpacer = new System.Windows.Forms.Label();
        this.ubtnHistory = new Infragistics.Win.Misc.UltraButton();
        this._DTagReason_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this.utbmTagReason = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
        this._DTagReason_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._DTagReason_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._DTagReason_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        ((System.ComponentModel.ISupportInitialize)(this.ugbInputForm)).BeginInit();
        this.ugbInputForm.SuspendLayout();
        this.pnlInputForm.SuspendLayout();
        this.dblpTagInput.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.utbmTagReason)).BeginInit();
        this.SuspendLayout();
        // 
        // ubtnOK
        // 
        this.ubtnOK.AccessibleDescription = "OK button to commit user input";
        this.ubtnOK.AccessibleName = "OK button";
        this.ubtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.ubtnOK.Location = new System.Drawing.Point(277, 382);
        this.ubtnOK.Name = "ubtnOK";
        this.ubtnOK.Size = new System.Drawing.Size(75, 23);
        this.ubtnOK.TabIndex = 4;
        this.ubtnOK.Text = "OK";
        this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
        // 
        // ubtnCancel
        // 
        this.ubtnCancel.AccessibleDescription = "Cancel button to cancel user input";
        this.ubtnCancel.AccessibleName = "Cancel button";
        this.ubtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.ubtnCancel.Location = new System.Drawing.Point(358, 382);
        this.ubtnCancel.Name = "ubtnCancel";
        this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
        this.ubtnCancel.TabIndex = 5;
        this.ubtnCancel.Text = "Cancel";
        this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
        // 
        // ugbInputForm
        // 
        this.ugbInputForm.Controls.Add(this.pnlInputForm);
        this.ugbInputForm.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ugbInputForm.Location = new System.Drawing.Point(0, 25);
        this.ugbInputForm.Name = "ugbInputForm";
        this.ugbInputForm.Size = new System.Drawing.Size(442, 423);
        this.ugbInputForm.TabIndex = 2;
        this.ugbInputForm.Text = "Add/Update Diagnostic Tag";
        this.ugbInputForm.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
        // 
        // pnlInputForm
        // 
        this.pnlInputForm.BackColor = System.Drawing.Color.Transparent;
        this.pnlInputForm.Controls.Add(this.dblpTagInput);
        this.pnlInputForm.Controls.Add(this.ubtnHistory);
        this.pnlInputForm.Controls.Add(this.ubtnCancel);
        this.pnlInputForm.Controls.Add(this.ubtnOK);
        this.pnlInputForm.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlInputForm.Location = new System.Drawing.Point(3, 16);
        this.pnlInputForm.Margin = new System.Windows.Forms.Padding(6);
        this.pnlInputForm.Name = "pnlInputForm";
        this.pnlInputForm.Size = new System.Drawing.Size(436, 404);
        this.pnlInputForm.TabIndex = 0;
        // 
        // dblpTagInput
        // 
        this.dblpTagInput.AutoSize = true;
        this.dblpTagInput.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.dblpTagInput.ColumnCount = 2;
        this.dblpTagInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.dblpTagInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.dblpTagInput.Controls.Add(this.lblSpacer, 0, 0);
        this.dblpTagInput.Dock = System.Windows.Forms.DockStyle.Top;
        this.dblpTagInput.Location = new System.Drawing.Point(0, 0);
        this.dblpTagInput.Name = "dblpTagInput";
        this.dblpTagInput.Padding = new System.Windows.Forms.Padding(2);
        this.dblpTagInput.RowCount = 16;
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dblpTagInput.Size = new System.Drawing.Size(436, 14);
        this.dblpTagInput.TabIndex = 0;
        // 
        // lblSpacer
        // 
        this.dblpTagInput.SetColumnSpan(this.lblSpacer, 2);
        this.lblSpacer.Location = new System.Drawing.Point(5, 2);
        this.lblSpacer.Name = "lblSpacer";
        this.lblSpacer.Size = new System.Drawing.Size(100, 10);
        this.lblSpacer.TabIndex = 0;
        // 
        // ubtnHistory
        // 
        this.ubtnHistory.Location = new System.Drawing.Point(3, 382);
        this.ubtnHistory.Name = "ubtnHistory";
        this.ubtnHistory.Size = new System.Drawing.Size(102, 23);
        this.ubtnHistory.TabIndex = 3;
        this.ubtnHistory.Text = "View Tag Activity";
        this.ubtnHistory.Click += new System.EventHandler(this.ubtnHistory_Click);
        // 
        // _DTagReason_Toolbars_Dock_Area_Left
        // 
        this._DTagReason_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._DTagReason_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
        this._DTagReason_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        this._DTagReason_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        this._DTagReason_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
        this._DTagReason_Toolbars_Dock_Area_Left.Name = "_DTagReason_Toolbars_Dock_Area_Left";
        this._DTagReason_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 423);
        this._DTagReason_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTagReason;
        // 
        // utbmTagReason
        // 
        this.utbmTagReason.DesignerFlags = 1;
        this.utbmTagReason.DockWithinContainer = this;
        this.utbmTagReason.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
        this.utbmTagReason.LockToolbars = true;
        utbTagReason.DockedColumn = 0;
        utbTagReason.DockedRow = 0;
        utbTagReason.IsMainMenuBar = true;
        utbTagReason.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolHistory2});
        utbTagReason.Text = "utbTagReason";
        this.utbmTagReason.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbTagReason});
        buttonTool3.SharedPropsInternal.Caption = "&View Tag Activity";
        buttonTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        this.utbmTagReason.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3});
        this.utbmTagReason.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmTagReason_ToolClick);
        // 
        // _DTagReason_Toolbars_Dock_Area_Right
        // 
        this._DTagReason_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._DTagReason_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
        this._DTagReason_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        this._DTagReason_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        this._DTagReason_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(442, 25);
        this._DTagReason_Toolbars_Dock_Area_Right.Name = "_DTagReason_Toolbars_Dock_Area_Right";
        this._DTagReason_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 423);
        this._DTagReason_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTagReason;
        // 
        // _DTagReason_Toolbars_Dock_Area_Top
        // 
        this._DTagReason_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._DTagReason_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
        this._DTagReason_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        this._DTagReason_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        this._DTagReason_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        this._DTagReason_Toolbars_Dock_Area_Top.Name = "_DTagReason_Toolbars_Dock_Area_Top";
        this._DTagReason_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(442, 25);
        this._DTagReason_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTagReason;
        // 
        // _DTagReason_Toolbars_Dock_Area_Bottom
        // 
        this._DTagReason_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._DTagReason_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
        this._DTagReason_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        this._DTagReason_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        this._DTagReason_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 448);
        this._DTagReason_Toolbars_Dock_Area_Bottom.Name = "_DTagReason_Toolbars_Dock_Area_Bottom";
        this._DTagReason_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(442, 0);
        this._DTagReason_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTagReason;
        // 
        // DTagReason
        // 
        this.AccessibleDescription = "Used to gather user input";
        this.AccessibleName = "Input Box";
        this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(442, 448);
        this.Controls.Add(this.ugbInputForm);
        this.Controls.Add(this._DTagReason_Toolbars_Dock_Area_Left);
        this.Controls.Add(this._DTagReason_Toolbars_Dock_Area_Right);
        this.Controls.Add(this._DTagReason_Toolbars_Dock_Area_Bottom);
        this.Controls.Add(this._DTagReason_Toolbars_Dock_Area_Top);
        this.KeyPreview = true;
        this.Name = "DTagReason";
        this.Text = "Add/Update Diagnostic Tag";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DTagReason_FormClosing);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTagReason_KeyUp);
        ((System.ComponentModel.ISupportInitialize)(this.ugbInputForm)).EndInit();
        this.ugbInputForm.ResumeLayout(false);
        this.pnlInputForm.ResumeLayout(false);
        this.pnlInputForm.PerformLayout();
        this.dblpTagInput.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.utbmTagReason)).EndInit();
        this.ResumeLayout(false);

    }
  }
}
