/*
 * Shows the panel categories that RPMS returns in an UltraGrid dialog and hands the chosen
 * category's IEN back to the caller through Result. New and Edit open a DColorPicker, then reload
 * the grid and reselect the affected row through intCategoryIEN. Delete sends a set request built
 * from the selected row, then reloads. Result stays 0 until Select, double-click, New, Clear or a
 * delete changes it: Select, double-click and New set a category IEN, Clear sets -999, and a
 * delete may set -999 or reset it to 0. Each constructor runs InitializeComponent before
 * RefreshView, because RefreshView binds ugdCategory.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
  /// <summary>
  ///   Lets the user pick, add, edit and delete panel categories.
  /// </summary>
  public class DCategoryPicker : Form
  {
    /// <summary>
    /// IEN of the category last created or edited here; SetSelectedCategory uses it to reselect
    /// that row after a reload, and 0 means there is nothing to reselect.
    /// </summary>
    private int intCategoryIEN;

    private IContainer components;

    private UltraButton ubtnSelect;
    private UltraButton ubtnCancel;
    private Label lblPrompt;
    /// <summary>
    /// Category passed in by the caller, compared as text with a deleted row's IEN; only the second
    /// constructor sets it.
    /// </summary>
    private string strPanelCategory = string.Empty;

    private UltraButton ubtnNew;

    private UltraButton ubtnRename;

    private UltraButton ubtnDelete;
    public UltraGrid ugdCategory;
    private UltraButton ubtnClear;

    /// <summary>
    ///   Initiates the form construction.
    /// </summary>
    public DCategoryPicker()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      this.InitializeForm();
    }

    /// <summary>
    /// strPanelCategory is assigned after InitializeForm, so the first load does not depend on it;
    /// only the delete handler reads it.
    /// </summary>
    public DCategoryPicker(string strPanelCategory)
    {
      InitializeComponent();

      this.InitializeForm();

      this.strPanelCategory = strPanelCategory;
    }

    public int PanelIEN { get; set; } = 0;

    public int PanelOwner { get; set; } = 0;

    /// <summary>
    /// Category IEN handed back to the caller; -999 asks the caller to clear its category.
    /// </summary>
    public int Result { get; set; } = 0;


    /// <summary>
    ///   Initializes the form elements.
    /// </summary>
    public void InitializeForm()
    {
      this.RefreshView();
    }


    /// <summary>
    ///   Refreshes the view of panel categories.
    /// </summary>
    public void RefreshView()
    {
      string strRequest = "BQI GET PANEL CATEGORIES";
      // The server's rows come back as a DataTable named "PanelCategories"; its IEN, NAME and
      // COLOR columns match the columns declared in the designer band.
      DataTable odtCategories = iCareDocumentManager.Current.RPMSDataTable(
        strRequest, "PanelCategories");

      // Add column for background color DISPLAY
      odtCategories.Columns.Add("COLOR_DISPLAY");
      // The table is committed so the bound view starts with no pending changes.
      odtCategories.AcceptChanges();

      // Binding raises InitializeRow for each row, which paints the COLOR_DISPLAY cell.
      this.ugdCategory.DataSource = odtCategories.DefaultView;
    }


    /// <summary>
    ///   Selects the appropriate category after the view updates.
    /// </summary>
    public void SetSelectedCategory(bool blnNew)
    {
      if (blnNew == true)
      {
        // A new category is taken to be the last visible row; with 5 visible rows, row index 4 is
        // selected.
        this.ugdCategory.Rows[this.ugdCategory.Rows.VisibleRowCount - 1].Selected = true;
        return;
      }

      if (this.intCategoryIEN == 0)
      {
        return;
      }

      // The loop does not stop at the first match, so every row with this IEN ends up selected.
      foreach (UltraGridRow ugrCategory in this.ugdCategory.Rows)
      {
        if (ugrCategory.UGCToInt("IEN") == this.intCategoryIEN)
        {
          ugrCategory.Selected = true;
        }
      }
    }

    private void ClearCategory()
    {
      // The Clear button's DialogResult is OK, so the caller sees OK together with -999.
      Result = -999;

      this.Close();
    }

    /// <summary>
    ///   Assigns the category selected by the user to the result.
    /// </summary>
    private void SelectCategory()
    {
      // Setting DialogResult to None keeps the dialog open, which cancels the OK set by the Select
      // button or by a double-click.
      if (this.ugdCategory.Selected.Rows.Count != 1)
      {
        if (this.ugdCategory.Selected.Rows.Count == 0)
        {
          MessageBox.Show(this, "No category was selected", "RPMS iCare");
          this.DialogResult = DialogResult.None;
          return;
        }

        MessageBox.Show(this, "Select only one catgory for this task.", "RPMS iCare");
        this.DialogResult = DialogResult.None;
        return;
      }

      string strName = string.Empty;
      string strColor = string.Empty;

      int intIEN = 0;

      //////////////////
      //\\ OBJECT /////
      ////////////////

      // Get display
      UltraGridRow ugrChosen = this.ugdCategory.Selected.Rows[0];

      string strDX = string.Empty;

      // Name

      if (ugrChosen.Band.Columns.Exists("NAME"))
      {
        strName = ugrChosen.UGCToStr("NAME");
      }

      // Color

      if (ugrChosen.Band.Columns.Exists("COLOR"))
      {
        strColor = ugrChosen.UGCToStr("COLOR");
      }

      // IEN

      if (ugrChosen.Band.Columns.Exists("IEN"))
      {
        intIEN = ugrChosen.UGCToInt("IEN");
      }

      // Name and colour are read from the row, but only the IEN is handed back.
      Result = intIEN;

      this.Close();
    }


    /// <summary>
    ///   Cancels the task and closes the form.
    /// </summary>
    private void ubtnCancel_Click(object sender, EventArgs e)
    {
      // Result keeps whatever New or a delete left in it, so Exit can still return an IEN.
      this.DialogResult = DialogResult.Cancel;

      this.Close();
    }

    /// <summary>
    ///   Deletes an existing panel category.
    /// </summary>
    private void ubtnDelete_Click(object sender, EventArgs e)
    {
      // Delete needs exactly one row selected and, unlike Select, does not touch DialogResult.
      if (this.ugdCategory.Selected.Rows.Count != 1)
      {
        if (this.ugdCategory.Selected.Rows.Count == 0)
        {
          MessageBox.Show(this, "No category was selected for modification", "RPMS iCare");
          return;
        }

        MessageBox.Show(this, "Select only one catgory for this task.", "RPMS iCare");
        return;
      }

      string strName = string.Empty;
      int intColor = 0;
      // This local hides the field of the same name, so the reselection after the delete still
      // uses the IEN from the last New or Edit.
      int intCategoryIEN = 0;

      //////////////////
      //\\ OBJECT /////
      ////////////////

      // Get display
      UltraGridRow ugrChosen = this.ugdCategory.Selected.Rows[0];

      string strDX = string.Empty;

      // Name

      if (ugrChosen.Band.Columns.Exists("NAME"))
      {
        strName = ugrChosen.UGCToStr("NAME");
      }

      // Color

      if (ugrChosen.Band.Columns.Exists("COLOR"))
      {
        intColor = ugrChosen.UGCToInt("COLOR");
      }

      // IEN

      if (ugrChosen.Band.Columns.Exists("IEN"))
      {
        intCategoryIEN = ugrChosen.UGCToInt("IEN");
        // Deleting the caller's own category makes Result -999 so the caller clears it; deleting
        // the category already held in Result, such as one just created, resets Result to 0.
        if (this.strPanelCategory == intCategoryIEN.ToString())
        {
          Result = -999;
        }
        else if (Result == intCategoryIEN)
        {
          Result = 0;
        }
      }

      DataTable odtResult = new DataTable();

      string strRequest = "BQI SET PANEL CATEGORIES^" + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString() + "^";

      // D = Delete Category
      // E = Edit Category

      strRequest = strRequest + "D^" + intCategoryIEN + "^";
      strRequest = strRequest + "NAME=" + strName + "\u001C" + "COLOR=" + intColor.ToString();

      // The server's reply comes back as a table named "NewPanelCategory".
      odtResult = iCareDocumentManager.Current.RPMSDataTable(strRequest, "NewPanelCategory");

      // The deleted row drops out on reload; reselection then looks for the IEN from the last New
      // or Edit.
      this.RefreshView();
      this.SetSelectedCategory(false);
    }

    /// <summary>
    ///   Creates a new category in RPMS.
    /// </summary>
    private void ubtnNew_Click(object sender, EventArgs e)
    {
      string strName = string.Empty;
      string strColor = string.Empty;
      int intIEN = 0;

      // Mode "A" opens the picker blank, with no name, no colour and IEN 0.
      using (DColorPicker dColorPicker = new DColorPicker("A", "New Category", strName, strColor, intIEN))
      {
        if (dColorPicker.ShowDialog() == DialogResult.Cancel)
        {
          return;
        }

        // The colour picker's Result is taken as the new category's IEN. It is returned to the
        // caller even if the user then leaves with Exit, unless it is deleted first.
        this.intCategoryIEN = dColorPicker.Result;

        this.Result = this.intCategoryIEN;

        this.RefreshView();
        // true selects the last visible row rather than searching by IEN.
        this.SetSelectedCategory(true);
      }
    }

    /// <summary>
    ///   Edits an existing panel category.
    /// </summary>
    private void ubtnRename_Click(object sender, EventArgs e)
    {
      if (this.ugdCategory.Selected.Rows.Count != 1)
      {
        if (this.ugdCategory.Selected.Rows.Count == 0)
        {
          MessageBox.Show(this, "No category was selected for modification", "RPMS iCare");
          return;
        }

        MessageBox.Show(this, "Select only one catgory for this task.", "RPMS iCare");
        return;
      }

      string strName = string.Empty;
      string strColor = string.Empty;
      int intIEN      = 0;

      UltraGridRow ugrChosen = this.ugdCategory.Selected.Rows[0];

      string strDX = string.Empty;

      // Name

      if (ugrChosen.Band.Columns.Exists("NAME"))
      {
        strName = ugrChosen.UGCToStr("NAME");
      }

      // Color

      if (ugrChosen.Band.Columns.Exists("COLOR"))
      {
        strColor = ugrChosen.UGCToStr("COLOR");
      }

      // IEN

      if (ugrChosen.Band.Columns.Exists("IEN"))
      {
        intIEN = ugrChosen.UGCToInt("IEN");
      }

      // Mode "E" opens the picker filled with the selected row's name, colour and IEN.
      using (DColorPicker dColorPicker = new DColorPicker("E", "Edit Category", strName, strColor, intIEN))
      {
        if (dColorPicker.ShowDialog() == DialogResult.Cancel)
        {
          return;
        }

        // The edited IEN is kept only for reselection; Result is not changed by an edit.
        this.intCategoryIEN = dColorPicker.Result;

        this.RefreshView();
        this.SetSelectedCategory(false);
      }
    }


    /// <summary>
    ///   Selects the current category.
    /// </summary>
    private void ubtnSelect_Click(object sender, EventArgs e)
    {
      this.SelectCategory();
    }

    private void ugdCategory_DoubleClick(object sender, EventArgs e)
    {
      // OK is set first so the form closes as OK, unless SelectCategory's validation resets
      // DialogResult to None.
      this.DialogResult = DialogResult.OK;
      this.SelectCategory();
    }


    /// <summary>
    ///   Handles the initializerow event; paints the color cell.
    /// </summary>
    private void ugdCategory_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // COLOR holds a colour name that Color.FromName turns into the cell's background; rows with
      // no colour are left unpainted.
      if (e.Row.UGCToStr("COLOR").Length > 0)
      {
        e.Row.Cells["COLOR_DISPLAY"].Appearance.BackColor = Color.FromName(e.Row.UGCToStr("COLOR"));
      }
    }

    private void DCategoryPicker_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.Tag != null)
      {
        // A "Locked" Tag blocks one close attempt and is then cleared, so the next close goes
        // through.
        if (this.Tag.ToString() == "Locked")
        {
          this.Tag = "";
          e.Cancel = true; // Disallow closing the window
        }
      }
    }

    /// <summary>
    ///   Writes an audit log entry if the Print Screen key is pressed.
    /// </summary>
    private void DCategoryPicker_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyValue == 44)
      {
        // KeyPreview is set in InitializeComponent, so the form sees this key whichever control
        // has focus.
        iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Category Picker ", "");
      }
    }

    private void ubtnClear_Click(object sender, EventArgs e)
    {
      this.ClearCategory();
    }

    /// <summary>
    ///   Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only when called from Dispose(), not from a finalizer.
      if (disposing)
      {
        if (this.components != null)
        {
          this.components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///   Required method for Designer support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      UltraGridBand             ultraGridBand1             = new UltraGridBand("Band 0", -1);
      UltraGridColumn           ultraGridColumn1           = new UltraGridColumn("IEN");
      UltraGridColumn ultraGridColumn2 = new UltraGridColumn("NAME");
      UltraGridColumn ultraGridColumn3 = new UltraGridColumn("COLOR");
      UltraGridColumn ultraGridColumn4 = new UltraGridColumn("COLOR_DISPLAY");
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      ubtnSelect = new UltraButton();
      ubtnCancel = new UltraButton();
      lblPrompt = new Label();
      ubtnNew = new UltraButton();
      ubtnRename = new UltraButton();
      ubtnDelete = new UltraButton();
      ugdCategory = new UltraGrid();
      ubtnClear = new UltraButton();
      ((System.ComponentModel.ISupportInitialize)ugdCategory).BeginInit();
      SuspendLayout();
// 
// ubtnSelect
// 
      ubtnSelect.AccessibleDescription = "Select button to commit user input";
      ubtnSelect.AccessibleName = "Select button";
      ubtnSelect.AccessibleRole = AccessibleRole.PushButton;
      ubtnSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ubtnSelect.DialogResult = DialogResult.OK;
      ubtnSelect.Location = new System.Drawing.Point(350, 242);
      ubtnSelect.Name = "ubtnSelect";
      ubtnSelect.Size = new System.Drawing.Size(84, 23);
      ubtnSelect.TabIndex = 1;
      ubtnSelect.Text = "Select";
      ubtnSelect.Click += new EventHandler(ubtnSelect_Click);
// 
// ubtnCancel
// 
      ubtnCancel.AccessibleDescription = "Cancel button to cancel user input";
      ubtnCancel.AccessibleName = "Cancel button";
      ubtnCancel.AccessibleRole = AccessibleRole.PushButton;
      ubtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ubtnCancel.DialogResult = DialogResult.Cancel;
      ubtnCancel.Location = new System.Drawing.Point(440, 242);
      ubtnCancel.Name = "ubtnCancel";
      ubtnCancel.Size = new System.Drawing.Size(85, 23);
      ubtnCancel.TabIndex = 6;
      ubtnCancel.Text = "Exit";
      ubtnCancel.Click += new EventHandler(ubtnCancel_Click);
// 
// lblPrompt
// 
      lblPrompt.AccessibleDescription = "Title Label";
      lblPrompt.AccessibleName = "Title";
      lblPrompt.AccessibleRole = AccessibleRole.StaticText;


      lblPrompt.Location = new System.Drawing.Point(12, 9);
      lblPrompt.Name = "lblPrompt";
      lblPrompt.Size = new System.Drawing.Size(66, 13);
      lblPrompt.TabIndex = 4;
      lblPrompt.Text = "Category:";
// 
// ubtnNew
// 
      ubtnNew.AccessibleDescription = "New button to commit user input";
      ubtnNew.AccessibleName = "New button";
      ubtnNew.AccessibleRole = AccessibleRole.PushButton;
      ubtnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ubtnNew.Location = new System.Drawing.Point(440, 25);
      ubtnNew.Name = "ubtnNew";
      ubtnNew.Size = new System.Drawing.Size(85, 23);
      ubtnNew.TabIndex = 2;
      ubtnNew.Text = "New";
      ubtnNew.Click += new EventHandler(ubtnNew_Click);
// 
// ubtnRename
// 
      ubtnRename.AccessibleDescription = "Rename button to commit user input";
      ubtnRename.AccessibleName = "Rename button";
      ubtnRename.AccessibleRole = AccessibleRole.PushButton;
      ubtnRename.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ubtnRename.Location = new System.Drawing.Point(440, 53);
      ubtnRename.Name = "ubtnRename";
      ubtnRename.Size = new System.Drawing.Size(85, 23);
      ubtnRename.TabIndex = 3;
      ubtnRename.Text = "Edit";
      ubtnRename.Click += new EventHandler(ubtnRename_Click);
// 
// ubtnDelete
// 
      ubtnDelete.AccessibleDescription = "Delete button to commit user input";
      ubtnDelete.AccessibleName = "Delete button";
      ubtnDelete.AccessibleRole = AccessibleRole.PushButton;
      ubtnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ubtnDelete.Location = new System.Drawing.Point(440, 82);
      ubtnDelete.Name = "ubtnDelete";
      ubtnDelete.Size = new System.Drawing.Size(85, 23);
      ubtnDelete.TabIndex = 4;
      ubtnDelete.Text = "Delete";
      ubtnDelete.Click += new EventHandler(ubtnDelete_Click);
// 
// ugdCategory
// 
      ugdCategory.AllowDrop = true;
      ugdCategory.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      appearance1.BackColor = SystemColors.Window;
      appearance1.BorderColor = SystemColors.InactiveCaption;
      ugdCategory.DisplayLayout.Appearance = appearance1;
      ugdCategory.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
      ultraGridColumn1.Header.VisiblePosition = 2;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.Header.Caption = "Name";
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn3.Header.VisiblePosition = 3;
      ultraGridColumn3.Hidden = true;
      ultraGridColumn4.Header.Caption = "Color";
      ultraGridColumn4.Header.VisiblePosition = 0;
      ultraGridBand1.Columns.AddRange(new object[]
      {
        ultraGridColumn1,
        ultraGridColumn2,
        ultraGridColumn3,

        ultraGridColumn4
      });
      ugdCategory.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      ugdCategory.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
      ugdCategory.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
      appearance2.BackColor = SystemColors.ActiveBorder;
      appearance2.BackColor2 = SystemColors.ControlDark;
      appearance2.BackGradientStyle = GradientStyle.Vertical;
      appearance2.BorderColor = SystemColors.Window;
      ugdCategory.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = SystemColors.GrayText;
      ugdCategory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      ugdCategory.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      ugdCategory.DisplayLayout.GroupByBox.Hidden = true;
      appearance4.BackColor = SystemColors.ControlLightLight;
      appearance4.BackColor2 = SystemColors.Control;
      appearance4.BackGradientStyle = GradientStyle.Horizontal;
      appearance4.ForeColor = SystemColors.GrayText;
      ugdCategory.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      ugdCategory.DisplayLayout.MaxColScrollRegions = 1;
      ugdCategory.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = SystemColors.Window;
      appearance5.ForeColor = SystemColors.ControlText;
      ugdCategory.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      ugdCategory.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
      ugdCategory.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinGroup;
      ugdCategory.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
      ugdCategory.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
      ugdCategory.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
      ugdCategory.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
      ugdCategory.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
      ugdCategory.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
      appearance6.BackColor = SystemColors.Window;
      ugdCategory.DisplayLayout.Override.CardAreaAppearance = appearance6;
      appearance7.BorderColor = Color.Silver;
      appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
      ugdCategory.DisplayLayout.Override.CellAppearance = appearance7;
      ugdCategory.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
      ugdCategory.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
      ugdCategory.DisplayLayout.Override.CellPadding = 0;
      appearance8.BackColor = SystemColors.Control;
      appearance8.BackColor2 = SystemColors.ControlDark;
      appearance8.BackGradientAlignment = GradientAlignment.Element;
      appearance8.BackGradientStyle = GradientStyle.Horizontal;
      appearance8.BorderColor = SystemColors.Window;
      ugdCategory.DisplayLayout.Override.GroupByRowAppearance = appearance8;
      appearance9.TextHAlignAsString = "Left";
      appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
      ugdCategory.DisplayLayout.Override.HeaderAppearance = appearance9;
      ugdCategory.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
      ugdCategory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      ugdCategory.DisplayLayout.Override.MergedCellContentArea
        = MergedCellContentArea.VisibleRect;
      appearance10.BackColor = SystemColors.Window;
      appearance10.BorderColor = Color.Silver;
      ugdCategory.DisplayLayout.Override.RowAppearance = appearance10;
      ugdCategory.DisplayLayout.Override.RowSelectorHeaderStyle =
        RowSelectorHeaderStyle.SeparateElement;
      ugdCategory.DisplayLayout.Override.RowSelectors
        = DefaultableBoolean.True;
      ugdCategory.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
      appearance11.ForeColor = SystemColors.HighlightText;
      ugdCategory.DisplayLayout.Override.SelectedRowAppearance = appearance11;
      ugdCategory.DisplayLayout.Override.SelectTypeCell = SelectType.None;
      ugdCategory.DisplayLayout.Override.SelectTypeCol = SelectType.None;
      ugdCategory.DisplayLayout.Override.SelectTypeRow = SelectType.SingleAutoDrag;
      appearance12.BackColor = SystemColors.ControlLight;
      ugdCategory.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      ugdCategory.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
      ugdCategory.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      ugdCategory.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      ugdCategory.DisplayLayout.TabNavigation = TabNavigation.NextControl;
      ugdCategory.DisplayLayout.UseFixedHeaders = true;
      ugdCategory.Font = new System.Drawing.Font("Microsoft Sans Serif",
        8.25F,
        System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point,
        (byte)0);
      ugdCategory.Location = new System.Drawing.Point(8, 25);
      ugdCategory.Name = "ugdCategory";
      ugdCategory.Size = new System.Drawing.Size(426, 199);
      ugdCategory.TabIndex = 0;
      ugdCategory.Text = "ugdProcedure";
      ugdCategory.InitializeRow += new InitializeRowEventHandler(ugdCategory_InitializeRow);
      ugdCategory.DoubleClick += new EventHandler(ugdCategory_DoubleClick);
// 
// ubtnClear
// 
      ubtnClear.AccessibleDescription = "Clear button to cancel user input";
      ubtnClear.AccessibleName = "Clear button";
      ubtnClear.AccessibleRole = AccessibleRole.PushButton;
      ubtnClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ubtnClear.DialogResult = DialogResult.OK;
      ubtnClear.Location = new System.Drawing.Point(259, 242);
      ubtnClear.Name = "ubtnClear";
      ubtnClear.Size = new System.Drawing.Size(85, 23);
      ubtnClear.TabIndex = 8;
      ubtnClear.Text = "Clear";
      ubtnClear.Click += new EventHandler(ubtnClear_Click);
// 
// DCategoryPicker
// 
      AccessibleDescription = "Used to gather user input";
      AccessibleName = "Input Box";
      AccessibleRole = AccessibleRole.Dialog;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(537, 277);
      Controls.Add(ubtnClear);
      Controls.Add(ugdCategory);
      Controls.Add(ubtnDelete);
      Controls.Add(ubtnRename);
      Controls.Add(ubtnNew);
      Controls.Add(lblPrompt);
      Controls.Add(ubtnCancel);
      Controls.Add(ubtnSelect);
      KeyPreview = true;
      Name = "DCategoryPicker";
      SizeGripStyle = SizeGripStyle.Hide;
      Text = "Category Picker";
      FormClosing += new FormClosingEventHandler(DCategoryPicker_FormClosing);
      KeyUp += new KeyEventHandler(DCategoryPicker_KeyUp);
      ((System.ComponentModel.ISupportInitialize)ugdCategory).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
