/*
 * Handles button, group-box and grid events on the event-tracking form, with the same community
 * logic repeated for the planned, queued and tracked tabs. A community button reads the IEN of
 * each item in that tab's community list box and lets the user edit the set in a DValAddRemove
 * dialog. It then rebuilds a per-tab selection table in dsEventTracking from a lookup table,
 * loaded on first use, and rebinds the list box to it. A create button joins the listed IENs into
 * a community taxonomy saved through a DGenEditForm, reloads CommunityTaxonomies, switches the tab
 * to taxonomy mode and selects the saved taxonomy. dsEventTracking is the state they share: every
 * lookup and selection table is found there by name, so each Add is preceded by a Contains check.
 * The remaining handlers restyle group-box headers, restore or save preferences, and pass grid
 * events to shared helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.DBAccess;
using GalvoZa.iCare.DBAccess.ReportProcs;

namespace GalvoZa.iCare {
    public partial class mdiEventTracking : Form {

        /// <summary>
        /// Edits the planned tab's community filter in one of two modes, chosen by the radio
        /// button. By name works against the lookup table picked in cboPlannedCommunityType, and by
        /// taxonomy works against CommunityTaxonomies. If the dialog returns anything but OK, the
        /// method returns before the form or dsEventTracking is changed.
        /// </summary>
        private void ubtnPlannedEventsCommunity_Click(object sender, EventArgs e)
        {
            string TableName = "";
            string[] SelectedArray;
            if (this.radPlannedCommunityByName.Checked) {
                // The selected combo row names the lookup table for the current community type in
                // its TABLE column. An item must be selected and the combo must be bound to
                // DataRowView rows for this cast and lookup to work.
                TableName = ((DataRowView)this.cboPlannedCommunityType.SelectedItem)["TABLE"].ToString();
                // The list box's current items become an IEN array so the dialog opens with what
                // is already chosen. An empty list gives a zero-length array.
                SelectedArray = new string[this.lbPlannedEventsCommunity.Items.Count];
                for (int I = 0; I < this.lbPlannedEventsCommunity.Items.Count; I++) {
                    var communitiesRow = ((DataRowView)this.lbPlannedEventsCommunity.Items[I]).Row;
                    SelectedArray[I] = communitiesRow["IEN"].ToString();
                }
                // The combo's whole data source is passed as well, so the dialog can switch to
                // another community type and report it back through editForm.TableName.
                var TableData = (DataTable)this.cboPlannedCommunityType.DataSource;
                using (var editForm = new DValAddRemove(TableName, TableData, SelectedArray)) {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                        return;
                    // If the user switched type inside the dialog, the combo is moved to the row
                    // with the same TABLE value so the two agree. The loop does not stop at a
                    // match, so when two rows share a TABLE value the last one is selected. Tag
                    // holds a marker string only while SelectedIndex is being set and is cleared
                    // afterwards.
                    if (TableName != editForm.TableName) {
                        TableName = editForm.TableName;
                        this.cboPlannedCommunityType.Tag = "Synchronizing";
                        for (int i = 0; i < this.cboPlannedCommunityType.Items.Count; i++) {
                            if (((DataRowView)this.cboPlannedCommunityType.Items[i])["TABLE"].ToString() == TableName) {
                                this.cboPlannedCommunityType.SelectedIndex = i;
                            }
                        }
                        this.cboPlannedCommunityType.Tag = null;
                    }
                    // A lookup table is fetched on first use and then cached in the dataset under
                    // its name. A copy is added because a DataTable can belong to only one
                    // DataSet, and Add rejects a table that is already in another one.
                    if (this.dsEventTracking.Tables.Contains(TableName) == false) {
                        this.dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(TableName, false).Copy());
                    }
                    // The by-name selection table is dropped and rebuilt every time because its
                    // columns must match whichever community type is now chosen. Clone copies
                    // columns and constraints, including the primary key, but no rows.
                    if (this.dsEventTracking.Tables.Contains("SelectedPlannedCommunity")) {
                        this.dsEventTracking.Tables.Remove("SelectedPlannedCommunity");
                    }
                    var tbl = this.dsEventTracking.Tables[TableName].Clone();
                    tbl.TableName = "SelectedPlannedCommunity";
                    this.dsEventTracking.Tables.Add(tbl);
                    this.dsEventTracking.Tables["SelectedPlannedCommunity"].Rows.Clear();
                    for (int i = 0; i <= editForm.SelectedArray.GetUpperBound(0); i++) {
                        // Rows.Find needs a primary key on the lookup table and matches each IEN
                        // returned by the dialog against it. IENs with no row are skipped. For
                        // example, if the dialog returns three IENs and one is unknown, two rows
                        // are imported.
                        var selectedRow = this.dsEventTracking.Tables[TableName].Rows.Find(editForm.SelectedArray[i].ToString());
                        if (selectedRow != null) {
                            // ImportRow copies the row's values and state into the selection table
                            // and leaves the lookup table unchanged.
                            this.dsEventTracking.Tables["SelectedPlannedCommunity"].ImportRow(selectedRow);
                        }
                    }
                    // Binding to DefaultView shows the Column1 text with IEN as the value. Each
                    // item is then a DataRowView, which is what the IEN-gathering loop reads on
                    // the next click.
                    this.lbPlannedEventsCommunity.DataSource = this.dsEventTracking.Tables["SelectedPlannedCommunity"].DefaultView;
                    this.lbPlannedEventsCommunity.DisplayMember = "Column1";
                    this.lbPlannedEventsCommunity.ValueMember = "IEN";
                    this.lbPlannedEventsCommunity.Visible = true;
                    this.lbPlannedEventsCommunity.BackColor = Color.White;
                    // The create-taxonomy button is enabled only for two or more communities. One
                    // selected community gives Rows.Count 1 and disables it, and two enable it.
                    if (this.dsEventTracking.Tables["SelectedPlannedCommunity"].Rows.Count > 1) {
                        this.ubtnPlannedCreateTax.Enabled = true;
                    } else {
                        this.ubtnPlannedCreateTax.Enabled = false;
                    }
                }
            } else {
                // In taxonomy mode the lookup table is always CommunityTaxonomies, and the dialog
                // gets no type table, so no table name is read back and the combo is left alone.
                TableName = "CommunityTaxonomies";
                SelectedArray = new string[this.lbPlannedEventsCommunity.Items.Count];
                for (int I = 0; I < this.lbPlannedEventsCommunity.Items.Count; I++) {
                    var communitiesRow = ((DataRowView)this.lbPlannedEventsCommunity.Items[I]).Row;
                    SelectedArray[I] = communitiesRow["IEN"].ToString();
                }
                using (var editForm = new DValAddRemove(TableName, SelectedArray)) {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                        return;
                    if (this.dsEventTracking.Tables.Contains(TableName) == false) {
                        this.dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(TableName, false).Copy());
                    }
                    // Unlike the by-name branch, this selection table is created once and then
                    // reused, because its schema always comes from CommunityTaxonomies. Clearing
                    // it below is what removes the previous selection.
                    if (this.dsEventTracking.Tables.Contains("SelectedPlannedCommunityTaxonomy") == false) {
                        var tbl = this.dsEventTracking.Tables[TableName].Clone();
                        tbl.TableName = "SelectedPlannedCommunityTaxonomy";
                        this.dsEventTracking.Tables.Add(tbl);
                    }
                    this.dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].Rows.Clear();
                    for (int i = 0; i <= editForm.SelectedArray.GetUpperBound(0); i++) {
                        var selectedRow = this.dsEventTracking.Tables[TableName].Rows.Find(editForm.SelectedArray[i].ToString());
                        if (selectedRow != null) {
                            this.dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].ImportRow(selectedRow);
                        }
                    }
                    // Taxonomy names are shown by COMM_TAX_NAME. BackColor and the create button
                    // keep whatever state they already had.
                    this.lbPlannedEventsCommunity.DataSource = this.dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].DefaultView;
                    this.lbPlannedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                    this.lbPlannedEventsCommunity.ValueMember = "IEN";
                    this.lbPlannedEventsCommunity.Visible = true;
                }
            }
        }

        /// <summary>
        /// Saves the communities listed on the planned tab as a community taxonomy through a
        /// DGenEditForm. It then puts the tab's filter in taxonomy mode with the saved taxonomy as
        /// its only selection.
        /// </summary>
        private void ubtnPlannedEventsCreate_Click(object sender, EventArgs e)
        {
            // Either key is enough. A user with neither key only sees the message, and nothing
            // else happens.
            if (AuthService.CurrentUserHasEditorKey == false && AuthService.CurrentUserHasPackageManagerKey == false) {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            } else {
                // Create new Community Taxonomy
                DGenEditForm editTaxForm = new DGenEditForm();
                editTaxForm.Text = "Create/Update Community Taxonomy";

                // The edit form is set to a single record, with its field layout and its save
                // carried out by the named server calls. BeforeSaveClick is hooked so this form's
                // handler runs before the save.
                editTaxForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                editTaxForm.GenEditControl.ExternalRPCText.FormType = "Community Taxonomy";
                editTaxForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Community Taxonomy^O";
                editTaxForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE COMM TAXONOMY";
                editTaxForm.GenEditControl.BeforeSaveClick += this.GenEditControl_BeforeSaveClick;

                // FormDataTable is set to null before InitializeForm. The code below writes to and
                // reads Rows[0], so it depends on InitializeForm leaving a table with at least one
                // row.
                editTaxForm.GenEditControl.FormDataTable = null;
                editTaxForm.GenEditControl.InitializeForm();

                // Fill in selected communities
                if (this.lbPlannedEventsCommunity.Items.Count > 0) {
                    string communityString = string.Empty;
                    foreach (DataRowView community in lbPlannedEventsCommunity.Items) {
                        if (communityString.Length > 0) {
                            communityString = communityString + "\u001D";
                        }
                        communityString = communityString + community["IEN"].ToString();
                    }
                    editTaxForm.GenEditControl.FormDataTable.Rows[0]["AMQQCOMM"] = communityString;
                }

                // Any dialog result other than Cancel is treated as a completed save.
                if (editTaxForm.ShowDialog(this) != DialogResult.Cancel) {
                    var fixit = true;
                    // The embedded control is found by the name dGenEdit1. A non-empty WarningText
                    // turns fixit false, so the message says updated rather than created.
                    if (((DGenEdit)editTaxForm.Controls["dGenEdit1"]).WarningText.Length > 0) {
                        fixit = false;
                    }
                    // The AMQQTNAR value is the taxonomy name. It is used in the message and to
                    // find the saved taxonomy again after the reload.
                    string taxName = iCareUtilities.RowToValStr(editTaxForm.GenEditControl.FormDataTable.Rows[0], "AMQQTNAR");
                    string createText = "Community Taxonomy, " + taxName + ", successfully ";
                    string captionText = "Community Taxonomy ";
                    if (fixit) {
                        createText = createText + "created.";
                        captionText = captionText + "Created";
                    } else {
                        createText = createText + "updated.";
                        captionText = captionText + "Updated";
                    }
                    createText = createText + "\nThe filter definition will be updated to reflect the use of a taxonomy\nrather than a list of communities.";
                    MessageBox.Show(createText, captionText);

                    // Need to reload the Taxonomy file and change the radiobuttons on the form
                    if (this.dsEventTracking.Tables.Contains("CommunityTaxonomies")) {
                        this.dsEventTracking.Tables.Remove("CommunityTaxonomies");
                    }
                    this.dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", true).Copy());
                    // With the taxonomy radio button checked, the next community click takes the
                    // taxonomy branch, which matches the selection table built below.
                    this.radPlannedCommunityByTaxonomy.Checked = true;
                    var tbl = this.dsEventTracking.Tables["CommunityTaxonomies"].Copy();

                    // Now create new selected list
                    if ((this.dsEventTracking.Tables.Contains("SelectedPlannedCommunityTaxonomy") == false)) {
                        var newTbl = this.dsEventTracking.Tables["CommunityTaxonomies"].Clone();
                        newTbl.TableName = "SelectedPlannedCommunityTaxonomy";
                        this.dsEventTracking.Tables.Add(newTbl);
                    }
                    this.dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].Rows.Clear();
                    // Only the first row whose COMM_TAX_NAME equals taxName exactly, including
                    // case, is imported. If no row matches, the list box ends up empty.
                    foreach (var row in this.dsEventTracking.Tables["CommunityTaxonomies"].Rows) {
                        if (iCareUtilities.RowToValStr((DataRow)row, "COMM_TAX_NAME") == taxName) {
                            this.dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].ImportRow((DataRow)row);
                            break;
                        }
                    }
                    // The list box is rebound to show taxonomy names with IEN as the value, as the
                    // taxonomy branch of the community click does.
                    this.lbPlannedEventsCommunity.DataSource = this.dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].DefaultView;
                    this.lbPlannedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                    this.lbPlannedEventsCommunity.ValueMember = "IEN";
                }
            }
        }

        /// <summary>
        /// Does the same two-mode editing as the planned handler, using cboQueuedCommunityType,
        /// lbQueuedEventsCommunity and the SelectedQueuedCommunity tables.
        /// </summary>
        private void ubtnQueuedEventsCommunity_Click(object sender, EventArgs e)
        {
            string TableName = "";
            string[] SelectedArray;
            if (this.radQueuedCommunitybyName.Checked) {
                TableName = ((DataRowView)this.cboQueuedCommunityType.SelectedItem)["TABLE"].ToString();
                SelectedArray = new string[this.lbQueuedEventsCommunity.Items.Count];
                for (int I = 0; I < this.lbQueuedEventsCommunity.Items.Count; I++) {
                    var communitiesRow = ((DataRowView)this.lbQueuedEventsCommunity.Items[I]).Row;
                    SelectedArray[I] = communitiesRow["IEN"].ToString();
                }
                var TableData = (DataTable)this.cboQueuedCommunityType.DataSource;
                using (var editForm = new DValAddRemove(TableName, TableData, SelectedArray)) {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                        return;
                    // The combo is synchronised with the type chosen in the dialog, using the same
                    // Tag marker while the index changes.
                    if (TableName != editForm.TableName) {
                        TableName = editForm.TableName;
                        this.cboQueuedCommunityType.Tag = "Synchronizing";
                        for (int i = 0; i < this.cboQueuedCommunityType.Items.Count; i++) {
                            if (((DataRowView)this.cboQueuedCommunityType.Items[i])["TABLE"].ToString() == TableName) {
                                this.cboQueuedCommunityType.SelectedIndex = i;
                            }
                        }
                        this.cboQueuedCommunityType.Tag = null;
                    }
                    // The queued tab shares the cached lookup tables in dsEventTracking with the
                    // other tabs, so a table loaded by any tab is reused here.
                    if (this.dsEventTracking.Tables.Contains(TableName) == false) {
                        this.dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(TableName, false).Copy());
                    }
                    // The queued selection table is rebuilt from the current lookup schema, so a
                    // change of community type cannot leave columns from the old type behind.
                    if (this.dsEventTracking.Tables.Contains("SelectedQueuedCommunity")) {
                        this.dsEventTracking.Tables.Remove("SelectedQueuedCommunity");
                    }
                    var tbl = this.dsEventTracking.Tables[TableName].Clone();
                    tbl.TableName = "SelectedQueuedCommunity";
                    this.dsEventTracking.Tables.Add(tbl);
                    this.dsEventTracking.Tables["SelectedQueuedCommunity"].Rows.Clear();
                    // Returned IENs with no matching lookup row are skipped, as on the planned
                    // tab.
                    for (int i = 0; i <= editForm.SelectedArray.GetUpperBound(0); i++) {
                        var selectedRow = this.dsEventTracking.Tables[TableName].Rows.Find(editForm.SelectedArray[i].ToString());
                        if (selectedRow != null) {
                            this.dsEventTracking.Tables["SelectedQueuedCommunity"].ImportRow(selectedRow);
                        }
                    }
                    this.lbQueuedEventsCommunity.DataSource = this.dsEventTracking.Tables["SelectedQueuedCommunity"].DefaultView;
                    this.lbQueuedEventsCommunity.DisplayMember = "Column1";
                    this.lbQueuedEventsCommunity.ValueMember = "IEN";
                    this.lbQueuedEventsCommunity.Visible = true;
                    this.lbQueuedEventsCommunity.BackColor = Color.White;
                    // In this tab the two-or-more rule drives ubtnQueuedEventsCreate.
                    if (this.dsEventTracking.Tables["SelectedQueuedCommunity"].Rows.Count > 1) {
                        this.ubtnQueuedEventsCreate.Enabled = true;
                    } else {
                        this.ubtnQueuedEventsCreate.Enabled = false;
                    }
                }
            } else {
                TableName = "CommunityTaxonomies";
                SelectedArray = new string[this.lbQueuedEventsCommunity.Items.Count];
                for (int I = 0; I < this.lbQueuedEventsCommunity.Items.Count; I++) {
                    var communitiesRow = ((DataRowView)this.lbQueuedEventsCommunity.Items[I]).Row;
                    SelectedArray[I] = communitiesRow["IEN"].ToString();
                }
                using (var editForm = new DValAddRemove(TableName, SelectedArray)) {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                        return;
                    if (this.dsEventTracking.Tables.Contains(TableName) == false) {
                        this.dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(TableName, false).Copy());
                    }
                    // This selection table is created once and reused, because its schema always
                    // comes from CommunityTaxonomies.
                    if (this.dsEventTracking.Tables.Contains("SelectedQueuedCommunityTaxonomy") == false) {
                        var tbl = this.dsEventTracking.Tables[TableName].Clone();
                        tbl.TableName = "SelectedQueuedCommunityTaxonomy";
                        this.dsEventTracking.Tables.Add(tbl);
                    }
                    this.dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].Rows.Clear();
                    for (int i = 0; i <= editForm.SelectedArray.GetUpperBound(0); i++) {
                        var selectedRow = this.dsEventTracking.Tables[TableName].Rows.Find(editForm.SelectedArray[i].ToString());
                        if (selectedRow != null) {
                            this.dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].ImportRow(selectedRow);
                        }
                    }
                    this.lbQueuedEventsCommunity.DataSource = this.dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].DefaultView;
                    this.lbQueuedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                    this.lbQueuedEventsCommunity.ValueMember = "IEN";
                    this.lbQueuedEventsCommunity.Visible = true;
                }
            }
        }

        /// <summary>
        /// Does the same taxonomy creation as the planned handler, but reads
        /// lbQueuedEventsCommunity and switches the queued tab to taxonomy mode.
        /// </summary>
        private void ubtnQueuedEventsCreate_Click(object sender, EventArgs e)
        {
            if (AuthService.CurrentUserHasEditorKey == false && AuthService.CurrentUserHasPackageManagerKey == false) {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            } else {
                // Create new Community Taxonomy
                DGenEditForm editTaxForm = new DGenEditForm();
                editTaxForm.Text = "Create/Update Community Taxonomy";

                editTaxForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                editTaxForm.GenEditControl.ExternalRPCText.FormType = "Community Taxonomy";
                editTaxForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Community Taxonomy^O";
                editTaxForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE COMM TAXONOMY";
                // The same BeforeSaveClick handler as the planned tab is attached to each new edit
                // form.
                editTaxForm.GenEditControl.BeforeSaveClick += this.GenEditControl_BeforeSaveClick;

                editTaxForm.GenEditControl.FormDataTable = null;
                editTaxForm.GenEditControl.InitializeForm();

                // Fill in selected communities
                if (this.lbQueuedEventsCommunity.Items.Count > 0) {
                    string communityString = string.Empty;
                    foreach (DataRowView community in lbQueuedEventsCommunity.Items) {
                        if (communityString.Length > 0) {
                            communityString = communityString + "\u001D";
                        }
                        communityString = communityString + community["IEN"].ToString();
                    }
                    // Row 0 of the form's table receives the joined IENs, so the dialog opens with
                    // the queued tab's communities filled in.
                    editTaxForm.GenEditControl.FormDataTable.Rows[0]["AMQQCOMM"] = communityString;
                }

                // The edit form is not wrapped in using, unlike the DValAddRemove dialogs.
                if (editTaxForm.ShowDialog(this) != DialogResult.Cancel) {
                    var fixit = true;
                    if (((DGenEdit)editTaxForm.Controls["dGenEdit1"]).WarningText.Length > 0) {
                        fixit = false;
                    }
                    string taxName = iCareUtilities.RowToValStr(editTaxForm.GenEditControl.FormDataTable.Rows[0], "AMQQTNAR");
                    string createText = "Community Taxonomy, " + taxName + ", successfully ";
                    string captionText = "Community Taxonomy ";
                    if (fixit) {
                        createText = createText + "created.";
                        captionText = captionText + "Created";
                    } else {
                        createText = createText + "updated.";
                        captionText = captionText + "Updated";
                    }
                    createText = createText + "\nThe filter definition will be updated to reflect the use of a taxonomy\nrather than a list of communities.";
                    MessageBox.Show(createText, captionText);

                    // Need to reload the Taxonomy file and change the radiobuttons on the form
                    if (this.dsEventTracking.Tables.Contains("CommunityTaxonomies")) {
                        this.dsEventTracking.Tables.Remove("CommunityTaxonomies");
                    }
                    // Removing the old table first keeps the Add from failing on a duplicate name.
                    // The reload happens whenever the dialog is not cancelled, even if it ends in
                    // an update.
                    this.dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", true).Copy());
                    this.radQueuedCommunityByTaxonomy.Checked = true;
                    var tbl = this.dsEventTracking.Tables["CommunityTaxonomies"].Copy();

                    // Now create new selected list
                    if ((this.dsEventTracking.Tables.Contains("SelectedQueuedCommunityTaxonomy") == false)) {
                        var newTbl = this.dsEventTracking.Tables["CommunityTaxonomies"].Clone();
                        newTbl.TableName = "SelectedQueuedCommunityTaxonomy";
                        this.dsEventTracking.Tables.Add(newTbl);
                    }
                    this.dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].Rows.Clear();
                    foreach (var row in this.dsEventTracking.Tables["CommunityTaxonomies"].Rows) {
                        // The search stops at the first row whose name matches, so duplicate
                        // taxonomy names yield a single selected row.
                        if (iCareUtilities.RowToValStr((DataRow)row, "COMM_TAX_NAME") == taxName) {
                            this.dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].ImportRow((DataRow)row);
                            break;
                        }
                    }
                    this.lbQueuedEventsCommunity.DataSource = this.dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].DefaultView;
                    this.lbQueuedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                    this.lbQueuedEventsCommunity.ValueMember = "IEN";
                }
            }
        }


        /// <summary>
        /// Each restore and save button passes straight through to its tab's preference routine
        /// with no checks of its own.
        /// </summary>
        private void ubtnRestorePlanned_Click(object sender, EventArgs e)
        {
            RestorePlannedEventsPreferences();
        }
        private void ubtnRestoreQueued_Click(object sender, EventArgs e)
        {
            RestoreQueuedEventsPreferences();
        }
        private void ubtnRestoreTracked_Click(object sender, EventArgs e)
        {
            RestoreTrackedEventsPreferences();
        }
        private void ubtnSavePlannedPreferences_Click(object sender, EventArgs e)
        {
            SavePlannedEvents();
        }
        private void ubtnSaveQueuedPreferences_Click(object sender, EventArgs e)
        {
            SaveQueuedEvents();
        }
        private void ubtnSaveTrackedPreferences_Click(object sender, EventArgs e)
        {
            SaveTrackedEvents();
        }
        /// <summary>
        /// Does the same two-mode editing as the planned handler, using cboTrackedCommunityType,
        /// lbTrackedEventsCommunity and the SelectedTrackedCommunity tables.
        /// </summary>
        private void ubtnTrackedEventsCommunity_Click(object sender, EventArgs e)
        {
            string TableName = "";
            string[] SelectedArray;
            if (this.radTrackedCommunityByName.Checked) {
                TableName = ((DataRowView)this.cboTrackedCommunityType.SelectedItem)["TABLE"].ToString();
                SelectedArray = new string[this.lbTrackedEventsCommunity.Items.Count];
                for (int I = 0; I < this.lbTrackedEventsCommunity.Items.Count; I++) {
                    var communitiesRow = ((DataRowView)this.lbTrackedEventsCommunity.Items[I]).Row;
                    SelectedArray[I] = communitiesRow["IEN"].ToString();
                }
                var TableData = (DataTable)this.cboTrackedCommunityType.DataSource;
                using (var editForm = new DValAddRemove(TableName, TableData, SelectedArray)) {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                        return;
                    // A community type changed inside the dialog is copied back to
                    // cboTrackedCommunityType, with Tag set only for the duration of the change.
                    if (TableName != editForm.TableName) {
                        TableName = editForm.TableName;
                        this.cboTrackedCommunityType.Tag = "Synchronizing";
                        for (int i = 0; i < this.cboTrackedCommunityType.Items.Count; i++) {
                            if (((DataRowView)this.cboTrackedCommunityType.Items[i])["TABLE"].ToString() == TableName) {
                                this.cboTrackedCommunityType.SelectedIndex = i;
                            }
                        }
                        this.cboTrackedCommunityType.Tag = null;
                    }
                    if (this.dsEventTracking.Tables.Contains(TableName) == false) {
                        this.dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(TableName, false).Copy());
                    }
                    if (this.dsEventTracking.Tables.Contains("SelectedTrackedCommunity")) {
                        this.dsEventTracking.Tables.Remove("SelectedTrackedCommunity");
                    }
                    // The selection table gets the current lookup table's schema and primary key
                    // but none of its rows.
                    var tbl = this.dsEventTracking.Tables[TableName].Clone();
                    tbl.TableName = "SelectedTrackedCommunity";
                    this.dsEventTracking.Tables.Add(tbl);
                    this.dsEventTracking.Tables["SelectedTrackedCommunity"].Rows.Clear();
                    for (int i = 0; i <= editForm.SelectedArray.GetUpperBound(0); i++) {
                        var selectedRow = this.dsEventTracking.Tables[TableName].Rows.Find(editForm.SelectedArray[i].ToString());
                        if (selectedRow != null) {
                            this.dsEventTracking.Tables["SelectedTrackedCommunity"].ImportRow(selectedRow);
                        }
                    }
                    this.lbTrackedEventsCommunity.DataSource = this.dsEventTracking.Tables["SelectedTrackedCommunity"].DefaultView;
                    this.lbTrackedEventsCommunity.DisplayMember = "Column1";
                    this.lbTrackedEventsCommunity.ValueMember = "IEN";
                    this.lbTrackedEventsCommunity.Visible = true;
                    this.lbTrackedEventsCommunity.BackColor = Color.White;
                    // In this tab the two-or-more rule drives ubtnTrackedEventsCreate.
                    if (this.dsEventTracking.Tables["SelectedTrackedCommunity"].Rows.Count > 1) {
                        this.ubtnTrackedEventsCreate.Enabled = true;
                    } else {
                        this.ubtnTrackedEventsCreate.Enabled = false;
                    }
                }
            } else {
                TableName = "CommunityTaxonomies";
                SelectedArray = new string[this.lbTrackedEventsCommunity.Items.Count];
                for (int I = 0; I < this.lbTrackedEventsCommunity.Items.Count; I++) {
                    var communitiesRow = ((DataRowView)this.lbTrackedEventsCommunity.Items[I]).Row;
                    SelectedArray[I] = communitiesRow["IEN"].ToString();
                }
                using (var editForm = new DValAddRemove(TableName, SelectedArray)) {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                        return;
                    if (this.dsEventTracking.Tables.Contains(TableName) == false) {
                        this.dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(TableName, false).Copy());
                    }
                    // The tracked taxonomy selection table is created on first use and cleared,
                    // rather than rebuilt, on later clicks.
                    if (this.dsEventTracking.Tables.Contains("SelectedTrackedCommunityTaxonomy") == false) {
                        var tbl = this.dsEventTracking.Tables[TableName].Clone();
                        tbl.TableName = "SelectedTrackedCommunityTaxonomy";
                        this.dsEventTracking.Tables.Add(tbl);
                    }
                    this.dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].Rows.Clear();
                    for (int i = 0; i <= editForm.SelectedArray.GetUpperBound(0); i++) {
                        var selectedRow = this.dsEventTracking.Tables[TableName].Rows.Find(editForm.SelectedArray[i].ToString());
                        if (selectedRow != null) {
                            this.dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].ImportRow(selectedRow);
                        }
                    }
                    this.lbTrackedEventsCommunity.DataSource = this.dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].DefaultView;
                    this.lbTrackedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                    this.lbTrackedEventsCommunity.ValueMember = "IEN";
                    this.lbTrackedEventsCommunity.Visible = true;
                }
            }
        }

        /// <summary>
        /// Cancelable Changing event, so the branch sees Expanded as it was before the toggle. A
        /// collapsed box that is about to open gets the regular 8.25-point font, and an open box
        /// that is about to close gets a bold 10.25-point header.
        /// </summary>
        private void uegbHelp_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            var ueg = (UltraExpandableGroupBox)sender;
            if (ueg.Expanded == false) {
                ueg.Font = new Font("Microsoft Sans Serif", 8.25f, (FontStyle.Regular));
            } else {
                ueg.Font = new Font("Microsoft Sans Serif", 10.25f, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Takes the box from sender, so one handler can serve several group boxes. A box that is
        /// about to collapse gets its header moved to the middle left and set vertical, bottom to
        /// top, in bold. A box that is about to expand goes back to a horizontal top-centre header.
        /// </summary>
        private void uegbOptions_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            var ueg = (UltraExpandableGroupBox)sender;
            if (ueg.Expanded == false) {
                ueg.HeaderPosition = GroupBoxHeaderPosition.TopCenter;
                ueg.VerticalTextOrientation = GroupBoxVerticalTextOrientation.Horizontal;
                ueg.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            } else {
                ueg.HeaderPosition = GroupBoxHeaderPosition.MiddleLeft;
                ueg.VerticalTextOrientation = GroupBoxVerticalTextOrientation.VerticalBottomToTop;
                ueg.Font = new Font("Microsoft Sans Serif", 10.25f, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Applies the same restyling as uegbOptions_ExpandedStateChanging, but to the planned
        /// options box by field rather than through sender.
        /// </summary>
        private void uegbPlannedEventsOptions_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            if (this.uegbPlannedEventsOptions.Expanded == false) {
                this.uegbPlannedEventsOptions.HeaderPosition = GroupBoxHeaderPosition.TopCenter;
                this.uegbPlannedEventsOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.Horizontal;
                this.uegbPlannedEventsOptions.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            } else {
                this.uegbPlannedEventsOptions.HeaderPosition = GroupBoxHeaderPosition.MiddleLeft;
                this.uegbPlannedEventsOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.VerticalBottomToTop;
                this.uegbPlannedEventsOptions.Font = new Font("Microsoft Sans Serif", 10.25f, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Applies the same restyling to the tracked options box, also by field.
        /// </summary>
        private void uegbTrackedEventsOptions_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            if (this.uegbTrackedEventsOptions.Expanded == false) {
                this.uegbTrackedEventsOptions.HeaderPosition = GroupBoxHeaderPosition.TopCenter;
                this.uegbTrackedEventsOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.Horizontal;
                this.uegbTrackedEventsOptions.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            } else {
                this.uegbTrackedEventsOptions.HeaderPosition = GroupBoxHeaderPosition.MiddleLeft;
                this.uegbTrackedEventsOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.VerticalBottomToTop;
                this.uegbTrackedEventsOptions.Font = new Font("Microsoft Sans Serif", 10.25f, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Guards against a null sender and hands the grid to the shared custom-filter helper. The
        /// cast means this handler must only be attached to UltraGrid controls.
        /// </summary>
        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            if (sender != null) {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }
        /// <summary>
        /// Removes the first "(Custom)" entry from a column's filter drop-down, but only when the
        /// column has a value list of its own. The loop breaks right after RemoveAt, so the index
        /// shift after the removal does not matter.
        /// </summary>
        private void ugd_BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
        {
            if (e.Column.ValueList != null) {
                for (int I = 0; I < e.ValueList.ValueListItems.Count; I++) {
                    if (e.ValueList.ValueListItems[I].DataValue.ToString() == "(Custom)") {
                        e.ValueList.ValueListItems.RemoveAt(I);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Passes grid focus to the shared enter helper when a sender is present.
        /// </summary>
        private void ugd_Enter(object sender, EventArgs e)
        {
            if (sender != null) {
                iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
            }
        }
        /// <summary>
        /// The leave helper is skipped while the form is disposing, so it does not run against a
        /// grid that is being torn down.
        /// </summary>
        private void ugd_Leave(object sender, EventArgs e)
        {
            if ((sender != null) && (this.Disposing == false)) {
                iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
            }
        }
        /// <summary>
        /// Ignores sender and always refreshes the planned grid's status bar through the shared
        /// helper after its row filter changes.
        /// </summary>
        private void ugdPlannedEvents_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.AfterRowFilterChanged_Common(this.ugdPlannedEvents, this.ustsPlannedEvents);
        }
        /// <summary>
        /// Refreshes the planned status bar's row counts each time the grid selection changes. The
        /// grid and the status bar are fixed fields here, not taken from sender.
        /// </summary>
        private void ugdPlannedEvents_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdPlannedEvents, this.ustsPlannedEvents);
        }
    }
}
