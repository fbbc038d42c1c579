/*
 * A Windows Forms control that shows a label next to a "..." button. The label's Text is bound,
 * through the private BindingSource, to the DisplayMember column of a DataTable data source.
 * Setting KeyValue moves that binding to the row whose ValueMember matches, which changes the
 * label and raises KeyValue_Changed. The button runs a lookup dialog: a patient picker for the
 * table the code marks as Patient, or a table lookup form otherwise. The chosen key and text are
 * added to the table if missing, KeyValue is set, and Value_Edited is raised. Each label text
 * change updates the tooltip and resizes the control within MaximumSize.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
  [System.ComponentModel.LookupBindingProperties("DataSource", "DisplayMember", "ValueMember", "LookupMember")]
  public class LabelLookup : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
  {
    /// <summary>
    /// The label binds to this source, and its Position decides which row's DisplayMember text the
    /// label shows.
    /// </summary>
    private BindingSource m_bs = new BindingSource();
    private bool m_bReadOnly;
    /// <summary>
    /// Null until KeyValue is first set; it keeps the value even when no row matches it.
    /// </summary>
    private string m_strKeyValue;
    private System.ComponentModel.IContainer components;
    public Infragistics.Win.Misc.UltraButton ubtnButton;
    private System.Windows.Forms.BindingSource bindingSource1;
    public Infragistics.Win.Misc.UltraLabel lblLabel;
    private System.Windows.Forms.ToolTip ttpLabel;

    #region Constructors
    public LabelLookup()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    public LabelLookup(ErrorProvider epParentErrorProvider)
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      this.ParentErrorProvider = epParentErrorProvider;
    }

    /// <summary>
    /// TokenParseMethod turns TableScreen into the tokenized string that ExecuteLookup passes to
    /// the table lookup form.
    /// </summary>
    public LabelLookup(ErrorProvider epParentErrorProvider, delTokenParseMethod TokenParseMethod)
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      this.ParentErrorProvider = epParentErrorProvider;
      this.TokenParseMethodDelegate = TokenParseMethod;
    }
    #endregion

    #region Events
    /// <summary>
    /// Arguments for Value_Edited, which is raised only after the user completes or clears a lookup
    /// through the button.
    /// </summary>
    public class LabelLookupValueEditedEventArgs : EventArgs
    {
      private string m_strOldValue;
      private string m_strNewValue;

      public LabelLookupValueEditedEventArgs(string strOldValue, string strNewValue)
      {
        m_strOldValue = strOldValue;
        m_strNewValue = strNewValue;
      }

      public string NewKeyValue
      {
        get { return m_strNewValue; }
      }
      public string OldKeyValue
      {
        get { return m_strOldValue; }
      }
    }
    public event LabelLookupValueEditedEventHandler Value_Edited;

    protected virtual void OnValueEdited(LabelLookupValueEditedEventArgs e)
    {
      if (Value_Edited != null)
      {
        //Invokes the delegates.
        Value_Edited(this, e);
      }
    }

    /// <summary>
    /// Arguments for KeyValue_Changed, which is raised whenever the KeyValue setter finds a
    /// matching row, whether the change came from code or from a lookup.
    /// </summary>
    public class LabelLookupKeyValueEventArgs : EventArgs
    {
      private string m_strNewValue;
      private string m_strOldValue;

      public LabelLookupKeyValueEventArgs(string strOldValue, string strNewValue)
      {
        m_strOldValue = strOldValue;
        m_strNewValue = strNewValue;
      }

      public string NewKeyValue
      {
        get { return m_strNewValue; }
      }

      public string OldKeyValue
      {
        get { return m_strOldValue; }
      }
    }
    public event LabelLookupKeyValueChangedEventHandler KeyValue_Changed;

    protected virtual void OnKeyValueChanged(LabelLookupKeyValueEventArgs e)
    {
      if (KeyValue_Changed != null)
      {
        //Invokes the delegates.
        KeyValue_Changed(this, e);
      }
    }

    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.DefaultValue(null)]
    public object DataSource
    {
      get { return m_bs.DataSource; }
      set
      {
        // Assigning the same reference again returns early, so the label is not rebound.
        if (m_bs.DataSource == value)
        {
          return;
        }
        // The label's bindings are cleared before the source is, and tryDataBinding is skipped
        // because it needs a non-null source.
        if (value == null)
        {
          lblLabel.DataBindings.Clear();
          m_bs.DataSource = value;
        }
        else
        {
          // The label binds with the DisplayMember current at this moment, so set DisplayMember
          // before DataSource.
          m_bs.DataSource = value;
          tryDataBinding();
        }
      }
    }

    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.DefaultValue("")]
    public string DisplayMember { get; set; }

    public string DisplayText
    {
      get { return lblLabel.Text; }
      set { lblLabel.Text = value; }
    }

    public string KeyValue
    {
      get { return m_strKeyValue; }
      set
      {
        string strOldValue = m_strKeyValue;
        // An unchanged key does nothing, so no search runs and no event is raised.
        if (m_strKeyValue == value)
        {
          return;
        }
        m_strKeyValue = value;
        // Each list item is cast to DataRowView, so the source must be a DataTable or DataView.
        // For keys "5" and "12", setting "12" moves Position to 1 and raises the event with ("5",
        // "12"). If nothing matches, the label and position stay as they were and no event fires.
        for (int intCNT = 0; intCNT < m_bs.List.Count; intCNT++)
        {
          if (iCareUtilities.RowToValStr(((DataRowView)m_bs.List[intCNT]).Row, this.ValueMember) == 
            m_strKeyValue)
          {
            m_bs.Position = intCNT;
            // A first-time key reports an empty string, not null, as its old value.
            if (strOldValue == null)
            {
              strOldValue = "";
            }
            LabelLookupKeyValueEventArgs objArgs = 
              new LabelLookupKeyValueEventArgs(strOldValue, m_strKeyValue);
            OnKeyValueChanged(objArgs);
            break;
          }
        }
      }
    }

    public Infragistics.Win.Misc.UltraLabel Label
    {
      get { return lblLabel; }
    }

    public string[] LookupColSortOrder { get; set; }

    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.DefaultValue("")]
    public string LookupMember { get; set; }

    public ErrorProvider ParentErrorProvider { get; set; }

    public bool ReadOnly
    {
      get { return m_bReadOnly; }
      // Read-only only disables the button; the bound label is unaffected.
      set
      {
        if (m_bReadOnly != value)
        {
          ApplyReadOnlySetting(value);
          m_bReadOnly = value;
        }
      }
    }

    public string TableName { get; set; }
    public string TableScreen { get; set; }
    public delTokenParseMethod TokenParseMethodDelegate { get; set; }

    public Infragistics.Win.Misc.UltraButton UltraButton
    {
      get { return ubtnButton; }
    }

    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.DefaultValue("")]
    public string ValueMember { get; set; }

    void System.ComponentModel.ISupportInitialize.BeginInit()
    {
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
    }

    void System.ComponentModel.ISupportInitialize.EndInit()
    {
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
    }

    public override void Refresh()
    {
      // AutoSize is switched on briefly to measure the text's natural width, then switched off so
      // the width can be capped.
      lblLabel.AutoSize = true;
      lblLabel.Refresh();
      int iWidth = lblLabel.Width;
      lblLabel.AutoSize = false;
      lblLabel.Height = ubtnButton.Height;
      // With MaximumSize width 200 and a 24-pixel button the cap is 169. A 250-pixel text is cut
      // to 169, the button sits at x=171 and the control takes its maximum size. A 100-pixel text
      // keeps its width, the button sits at 102 and the control is 126 wide.
      if (iWidth > (this.MaximumSize.Width - (ubtnButton.Width + 7)))
      {
        lblLabel.Width = this.MaximumSize.Width - (ubtnButton.Width + 7);
        lblLabel.Refresh();
        lblLabel.Location = new System.Drawing.Point(0, 0);
        ubtnButton.Location = new System.Drawing.Point((lblLabel.Width + 2), 0);

        this.Height = this.MaximumSize.Height;
        this.Width = this.MaximumSize.Width;
      }
      else
      {
        lblLabel.Width = iWidth;
        lblLabel.Refresh();
        lblLabel.Location = new System.Drawing.Point(0, 0);
        ubtnButton.Location = new System.Drawing.Point((lblLabel.Width + 2), 0);

        this.Height = ubtnButton.Height;
        this.Width = (lblLabel.Width + ubtnButton.Width + 2);
      }
      base.Refresh();
    }

    /// <summary>
    /// DataSource must be a DataTable here. A key already present is not added again, and a new row
    /// fills only ValueMember and DisplayMember.
    /// </summary>
    internal void AddListItem(string strKeyVal, string strDisplayVal)
    {
      bool bAddRow = true;
      foreach (DataRow drChild in ((DataTable)DataSource).Rows)
      {
        if (iCareUtilities.RowToValStr(drChild, this.ValueMember) == strKeyVal)
        {
          bAddRow = false;
          break;
        }
      }
      if (bAddRow == true)
      {
        DataRow drNew = ((DataTable)DataSource).NewRow();
        drNew[this.ValueMember] = strKeyVal;
        drNew[this.DisplayMember] = strDisplayVal;
        ((DataTable)DataSource).Rows.Add(drNew);
      }
    }

    protected override void OnBindingContextChanged(EventArgs e)
    {
      // Data bindings need a binding context, so the label is rebound whenever the context
      // changes.
      tryDataBinding();
      base.OnBindingContextChanged(e);
    }

    private void ApplyReadOnlySetting(bool value)
    {
      this.ubtnButton.Enabled = !value;
    }

    private void ExecuteLookup()
    {
      LabelLookup objParentLookup = this;
      string strTokenized = string.Empty;
      string strTableName = objParentLookup.TableName;
      try
      {
        // An ArgumentException from parsing is shown on ParentErrorProvider and stops the lookup.
        // A successful parse clears any earlier error.
        if (this.TokenParseMethodDelegate != null)
        {
          strTokenized = this.TokenParseMethodDelegate(objParentLookup.TableScreen);
        }
      }
      catch (ArgumentException ex)
      {
        if (this.ParentErrorProvider != null)
        {
          // The exception's own message is preferred, and the inner exception's message is the
          // fallback.
          if (ex.Message != null)
          {
            this.ParentErrorProvider.SetError(this, ex.Message);
          }
          else if (ex.InnerException != null && ex.InnerException.Message != null)
          {
            this.ParentErrorProvider.SetError(this, ex.InnerException.Message);
          }
        }
        return;
      }
      if (this.ParentErrorProvider != null)
      {
        this.ParentErrorProvider.SetError(this, null);
      }

      if (strTableName == "9000001")	// Patient
      {
        DSelectPatient frmSelectPatient = new DSelectPatient(true);
        if (frmSelectPatient.ShowDialog(this) == DialogResult.OK)
        {
          ArrayList lstPatients = frmSelectPatient.DFNs;
          // Only a single selected patient is applied; any other count leaves the value unchanged.
          if (lstPatients.Count == 1)
          {
            string strPatientDFN = lstPatients[0].ToString();
            int intPatientDFN = (int)lstPatients[0];
            string strBPSSArgs = "BQI GET PATIENT DEMOGRAPHICS^" + strPatientDFN;
            // The patient's name comes from the first row of the demographics result table.
            string strPatientName = iCareDocumentManager.Current.RPMSDataTable(strBPSSArgs, "Patient").Rows[0]["PATIENT_NAME"].ToString();
            // The row is added before KeyValue is set so that the setter's search finds it and the
            // label shows the new name.
            AddListItem(strPatientDFN, strPatientName);
            string strOldKeyValue = this.KeyValue;
            this.KeyValue = strPatientDFN;
            // The event arguments carry the key held before the lookup and the new DFN.
            OnValueEdited(new LabelLookupValueEditedEventArgs(strOldKeyValue, strPatientDFN));
          }
        }
      }
      else
      {
        DTableLookup frmLookup;
        // A non-empty LookupColSortOrder selects the form constructor that takes a title and the
        // column order.
        bool useColSortOrder = this.LookupColSortOrder != null && this.LookupColSortOrder.Length > 0;
        if (useColSortOrder == true)
        {
          frmLookup = new DTableLookup(strTokenized, strTableName, string.Empty,
            false, "Select Lookup Value", this.LookupColSortOrder);

          frmLookup.EnableClearButton = true;
        }
        else
        {
          // Tag must hold a DataRow here; its TABLE_LOOKUP_TYPE column chooses between the two
          // other form constructors.
          if (iCareUtilities.RowToValStr((DataRow)this.Tag, "TABLE_LOOKUP_TYPE") != "A")
          {
            frmLookup = new DTableLookup(strTokenized, strTableName, string.Empty, false);
          }
          else
          {
            frmLookup = new DTableLookup(strTokenized, strTableName, string.Empty, false, true);
          }
          frmLookup.EnableClearButton = true;
        }

        if (frmLookup.ShowDialog() == DialogResult.OK)
        {
          ArrayList arResults = frmLookup.LookupResults;
          // Only one result is applied. A null entry is treated as clearing the value.
          if (arResults.Count == 1)
          {
            if (arResults[0] != null)
            {
              Infragistics.Win.UltraWinGrid.UltraGridRow ugrResults = (Infragistics.Win.UltraWinGrid.UltraGridRow)arResults[0];
              // The display text comes from LOOK_DISPLAY when the grid has that column, and from
              // the second column otherwise.
              if (ugrResults.Band.Columns.Exists("LOOK_DISPLAY"))
              {
                AddListItem(iCareUtilities.UGCToStr(ugrResults, "IEN"),
                  iCareUtilities.UGCToStr(ugrResults, "LOOK_DISPLAY"));
              }
              else
              {
                AddListItem(iCareUtilities.UGCToStr(ugrResults, "IEN"),
                  iCareUtilities.UGCToStr(ugrResults, ugrResults.Band.Columns[1].Key));
              }
              string strOldKeyValue = this.KeyValue;
              this.KeyValue = iCareUtilities.UGCToStr(ugrResults, "IEN");
              OnValueEdited(new LabelLookupValueEditedEventArgs(strOldKeyValue,
                iCareUtilities.UGCToStr(ugrResults, "IEN")));
            }
            else
            {
              // Value_Edited fires before the key is cleared, so handlers still see the old
              // KeyValue. Unless some row has an empty key, the setter finds no match, so the
              // label keeps its previous text and KeyValue_Changed does not fire.
              OnValueEdited(new LabelLookupValueEditedEventArgs(this.KeyValue, string.Empty));
              this.KeyValue = string.Empty;
            }
          }
        }
      }
    }

    /// <summary>
    /// The label's Text is bound to the DisplayMember column of DataSource, a DataTable or a
    /// DataView.
    /// </summary>
    private void tryDataBinding()
    {
      if (DataSource != null)
      {
        // Binding Text a second time without clearing would throw, so any existing binding is
        // removed first.
        if (lblLabel.DataBindings.Count != 0)
        {
          lblLabel.DataBindings.Clear();
        }
        lblLabel.DataBindings.Add("Text", m_bs, this.DisplayMember);
      }
    }

    /// <summary>
    /// The designer wires this to the button's Click event.
    /// </summary>
    public void ubtnButton_Click(object sender, System.EventArgs e)
    {
      ExecuteLookup();
    }

    private void lblLabel_TextChanged(object sender, EventArgs e)
    {
      // The label trims long text with an ellipsis, so the tooltip shows the full text; Refresh
      // then resizes the control to fit.
      this.ttpLabel.SetToolTip(lblLabel, lblLabel.Text);
      Refresh();
    }
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.ubtnButton = new Infragistics.Win.Misc.UltraButton();
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.lblLabel = new Infragistics.Win.Misc.UltraLabel();
      this.ttpLabel = new System.Windows.Forms.ToolTip(this.components);
      this.SuspendLayout();
      // 
      // ubtnButton
      // 
      this.ubtnButton.AutoSize = true;
      this.ubtnButton.Location = new System.Drawing.Point(173, 0);
      this.ubtnButton.Name = "ubtnButton";
      this.ubtnButton.Size = new System.Drawing.Size(24, 24);
      this.ubtnButton.TabIndex = 1;
      this.ubtnButton.Text = "...";
      this.ubtnButton.Click += new System.EventHandler(this.ubtnButton_Click);
      // 
      // lblLabel
      // 
      this.lblLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      appearance1.TextHAlignAsString = "Left";
      appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
      appearance1.TextVAlignAsString = "Middle";
      this.lblLabel.Appearance = appearance1;
      this.lblLabel.Location = new System.Drawing.Point(0, 0);
      this.lblLabel.Margin = new System.Windows.Forms.Padding(0);
      this.lblLabel.Name = "lblLabel";
      this.lblLabel.Size = new System.Drawing.Size(170, 24);
      this.lblLabel.TabIndex = 2;
      this.lblLabel.TextChanged += new System.EventHandler(this.lblLabel_TextChanged);
      // 
      // ttpLabel
      // 
      this.ttpLabel.AutomaticDelay = 0;
      this.ttpLabel.AutoPopDelay = 20000;
      this.ttpLabel.InitialDelay = 0;
      this.ttpLabel.ReshowDelay = 0;
      // 
      // LabelLookup
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.lblLabel);
      this.Controls.Add(this.ubtnButton);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.MaximumSize = new System.Drawing.Size(200, 28);
      this.Name = "LabelLookup";
      this.Size = new System.Drawing.Size(200, 28);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
