/*
 * Lets the user choose which other users a panel is shared with, and on what terms. The full
 * constructor loads the host panel's ShareList, by remote call if it is missing, keys it on
 * SHARE_DUZ and binds it to the grid. It also fills the user combo from the cached "iCareUsers"
 * table, adding a blank entry and leaving out the current user. Choosing a user in the combo, or
 * selecting a grid row, loads that user's access code, temporary dates and layout flag into the
 * editors and decides which of Add, Apply and Remove are enabled. Add, Apply and Remove change
 * ShareList rows in place and then only raise the host's and the panel's dirty flags.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BMXNet; 
using RPMS = iCareCore.Rpms;

using Infragistics.Win.UltraWinGrid;


namespace GalvoZa.iCare.PanelDef {
  public partial class TabSharing : PanelDefTabBase {
    /// <summary>
    /// Design time constructor - DO NOT USE
    /// </summary>
    [Obsolete("Designer use only")]
    public TabSharing() {
      // Builds the controls only: without a host, InitSharingTab and the user list are never
      // loaded.
      this.InitializeComponent();
      this.SetBackgroundForDesignOrRun(this);
    }

    public TabSharing(IPanelDefHost host, Dictionary<string, IPanelDefFilter> discreteFilterLookup)
      : base(host) {
      // Replaces the empty dictionary made by the field initializer with the caller's lookup.
      this.discreteFilterLookup = discreteFilterLookup;
      this.InitializeComponent();
      this.SetBackgroundForDesignOrRun(this);
      // InitSharingTab binds ugdShared and reads _host, so it must follow both base(host) and
      // InitializeComponent.
      InitSharingTab();

      string tableKey = "iCareUsers";

      // On a fresh control cboUser.DataSource is null after InitializeComponent, so the else-if
      // branch runs whenever the table is already cached. Both branches build the same bound list.
      if (!_tableCache.Contains(tableKey)) {
        Cursor.Current = Cursors.WaitCursor;
        _tableCache.Add(GalvoZa.iCare.iCareUtilities.RPMSGetGlobalTable(tableKey, false).Copy());

        // Working on a copy keeps the blank row and the self removal out of the cache, so later
        // tabs start from the untouched user list.
        DataTable dt = _tableCache[tableKey].Copy();
        // The blank row has IEN "0" and an empty Column1, which sorts ahead of every name. It
        // lands at index 0, which the selection handler treats as no user chosen.
        DataRow row = dt.NewRow();
        row["Column1"] = "";
        row["IEN"] = "0";
        dt.Rows.Add(row);
        dt.DefaultView.Sort = "Column1";

        // remove self from share report user list
        DataRow selfRow = dt.Rows.Find(iCareDocumentManager.Current.RemoteSession.User.Duz.ToString());

        // Rows.Find matches the current user's Duz against the table's primary key. When that user
        // is absent, nothing is removed.
        if (selfRow != null) {
          dt.Rows.Remove(selfRow);
        }

        // With no ValueMember set, both Items and SelectedValue hold DataRowView objects from this
        // sorted view, and the handlers cast them that way.
        cboUser.DataSource = dt.DefaultView;
        cboUser.DisplayMember = "Column1";

        // Picking the blank row raises SelectedIndexChanged, so
        // cboUsers_OnSelectionChangeCommitted leaves every edit control disabled.
        this.cboUser.SelectedIndex = 0;
        Cursor.Current = Cursors.Default;
      }
      else if (this.cboUser.DataSource == null) {
        Cursor.Current = Cursors.WaitCursor;
        DataTable dt = _tableCache[tableKey].Copy();
        DataRow row = dt.NewRow();
        row["Column1"] = "";
        row["IEN"] = "0";
        dt.Rows.Add(row);
        dt.DefaultView.Sort = "Column1";

        // remove self from share report user list
        DataRow selfRow = dt.Rows.Find(iCareDocumentManager.Current.RemoteSession.User.Duz.ToString());

        if (selfRow != null) {
          dt.Rows.Remove(selfRow);
        }

        cboUser.DataSource = dt.DefaultView;
        cboUser.DisplayMember = "Column1";

        this.cboUser.SelectedIndex = 0;
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Binds the combo lazily when it opens with no data source, using the same blank-row and
    /// self-removal steps as the constructor. EditSelectedUser also calls it with null arguments so
    /// that Items exist before they are searched.
    /// </summary>
    private void cboUser_OnDropDown(object sender, EventArgs e) {
      try {
        Cursor.Current = Cursors.WaitCursor;
        DataRow selfRow;

        string tableKey = "iCareUsers";

        if (!_tableCache.Contains(tableKey)) {
          _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableKey, false).Copy());
          // The sort is applied to the cached table's own view; each bound copy sets its own sort
          // again.
          _tableCache[tableKey].DefaultView.Sort = "Column1";
        }

        if (this.cboUser.DataSource == null) {
          DataTable dt = null;
          dt = _tableCache[tableKey].Copy();

          DataRow row = dt.NewRow();
          row["Column1"] = "";
          row["IEN"] = "0";
          dt.Rows.Add(row);
          dt.DefaultView.Sort = "Column1";

          // remove self from share report user list
          selfRow = dt.Rows.Find(iCareDocumentManager.Current.RemoteSession.User.Duz.ToString());

          if (selfRow != null) {
            dt.Rows.Remove(selfRow);
          }

          this.cboUser.DataSource = dt.DefaultView;
          this.cboUser.DisplayMember = "Column1";
        }
      }
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// FindStringExact returns -1 when the typed text matches no item exactly. Every edit control
    /// is then disabled and reset to read-only, permanent, today's dates and no layouts.
    /// </summary>
    private void cboUser_TextChanged(object sender, System.EventArgs e) {
      ComboBox cbo = (ComboBox)sender;
      cbo.SelectedIndex = cbo.FindStringExact(cbo.Text);

      if (cbo.SelectedIndex == -1) {
        this.ubtnAdd.Enabled = false;
        this.ubtnEdit.Enabled = false;
        this.ubtnRemove.Enabled = false;
        this.radReadOnly.Enabled = false;
        this.radReadWrite.Enabled = false;
        this.radInactive.Enabled = false;
        this.radReadOnly.Checked = true;
        this.chkTemp.Enabled = false;
        this.chkTemp.Checked = false;
        this.udtShareStartDt.Value = DateTime.Today;
        this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
        this.udtShareEndDt.Value = DateTime.Today;
        this.chkShareLayouts.Enabled = false;
        this.chkShareLayouts.Checked = false;
      }
    }

    /// <summary>
    /// The designer wires this to SelectedIndexChanged, so it also runs when code sets
    /// SelectedIndex, such as the resets to 0 after Add, Apply and Remove and the lookup in
    /// EditSelectedUser.
    /// </summary>
    private void cboUsers_OnSelectionChangeCommitted(object sender, EventArgs e) {
      // Index -1 means nothing is selected and index 0 is the blank row; both disable the editors
      // and return.
      if (this.cboUser.SelectedIndex == -1 || this.cboUser.SelectedIndex == 0) {
        this.ubtnAdd.Enabled = false;
        this.ubtnEdit.Enabled = false;
        this.ubtnRemove.Enabled = false;
        this.radReadOnly.Enabled = false;
        this.radReadWrite.Enabled = false;
        this.radInactive.Enabled = false;
        this.radReadOnly.Checked = true;
        this.chkTemp.Enabled = false;
        this.chkTemp.Checked = false;
        this.udtShareStartDt.Value = DateTime.Today;
        this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value); ;
        this.udtShareEndDt.Value = DateTime.Today;
        this.chkShareLayouts.Enabled = false;
        this.chkShareLayouts.Checked = false;
        return;
      }

      // SelectedValue is the bound DataRowView. IEN is read as a string so it can be compared with
      // SHARE_DUZ key values.
      string userIEN = ((DataRowView)this.cboUser.SelectedValue)["IEN"].ToString();

      // IEN "0" marks the blank entry. Any other row with that IEN also ends in the disabling else
      // branch.
      if (userIEN != "0") {
        this.radReadOnly.Enabled = true;
        this.radReadWrite.Enabled = true;
        this.radInactive.Enabled = true;
        this.chkTemp.Enabled = true;
        this.chkShareLayouts.Enabled = true;
        // Three cases follow. If there is no share list, or this user has no share yet, the
        // editors get new-share defaults and only Add is enabled. If a share exists, Apply and
        // Remove are enabled and its values are loaded from the grid.
        if (_host.Panel.ShareList == null) {
          this.ubtnAdd.Enabled = true;
          this.ubtnEdit.Enabled = false;
          this.ubtnRemove.Enabled = false;
          this.radReadOnly.Checked = true;
          this.chkTemp.Checked = false;
          this.udtShareStartDt.Value = DateTime.Today;
          this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
          this.udtShareEndDt.Value = DateTime.Today;
          this.chkShareLayouts.Enabled = true;
          this.chkShareLayouts.Checked = false;
        }
        else if (_host.Panel.ShareList.Rows.Find(userIEN) == null) {
          this.ubtnAdd.Enabled = true;
          this.ubtnEdit.Enabled = false;
          this.ubtnRemove.Enabled = false;
          this.radReadOnly.Checked = true;
          this.chkTemp.Checked = false;
          this.udtShareStartDt.Value = DateTime.Today;
          this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
          this.udtShareEndDt.Value = DateTime.Today;
          this.chkShareLayouts.Enabled = true;
          this.chkShareLayouts.Checked = false;
        }
        else {
          this.ubtnEdit.Enabled = true;
          this.ubtnAdd.Enabled = false;
          this.ubtnRemove.Enabled = true;

          // Walks the top-level grid rows until SHARE_DUZ matches. It selects only that row and
          // makes it both the active row and the pivot.
          UltraGridRow rs = this.ugdShared.GetRow(ChildRow.First);
          while (rs != null) {
            UltraGridColumn cs = this.ugdShared.DisplayLayout.Bands[0].Columns["SHARE_DUZ"];
            if ((rs.Cells[cs.Key]).Value.ToString() == userIEN) {
              this.ugdShared.Selected.Rows.Clear();
              this.ugdShared.ActiveRow = rs;
              this.ugdShared.ActiveRow.Selected = true;
              this.ugdShared.SetPivotItem(rs, false);

              // Codes "R", "RW" and "I" map to the three radio buttons. Any other code leaves the
              // current choice checked.
              string share_access = iCareUtilities.UGCToStr(rs, "SHARE_ACCESS");
              switch (share_access) {
                case "R":
                  this.radReadOnly.Checked = true;
                  break;
                case "RW":
                  this.radReadWrite.Checked = true;
                  break;
                case "I":
                  this.radInactive.Checked = true;
                  break;
              }

              // Only a start date other than DateTime.MinValue marks the share as temporary.
              // MinDate is moved to the start date before the end date is assigned, so the end
              // editor's lower bound follows the start.
              if (iCareUtilities.UGCToDT(rs, "SHARE_START_DT") != DateTime.MinValue) {
                this.udtShareStartDt.Value = iCareUtilities.UGCToDT(rs, "SHARE_START_DT");
                this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
                this.udtShareEndDt.Value = iCareUtilities.UGCToDT(rs, "SHARE_END_DT");
                this.chkTemp.Checked = true;
              }

              string sharelayouts = iCareUtilities.UGCToStr(rs, "SHARE_LAYOUTS");
              // A stored "Y" checks the box. Disabling it for an existing share means Apply writes
              // back the stored flag.
              this.chkShareLayouts.Checked = (sharelayouts == "Y");
              this.chkShareLayouts.Enabled = false;
              break;
            }
            // The loop ends at the last sibling, when GetSibling returns null.
            rs = rs.GetSibling(SiblingRow.Next);
          }
        }
      }
      else {
        // Reached for a non-blank index whose row still carries IEN "0".
        this.ubtnAdd.Enabled = false;
        this.ubtnEdit.Enabled = false;
        this.ubtnRemove.Enabled = false;
        this.radReadOnly.Enabled = false;
        this.radReadWrite.Enabled = false;
        this.radInactive.Enabled = false;
        this.radReadOnly.Checked = true;
        this.chkTemp.Enabled = false;
        this.chkTemp.Checked = false;
        this.udtShareStartDt.Value = DateTime.Today;
        this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
        this.udtShareEndDt.Value = DateTime.Today;
        this.chkShareLayouts.Enabled = false;
        this.chkShareLayouts.Checked = false;
      }
    }

    private void chkShareLayouts_MouseHover(object sender, EventArgs e) {
      CheckBox chk = (CheckBox)sender;

      // Each hover creates a new ToolTip and stores it in ttpShareLayouts. An AutoPopDelay of
      // 32000 ms keeps the text up for 32 seconds, and it appears after 100 ms.
      ttpShareLayouts = new ToolTip();
      ttpShareLayouts.SetToolTip(chk, "Check here if you want those you are sharing this panel with to see the modified layouts you have chosen.");

      // The amount of time the tooltip remains when hovering the pointer over control
      ttpShareLayouts.AutoPopDelay = 32000;
      // The amount of time that passes before the tooltip is displayed after hovering the pointer over control
      ttpShareLayouts.InitialDelay = 100;
      // The amount of time that passes before the next tooltip is displayed.
      ttpShareLayouts.ReshowDelay = 100;
    }

    /// <summary>
    /// Only shows or hides the date labels and editors; their values remain. Add and Apply read the
    /// dates only while chkTemp is checked.
    /// </summary>
    private void chkTemp_CheckedChanged(object sender, EventArgs e) {
      if (this.chkTemp.Checked) {
        this.lblStartDate.Visible = true;
        this.udtShareStartDt.Visible = true;
        this.lblEndDate.Visible = true;
        this.udtShareEndDt.Visible = true;
      }
      else {
        this.lblStartDate.Visible = false;
        this.udtShareStartDt.Visible = false;
        this.lblEndDate.Visible = false;
        this.udtShareEndDt.Visible = false;
      }
    }

    /// <summary>
    /// Fetches the share list only when the host panel has none. A null result leaves ShareList
    /// null and the grid unbound.
    /// </summary>
    private void InitSharingTab() {

      if (_host.Panel.ShareList == null) {
        string shareListRpc = "BQI GET SHARE LIST BY PANEL";

        DataTable rawShareList = iCareDocumentManager.Current.RPMSDataTable(shareListRpc, "ShareList");
        if (rawShareList != null) {
          _host.Panel.ShareList = rawShareList;
        }
      }

      // The SHARE_DUZ primary key is what makes Rows.Find(userIEN) work in the handlers. Setting
      // it throws if two rows share the same SHARE_DUZ.
      if (_host.Panel.ShareList != null) {
        DataColumn[] pk = new DataColumn[1];
        DataColumn c = _host.Panel.ShareList.Columns["SHARE_DUZ"];
        pk[0] = c;
        _host.Panel.ShareList.PrimaryKey = pk;
      }

      // Binding the DefaultView means rows added, edited or deleted in ShareList appear in the
      // grid at once.
      this.ugdShared.DataSource = (_host.Panel.ShareList != null ? _host.Panel.ShareList.DefaultView : null);
      GalvoZa.iCare.iCareUtilities.UpdateStatusBarRowCounts(this.ugdShared, this.ustsSharing);
      GalvoZa.iCare.iCareUtilities.SetUGDisplayFormats(this.ugdShared);
    }
    private void mnuContextRemove_Click(object sender, EventArgs e) {
      // do nothing
    }

    /// <summary>
    /// Builds a new share from the editors. Access defaults to "", layouts to "N", and the dates
    /// stay "" unless Temporary is checked.
    /// </summary>
    private void ubtnAdd_Click(object sender, EventArgs e) {
      if (this.cboUser.SelectedIndex == -1 || this.cboUser.SelectedIndex == 0) {
        return;
      }

      DataRowView view = (DataRowView)this.cboUser.SelectedValue;
      string userIEN = view["IEN"].ToString();
      string share_user_name = "";
      string share_access = "";
      string share_start_dt = "";
      string share_end_dt = "";
      string share_layouts = "N";

      if (userIEN != "0") {
        share_user_name = (view["Column1"]).ToString();
        // The three radios share one container, so at most one is checked. If none is checked,
        // share_access stays "".
        if (this.radReadOnly.Checked) {
          share_access = "R";
        }
        if (this.radReadWrite.Checked) {
          share_access = "RW";
        }
        if (this.radInactive.Checked) {
          share_access = "I";
        }
        if (this.chkTemp.Checked) {
          // The dates are stored as Value.ToString() text, so their format follows the current
          // culture.
          share_start_dt = (this.udtShareStartDt.Value).ToString();
          share_end_dt = (this.udtShareEndDt.Value).ToString();
        }
        if (this.chkShareLayouts.Checked) {
          share_layouts = "Y";
        }

        if (_host.Panel.ShareList == null) {
          DataRow newShare = _host.Panel.ShareList.NewRow();
          newShare["SHARE_DUZ"] = userIEN;
          newShare["SHARE_USER_NAME"] = share_user_name;
          newShare["SHARE_ACCESS"] = share_access;
          if (share_start_dt != "") {
            newShare["SHARE_START_DT"] = share_start_dt;
          }
          if (share_end_dt != "") {
            newShare["SHARE_END_DT"] = share_end_dt;
          }
          newShare["SHARE_LAYOUTS"] = share_layouts;
          _host.Panel.ShareList.Rows.Add(newShare);
          this.cboUser.SelectedIndex = 0;
          this.radReadOnly.Checked = true;
          this.chkTemp.Checked = false;
          this.udtShareStartDt.Value = DateTime.Today;
          this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
          this.udtShareEndDt.Value = DateTime.Today;
        }
        else if (_host.Panel.ShareList.Rows.Find(userIEN) == null) {
          DataRow newShare = _host.Panel.ShareList.NewRow();
          newShare["SHARE_DUZ"] = userIEN;
          newShare["SHARE_USER_NAME"] = share_user_name;
          newShare["SHARE_ACCESS"] = share_access;
          if (share_start_dt != "") {
            newShare["SHARE_START_DT"] = share_start_dt;
          }
          if (share_end_dt != "") {
            newShare["SHARE_END_DT"] = share_end_dt;
          }
          newShare["SHARE_LAYOUTS"] = share_layouts;
          _host.Panel.ShareList.Rows.Add(newShare);
          // Resetting to the blank entry raises the selection handler, which disables the editors
          // for the next entry.
          this.cboUser.SelectedIndex = 0;
          this.radReadOnly.Checked = true;
          this.chkTemp.Checked = false;
          this.udtShareStartDt.Value = DateTime.Today;
          this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
          this.udtShareEndDt.Value = DateTime.Today;
        }
        else {
          // For a user who already has a share, it warns and then looks for that user's grid row
          // to select. A match returns before the dirty flags are set.
          MessageBox.Show(this, "User has already been added!  Please click Apply to modify the selected share record!", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          this.ugdShared.Selected.Rows.Clear();
          UltraGridRow rs = this.ugdShared.GetRow(ChildRow.First);
          while (rs != null) {
            rs = rs.GetSibling(SiblingRow.Next);
            UltraGridColumn cs = this.ugdShared.DisplayLayout.Bands[0].Columns["USER_IEN"];
            if ((rs.Cells[cs.Key]).Value.ToString() == userIEN) {
              this.ugdShared.ActiveRow = rs;
              this.ugdShared.ActiveRow.Selected = true;
              this.ugdShared.SetPivotItem(rs, false);
              return;
            }
          }
        }
      }
      // Reached after an add, and also when the chosen row carries IEN "0". Both paths clear the
      // grid selection and flag the panel and its share list as dirty.
      this.ugdShared.Selected.Rows.Clear();
      this.panelIsShareListDirty(sender, e);
    }

    private void ubtnEdit_Click(object sender, EventArgs e) {
      // The warning does not stop the method. The share to change is taken from the combo
      // selection, not from the grid.
      if (this.ugdShared.Selected.Rows.Count != 1) {
        // Alert Me
        MessageBox.Show(this, "Please select only one item to edit at a time.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }

      if (this.cboUser.SelectedIndex == -1 || this.cboUser.SelectedIndex == 0) {
        return;
      }

      DataRowView view = (DataRowView)this.cboUser.SelectedValue;
      string userIEN = view["IEN"].ToString();
      string share_user_name = "";
      string share_access = "";
      string share_start_dt = "";
      string share_end_dt = "";
      string share_layouts = "N";

      if (userIEN != "0") {
        share_user_name = (view["Column1"]).ToString();
        if (this.radReadOnly.Checked) {
          share_access = "R";
        }
        if (this.radReadWrite.Checked) {
          share_access = "RW";
        }
        if (this.radInactive.Checked) {
          share_access = "I";
        }
        if (this.chkTemp.Checked) {
          share_start_dt = (this.udtShareStartDt.Value).ToString();
          share_end_dt = (this.udtShareEndDt.Value).ToString();
        }
        if (this.chkShareLayouts.Checked) {
          share_layouts = "Y";
        }

        // Rewrites the existing row located by its primary key. Unlike Add, it sets the date
        // columns to DBNull when Temporary is unchecked, so a share can be made permanent again.
        // The changes are committed together at EndEdit.
        if (_host.Panel.ShareList.Rows.Find(userIEN) != null) {
          DataRow editedRow = _host.Panel.ShareList.Rows.Find(userIEN);
          editedRow.BeginEdit();
          editedRow["SHARE_DUZ"] = userIEN;
          editedRow["SHARE_USER_NAME"] = share_user_name;
          editedRow["SHARE_ACCESS"] = share_access;
          editedRow["SHARE_START_DT"] = (share_start_dt != "" ? (object)share_start_dt : DBNull.Value);
          editedRow["SHARE_END_DT"] = (share_end_dt != "" ? (object)share_end_dt : DBNull.Value);
          editedRow["SHARE_LAYOUTS"] = share_layouts;
          editedRow.EndEdit();
          this.cboUser.SelectedIndex = 0;
          this.radReadOnly.Checked = true;
          this.chkTemp.Checked = false;
          this.udtShareStartDt.Value = DateTime.Today;
          this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
          this.udtShareEndDt.Value = DateTime.Today;
          this.ubtnEdit.Enabled = false;
          this.ubtnRemove.Enabled = false;
        }
      }
      // The dirty flags are raised even when no row matched.
      this.ugdShared.Selected.Rows.Clear();
      this.panelIsShareListDirty(sender, e);
    }

    /// <summary>
    /// The grid allows only single-row selection and permits deletes, so this removes at most one
    /// share. Because the grid is bound, the row goes from ShareList itself. The editors are then
    /// reset.
    /// </summary>
    private void ubtnRemove_Click(object sender, EventArgs e) {
      this.ugdShared.DeleteSelectedRows();
      this.cboUser.SelectedIndex = 0;
      this.ubtnAdd.Enabled = false;
      this.ubtnEdit.Enabled = false;
      this.ubtnRemove.Enabled = false;
      this.radReadOnly.Checked = true;
      this.chkTemp.Checked = false;
      this.udtShareStartDt.Value = DateTime.Today;
      this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
      this.udtShareEndDt.Value = DateTime.Today;
      this.ugdShared.Selected.Rows.Clear();
      this.panelIsShareListDirty(sender, e);
    }

    /// <summary>
    /// Fills an empty end date from the start date. If the end is earlier than the start, for
    /// example the 3rd against the 10th, it warns and sets the end to the 10th.
    /// </summary>
    private void udtShareEndDt_Leave(object sender, EventArgs e) {
      if (this.udtShareStartDt.Value != null && this.udtShareEndDt.Value == null) {
        DateTime dt = System.Convert.ToDateTime(this.udtShareEndDt.Value);
        this.udtShareEndDt.Value = this.udtShareStartDt.Value;
      }
      if (this.udtShareStartDt.Value != null && this.udtShareEndDt.Value != null) {
        DateTime dt2 = System.Convert.ToDateTime(this.udtShareEndDt.Value);
        DateTime dt1 = System.Convert.ToDateTime(this.udtShareStartDt.Value);
        if (dt2 < dt1) {
          // Alert Me
          MessageBox.Show(this, "The share end date cannot be before the start date.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          this.udtShareEndDt.Value = this.udtShareStartDt.Value;
        }
      }
    }

    /// <summary>
    /// Checks the same rule when leaving the start editor. A start later than the end pulls the end
    /// up to it, an empty end takes the start's value, and clearing the start clears the end.
    /// </summary>
    private void udtShareStartDt_Leave(object sender, EventArgs e) {
      if (this.udtShareStartDt.Value != null) {
        if (this.udtShareEndDt.Value != null) {
          DateTime dt1 = System.Convert.ToDateTime(this.udtShareStartDt.Value);
          DateTime dt2 = System.Convert.ToDateTime(this.udtShareEndDt.Value);
          if (dt1 > dt2) {
            // Alert Me
            MessageBox.Show(this, "The share end date cannot be before the start date.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.udtShareEndDt.Value = this.udtShareStartDt.Value;
          }
        }
        else {
          DateTime dt = System.Convert.ToDateTime(this.udtShareEndDt.Value);
          this.udtShareEndDt.Value = this.udtShareStartDt.Value;
        }
      }
      else
        this.udtShareEndDt.Value = null;
    }
    /// <summary>
    /// Filtering changes the visible row count, so the status bar panels are refreshed.
    /// </summary>
    private void ugdShared_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e) {
      iCareUtilities.UpdateStatusBarRowCounts(this.ugdShared, this.ustsSharing);
    }

    /// <summary>
    /// Keeps the row counts current and loads the newly selected share into the editors.
    /// </summary>
    private void ugdShared_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
      iCareUtilities.UpdateStatusBarRowCounts(this.ugdShared, this.ustsSharing);
      this.EditSelectedUser();
    }

    /// <summary>
    /// Needs exactly one selected row. The while loop runs once because of the break at its end.
    /// </summary>
    private void EditSelectedUser() {
      if (this.ugdShared.Selected.Rows.Count != 1) {
        return;
      }
      UltraGridRow rs = this.ugdShared.Selected.Rows[0];
      while (rs != null) {
        string userIEN = iCareUtilities.UGCToStr(rs, "SHARE_DUZ");
        // Makes sure the combo is bound before its Items are scanned. Setting SelectedIndex raises
        // the selection handler, which also loads this share; the values are then set again below
        // from this row.
        cboUser_OnDropDown(null, null);
        for (int i = 0; i < this.cboUser.Items.Count; i++) {
          if (((DataRowView)this.cboUser.Items[i])["IEN"].ToString() == userIEN) {
            this.cboUser.SelectedIndex = i;
            break;
          }
        }
        string share_access = iCareUtilities.UGCToStr(rs, "SHARE_ACCESS");
        switch (share_access) {
          case "R":
            this.radReadOnly.Checked = true;
            break;
          case "RW":
            this.radReadWrite.Checked = true;
            break;
          case "I":
            this.radInactive.Checked = true;
            break;
        }

        // A start date that converts to the same short date as DateTime.MinValue means a permanent
        // share, so the editors fall back to today and Temporary is cleared.
        if (iCareUtilities.UGCToDT(rs, "SHARE_START_DT").ToShortDateString() != System.Convert.ToDateTime("1/1/0001").ToShortDateString()) {
          this.udtShareStartDt.Value = iCareUtilities.UGCToDT(rs, "SHARE_START_DT");
          this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
          this.udtShareEndDt.Value = iCareUtilities.UGCToDT(rs, "SHARE_END_DT");
          this.chkTemp.Checked = true;
        }
        else {
          this.udtShareStartDt.Value = DateTime.Today;
          this.udtShareEndDt.MinDate = System.Convert.ToDateTime(this.udtShareStartDt.Value);
          this.udtShareEndDt.Value = DateTime.Today;
          this.chkTemp.Checked = false;
        }
        string sharelayouts = iCareUtilities.UGCToStr(rs, "SHARE_LAYOUTS");
        this.chkShareLayouts.Checked = (sharelayouts == "Y");
        break;
      }
      // For a loaded share, access and Temporary can be edited, the layout flag cannot, and only
      // Apply and Remove are offered.
      this.radReadOnly.Enabled = true;
      this.radReadWrite.Enabled = true;
      this.radInactive.Enabled = true;
      this.chkTemp.Enabled = true;
      this.chkShareLayouts.Enabled = false;
      this.ubtnEdit.Enabled = true;
      this.ubtnAdd.Enabled = false;
      this.ubtnRemove.Enabled = true;
    }

    private void mnuContextEdit_Click(object sender, EventArgs e) {
      this.EditSelectedUser();

    }

    #region Dirty Flags & Grid Stuff

    /// <summary>
    /// Has the EventHandler signature so the button handlers can pass their own arguments through.
    /// It sets both the host-level and the share-list flag.
    /// </summary>
    private void panelIsShareListDirty(Object sender, EventArgs e) {
      _host.IsPanelDirty = true;
      _host.Panel.IsShareListDirty = true;
    }

    private void ugd_Enter(object sender, EventArgs e) {
      if (sender != null) {
        iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
      }
    }

    private void ugd_Leave(object sender, EventArgs e) {
      // Skips the shared leave handling while the control is being disposed.
      if (sender != null && !this.Disposing) {
        iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
      }
    }

    /// <summary>
    /// Cancelling activation keeps cells out of edit mode. A click instead selects the whole row,
    /// alone, and makes it the pivot, which raises AfterSelectChange and loads the share.
    /// </summary>
    private void ugdShared_BeforeCellActivate(object sender, CancelableCellEventArgs e) {
      e.Cancel = true;
      this.ugdShared.Selected.Rows.Clear();
      e.Cell.Row.Selected = true;
      this.ugdShared.SetPivotItem(e.Cell.Row, false);
    }

    private void ugdShared_BindingContextChanged(object sender, EventArgs e) {
      // Refreshes the counts when the grid gets a binding context, for example when it is placed
      // in a form.
      iCareUtilities.UpdateStatusBarRowCounts(this.ugdShared, this.ustsSharing);
    }
    #endregion

  }
}
