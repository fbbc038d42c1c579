/*
 * Sets up the event tracking form's three grids and their filter panels, then restores the user's
 * saved filter and panel choices from the server. Each grid gets a similar print header, landscape
 * printing, audit initials and four toolbar buttons, and its export, print and copy audit events
 * go to the main window's notification handlers. Lookup tables from
 * iCareUtilities.RPMSGetGlobalTable are copied into dsEventTracking and bound to the status, state
 * and time-frame combos. One remote call returns saved filter parameters, which are parsed per
 * section into the community type, community or taxonomy list, category list and combo selections.
 * A second call sets which help and option panels start expanded, and the method ends by building
 * the shared cell appearances and the value list used for event cells.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BMX.NET;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDataSource;
using System.Data;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;

namespace GalvoZa.iCare
{
	public partial class mdiEventTracking : System.Windows.Forms.Form
	{

		public void InitializeForm()
		{
			// The user's name is split on commas, and the parts before and after the first comma
			// each supply one initial. A name without a comma gives a one-element array, so
			// indexing [1] throws. An empty part makes Substring(0, 1) throw, so this method needs
			// a name of the form LAST,FIRST.
			string[] sHoldName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(new char[] { ',' });
			string sFirstInitial = sHoldName[0].Substring(0, 1);
			// The initials are joined second part first: for "LAST,FIRST", sFirstInitial is "L",
			// sMiddleInitial is "F", and the header and audit initials read "FL".
			string sMiddleInitial = sHoldName[1].Substring(0, 1);

      //=========================================================
      //=============  Create the Past Events header ======================
      //=========================================================
      ugdtQueuedEvents.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
      ugdtQueuedEvents.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
      // The centered header holds the current time in the format from
      // iCareUtilities.DateConfDispFormat, the initials in brackets, and a title line naming the
      // user. Two trailing newlines leave space before the rows. The text is built once here, so a
      // printout shows when the form was initialized, not when it was printed.
      ugdtQueuedEvents.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + System.DateTime.Now.ToString(iCareUtilities.DateConfDispFormat())
                         + "] - [" + sMiddleInitial + sFirstInitial + "]" + "\n" + "Events for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() + "\n\n";
      // Print GRID Pages on Landscape
      ugdtQueuedEvents.PrintDocument.DefaultPageSettings.Landscape = true;
      // Repeat clipped columns on the following page.
      ugdtQueuedEvents.PrintDocument.FitWidthToPages = 0;
      // With FitWidthToPages at 0 the grid is not scaled to a set number of pages. A wide grid
      // therefore overflows the landscape page, and this clip mode decides how the overflow
      // columns go onto the next page.
      ugdtQueuedEvents.PrintDocument.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;
      // Print preview with proper zoom
      ugdtQueuedEvents.PrintPreview.PreviewSettings.ZoomMode = ZoomMode.PageWidth;

			// Print/Copy/Export audit
			ugdtQueuedEvents.UserInitials = sMiddleInitial + sFirstInitial;
			// The grid gets the same initials as the header and an Excel export title naming the
			// signed-in user. All three grids use the same title text.
			ugdtQueuedEvents.ExcelExportDocumentTitle = "CMET for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
			// Refresh, Reset View, Mail Merge and Glossary are each made visible and enabled. The
			// Tools indexer looks each one up by key, so every key must exist in this grid's
			// toolbar manager or the line fails.
			ugdtQueuedEvents.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
			ugdtQueuedEvents.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
			ugdtQueuedEvents.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
			ugdtQueuedEvents.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
			ugdtQueuedEvents.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = true;
			ugdtQueuedEvents.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = true;
			ugdtQueuedEvents.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
			ugdtQueuedEvents.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
			// Toolbar clicks on this grid go to its own ToolClick handler, while the three audit
			// events go to handlers on iCareDocumentManager.DiCareMain, which all three grids
			// share. These are += subscriptions, so running InitializeForm twice on one form would
			// attach each handler again and fire it twice per event.
			ugdtQueuedEvents.ultraToolbarManager.ToolClick += new ToolClickEventHandler(ugdtQueuedEvents_ToolClick);
			ugdtQueuedEvents.Do_Export_Audit += new ExportAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnExportAudit);
			ugdtQueuedEvents.Do_Print_Audit += new PrintAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnPrintAudit);
			ugdtQueuedEvents.Do_Copy_Audit += new CopyAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnCopyAudit);


      //=========================================================
      //=============  Create the Current Events header ======================
      //=========================================================
      ugdtTrackedEvents.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
      // The second grid is set up the same way as the first; only the header's title line and the
      // ToolClick handler differ.
      ugdtTrackedEvents.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
      ugdtTrackedEvents.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + System.DateTime.Now.ToString(iCareUtilities.DateConfDispFormat())
                         + "] - [" + sMiddleInitial + sFirstInitial + "]" + "\n" + "Tracked Events for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() + "\n\n";
      // Print GRID Pages on Landscape
      ugdtTrackedEvents.PrintDocument.DefaultPageSettings.Landscape = true;
      // Repeat clipped columns on the following page.
      ugdtTrackedEvents.PrintDocument.FitWidthToPages = 0;
      ugdtTrackedEvents.PrintDocument.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;
      // Print preview with proper zoom
      ugdtTrackedEvents.PrintPreview.PreviewSettings.ZoomMode = ZoomMode.PageWidth;

			// Print/Copy/Export audit
			ugdtTrackedEvents.UserInitials = sMiddleInitial + sFirstInitial;
			ugdtTrackedEvents.ExcelExportDocumentTitle = "CMET for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
			ugdtTrackedEvents.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
			ugdtTrackedEvents.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
			ugdtTrackedEvents.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
			ugdtTrackedEvents.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
			ugdtTrackedEvents.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = true;
			ugdtTrackedEvents.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = true;
			ugdtTrackedEvents.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
			ugdtTrackedEvents.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
			// This grid's toolbar has its own click handler, while its audit events reuse the same
			// main-window handlers as the first grid.
			ugdtTrackedEvents.ultraToolbarManager.ToolClick += new ToolClickEventHandler(ugdtTrackedEvents_ToolClick);
			ugdtTrackedEvents.Do_Export_Audit += new ExportAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnExportAudit);
			ugdtTrackedEvents.Do_Print_Audit += new PrintAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnPrintAudit);
			ugdtTrackedEvents.Do_Copy_Audit += new CopyAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnCopyAudit);


      //=========================================================
      //=============  Create the Follow-Up Events header ======================
      //=========================================================
      ugdtPlannedEvents.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
      // The third grid repeats the same setup, with Follow-up Events as its title line.
      ugdtPlannedEvents.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
      ugdtPlannedEvents.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + System.DateTime.Now.ToString(iCareUtilities.DateConfDispFormat())
                         + "] - [" + sMiddleInitial + sFirstInitial + "]" + "\n" + "Follow-up Events for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() + "\n\n";
      // Print GRID Pages on Landscape
      ugdtPlannedEvents.PrintDocument.DefaultPageSettings.Landscape = true;
      // Repeat clipped columns on the following page.
      ugdtPlannedEvents.PrintDocument.FitWidthToPages = 0;
      ugdtPlannedEvents.PrintDocument.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;
      // Print preview with proper zoom
      ugdtPlannedEvents.PrintPreview.PreviewSettings.ZoomMode = ZoomMode.PageWidth;

			// Print/Copy/Export audit
			ugdtPlannedEvents.UserInitials = sMiddleInitial + sFirstInitial;
			ugdtPlannedEvents.ExcelExportDocumentTitle = "CMET for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
			ugdtPlannedEvents.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
			ugdtPlannedEvents.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
			ugdtPlannedEvents.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
			ugdtPlannedEvents.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
			ugdtPlannedEvents.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = true;
			ugdtPlannedEvents.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = true;
			ugdtPlannedEvents.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
			ugdtPlannedEvents.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
			ugdtPlannedEvents.ultraToolbarManager.ToolClick += new ToolClickEventHandler(ugdtPlannedEvents_ToolClick);
			ugdtPlannedEvents.Do_Export_Audit += new ExportAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnExportAudit);
			ugdtPlannedEvents.Do_Print_Audit += new PrintAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnPrintAudit);
			ugdtPlannedEvents.Do_Copy_Audit += new CopyAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnCopyAudit);

			// The category lookup is copied into dsEventTracking without a check, so the CAT
			// branches below find it present and skip their own load. DataTableCollection.Add
			// throws on a duplicate table name, and CommunityTypes is also added without a check,
			// so this method can run only once per data set.
			dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory", false).Copy());

			// Each lookup combo is bound only if it has no data source yet, so a combo that is
			// already bound keeps its list and selection. The table is copied, so sorting its
			// default view leaves the table returned by RPMSGetGlobalTable untouched.
			if(cboQueuedEventsStatus.DataSource == null)
			{
				DataTable dtEventStatus = iCareUtilities.RPMSGetGlobalTable("EventsStatus",false).Copy();
				// The view is sorted by Column1, which is also the displayed text, while
				// SelectedValue returns the CODE column.
				dtEventStatus.DefaultView.Sort = "Column1";
				cboQueuedEventsStatus.DisplayMember = "Column1";
				cboQueuedEventsStatus.ValueMember = "CODE";
				cboQueuedEventsStatus.DataSource = dtEventStatus.DefaultView;
				// Binding selects the first row, so SelectedIndex -1 starts the combo empty until
				// a saved STATUS preference sets it.
				cboQueuedEventsStatus.SelectedIndex = -1;
			}

			// The tracked state combo follows the same pattern from the EventsState table. The
			// local name dtEventStatus can be reused because each if-block has its own scope.
			if(cboTrackedEventsState.DataSource == null)
			{
				DataTable dtEventStatus = iCareUtilities.RPMSGetGlobalTable("EventsState",false).Copy();
				dtEventStatus.DefaultView.Sort = "Column1";
				cboTrackedEventsState.DisplayMember = "Column1";
				cboTrackedEventsState.ValueMember = "CODE";
				cboTrackedEventsState.DataSource = dtEventStatus.DefaultView;
				cboTrackedEventsState.SelectedIndex = -1;
			}

			// Both the queued and tracked time-frame combos are bound inside this one check, so
			// the tracked combo is bound only when the queued combo has no data source yet.
			if(cboQueuedEventsTimeFrame.DataSource == null)
			{
				// The time-frame table is cached in dsEventTracking under its own name and is
				// fetched from RPMS only when it is not already there.
				if(! dsEventTracking.Tables.Contains("EventTrackingTimeframes")) 
				{
					dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventTrackingTimeframes", false).Copy());
				}
				// Each combo gets its own copy of the cached table. Two controls bound to the same
				// DataView share one CurrencyManager through the form's BindingContext, so picking
				// a time frame in one would move the other. Separate copies keep the two
				// selections independent.
				DataTable dtEventTimeframe = dsEventTracking.Tables["EventTrackingTimeframes"].Copy();
				cboQueuedEventsTimeFrame.DisplayMember = "REL_TF_DESC";
				cboQueuedEventsTimeFrame.ValueMember = "REL_TF_CODE";
				cboQueuedEventsTimeFrame.DataSource = dtEventTimeframe.DefaultView;
				cboQueuedEventsTimeFrame.SelectedIndex = -1;

				dtEventTimeframe = dsEventTracking.Tables["EventTrackingTimeframes"].Copy();
				cboTrackedEventsTimeFrame.DisplayMember = "REL_TF_DESC";
				cboTrackedEventsTimeFrame.ValueMember = "REL_TF_CODE";
				cboTrackedEventsTimeFrame.DataSource = dtEventTimeframe.DefaultView;
				cboTrackedEventsTimeFrame.SelectedIndex = -1;
			}
			// The planned time-frame combo is bound on every call, without the DataSource check
			// used above. It uses a separate EventTrackingPlannedTimeframes table that is cached
			// the same way.
			if(! dsEventTracking.Tables.Contains("EventTrackingPlannedTimeframes")) 
			{
				dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventTrackingPlannedTimeframes", false).Copy());
			}			
			DataTable dtEventPlannedtimeframe = dsEventTracking.Tables["EventTrackingPlannedTimeframes"].Copy();
			cboPlannedEventsTimeFrame.DisplayMember = "REL_TF_DESC";
			cboPlannedEventsTimeFrame.ValueMember = "REL_TF_CODE";
			cboPlannedEventsTimeFrame.DataSource = dtEventPlannedtimeframe.DefaultView;
			cboPlannedEventsTimeFrame.SelectedIndex = -1;

			// sPrefs holds the saved parameter string of the section being restored, and sRPCName
			// holds the remote call name. The sections below reuse both.
			string sPrefs = "";
			string sRPCName = "";

			//
			// Get UderEventTracking Prefs, QUEUED
			//
			sRPCName = "BTPW GET CMET PREFS";
			// This one call returns the saved filter preferences for all three sections. The same
			// table is filtered three times below, once for each TYPE letter.
			DataTable dtPrefs = iCareDocumentManager.Current.RPMSDataTable(sRPCName, "tmp_UserEventTrackingPrefs");
			// Saved preferences come back as rows tagged by TYPE: Q is queued, T is tracked and P
			// is planned. A row is used only when exactly one row matches. With none or several,
			// sPrefs stays empty.
			dtPrefs.DefaultView.RowFilter = "TYPE = 'Q'";
			// ToTable builds a new table from only the rows that pass the current row filter, so
			// its row count is the number of rows with that TYPE.
			DataTable dtPref = dtPrefs.DefaultView.ToTable();
			if(dtPref.Rows.Count == 1)
			{
				sPrefs = iCareUtilities.RowToValStr(dtPref.Rows[0], "PARMS");
			}
			// Community by name is the queued section's default before any preference is read; a
			// COMMTX entry switches it to taxonomy.
			radQueuedCommunitybyName.Checked = true;
			// The community type list is built locally with two rows. TABLE names the
			// dsEventTracking table that communities are loaded from, and DESC is the text shown.
			// Communities is the default, and COMMTYP=A picks AllCommunities.
			DataTable dtCommTypes = new DataTable("CommunityTypes");
			dtCommTypes.Columns.Add("TABLE");
			dtCommTypes.Columns.Add("DESC");
			dtCommTypes.AcceptChanges();
			DataRow dr = dtCommTypes.NewRow();
			dr["DESC"] = "With At Least One Patient";
			dr["TABLE"] = "Communities";
			dtCommTypes.Rows.Add(dr);
			dr = dtCommTypes.NewRow();
			dr["DESC"] = "All";
			dr["TABLE"] = "AllCommunities";
			dtCommTypes.Rows.Add(dr);
			// A copy is stored in dsEventTracking as CommunityTypes, from which the tracked and
			// planned sections copy their own combo sources. The queued combo is bound to
			// dtCommTypes itself, so each of the three combos has a separate table.
			dsEventTracking.Tables.Add(dtCommTypes.Copy());
			// The Tag is set to "Initializing" while binding changes the combo's selection and is
			// cleared right after. The same bracket surrounds every later change to a community
			// type combo, which marks those changes as set by code rather than chosen by the user.
			cboQueuedCommunityType.Tag = "Initializing";
			cboQueuedCommunityType.DisplayMember = "DESC";
			cboQueuedCommunityType.ValueMember = "TABLE";
			cboQueuedCommunityType.DataSource = dtCommTypes;
			cboQueuedCommunityType.Tag = null;
			string[] saCommunity;
			// sCommKey names the table that COMM entries look up IENs in. It starts as Communities
			// and changes only at a COMMTYP entry, so a COMM entry that comes before COMMTYP in
			// the string uses Communities.
			string sCommKey = "Communities";

			// The saved string is a list of KEY=VALUE entries separated by the \x001C character,
			// and multi-valued entries are split inside by \x001D. For example, "COMMTYP=A",
			// \x001C, "COMM=12", \x001D, "34" first selects the All row in the type combo, then
			// loads AllCommunities and lists IENs 12 and 34. An empty sPrefs splits into one empty
			// string, which has no '=' and is skipped.
			foreach( string sPref in sPrefs.Split(new char[] { '\x001C' })) 
			{
				saCommunity = sPref.Split('=');
				// Only entries that split into exactly two parts are used. An entry with no '=',
				// one with '=' inside its value, and any key not named in the switch are ignored.
				if (saCommunity.Length == 2)
				{
					string sKey = saCommunity[0].ToString();
					switch (sKey)
					{
						// Any COMMTYP value other than A maps to Communities. The loop then
						// selects the combo row whose TABLE matches, inside the Initializing
						// bracket.
						case "COMMTYP":
							if (saCommunity[1].ToString() == "A")
							{
								sCommKey = "AllCommunities";
							}
							else
							{
								sCommKey = "Communities";
							}
							cboQueuedCommunityType.Tag = "Initializing";
							for (int i = 0; i < cboQueuedCommunityType.Items.Count; i++)
							{
								if (((DataRowView)cboQueuedCommunityType.Items[i])["TABLE"].ToString() == sCommKey)
								{
									cboQueuedCommunityType.SelectedIndex = i;
									break;
								}
							}
							cboQueuedCommunityType.Tag = null;
							break;
						// The status combo is set by CODE, its value member. Only the queued
						// section reads STATUS.
						case "STATUS":
							cboQueuedEventsStatus.SelectedValue = saCommunity[1].ToString();
							break;

						// Community name
						case "COMM":
							radQueuedCommunitybyName.Checked = true;
							// The community table named by sCommKey is fetched once and then
							// cached in dsEventTracking.
							if(! dsEventTracking.Tables.Contains(sCommKey)) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(sCommKey, false).Copy());
							}

							// The selected table is a Clone of the source, so it has the same
							// columns and primary key but no rows. If it already exists it is
							// emptied, so a later COMM entry replaces the earlier selection
							// instead of adding to it.
							if(! dsEventTracking.Tables.Contains("SelectedQueuedCommunity"))
							{
								DataTable dtSelectedData = dsEventTracking.Tables[sCommKey].Clone();
								dtSelectedData.TableName = "SelectedQueuedCommunity";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedQueuedCommunity"].Clear();
							}
							foreach (string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if (sIEN.ToString() != "")
								{
									// Rows.Find searches by the table's primary key, and
									// DataTable.Find throws if none is set; Copy and Clone keep
									// the key. Empty segments, such as one left by a trailing
									// \x001D, are skipped, and IENs with no matching row are
									// dropped without notice.
									DataRow drCommunity = dsEventTracking.Tables[sCommKey].Rows.Find(sIEN.ToString());
									if (drCommunity != null) 
									{
										// ImportRow adds a copy of the row, so the source table
										// keeps all its communities while the list shows only the
										// saved ones.
										dsEventTracking.Tables["SelectedQueuedCommunity"].ImportRow(drCommunity);
									}
								}
							}
							lbQueuedEventsCommunity.DisplayMember = "Column1";
							lbQueuedEventsCommunity.ValueMember = "IEN";
							// The list binds to the default view of the selected table, shows
							// Column1 and returns IEN. ClearSelected leaves no item highlighted.
							lbQueuedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedQueuedCommunity"].DefaultView;
							lbQueuedEventsCommunity.ClearSelected();
							// The create button is enabled only when more than one community was
							// restored; with zero or one it keeps the state it had.
							if(dsEventTracking.Tables["SelectedQueuedCommunity"].Rows.Count > 1)
							{
								ubtnQueuedEventsCreate.Enabled = true;
							}
							break;
						case "COMMTX":
							radQueuedCommunityByTaxonomy.Checked = true;
							// A taxonomy entry follows the same steps as COMM. It draws from
							// CommunityTaxonomies, sorted by COMM_TAX_NAME when first loaded, and
							// fills SelectedQueuedCommunityTaxonomy. The same list control is
							// rebound, so if both COMM and COMMTX are present the later entry
							// decides the list contents and the checked radio button.
							if(! dsEventTracking.Tables.Contains( "CommunityTaxonomies")) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", false).Copy());
								dsEventTracking.Tables["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
							}
							if(!dsEventTracking.Tables.Contains("SelectedQueuedCommunityTaxonomy"))
							{
								DataTable dtSelectedData = dsEventTracking.Tables["CommunityTaxonomies"].Clone();
								dtSelectedData.TableName = "SelectedQueuedCommunityTaxonomy";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].Clear();
							}
							foreach( string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if(sIEN.ToString() != "") 
								{
									DataRow drCommunityData = dsEventTracking.Tables["CommunityTaxonomies"].Rows.Find(sIEN.ToString());
									if (drCommunityData != null) 
									{
										dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].ImportRow(drCommunityData);
									}
								}
							}

							lbQueuedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
							lbQueuedEventsCommunity.ValueMember = "IEN";
							lbQueuedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].DefaultView;
							lbQueuedEventsCommunity.ClearSelected();
							break;
						// Category
						case "CAT":
							// EventsCategory is added near the start of this method, so on this
							// path the table exists and this block is skipped.
							if(! dsEventTracking.Tables.Contains( "EventsCategory")) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory",false).Copy());
								dsEventTracking.Tables["EventsCategory"].DefaultView.Sort = "Column1";
							}

							// Show the Selected Categories
							if(!dsEventTracking.Tables.Contains("SelectedQueuedCategory"))
							{
								// SelectedQueuedCategory takes the category table's schema and is
								// filled with rows matched by IEN, the same way as the community
								// list.
								DataTable dtSelectedData = dsEventTracking.Tables["EventsCategory"].Clone();
								dtSelectedData.TableName = "SelectedQueuedCategory";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedQueuedCategory"].Clear();
							}
							foreach( string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if(sIEN.ToString() != "")
								{
									DataRow drCommunityData = dsEventTracking.Tables["EventsCategory"].Rows.Find(sIEN.ToString());
									if (drCommunityData != null)
									{
										dsEventTracking.Tables["SelectedQueuedCategory"].ImportRow(drCommunityData);
									}
								}
							}

							// Bind the list
							lbQueuedCategory.DisplayMember = "Column1";
							lbQueuedCategory.ValueMember = "IEN";
							lbQueuedCategory.DataSource = dsEventTracking.Tables["SelectedQueuedCategory"].DefaultView;
							lbQueuedCategory.ClearSelected();
							break;
						case "TMFRAME":
							// The time frame is selected by REL_TF_CODE, the value member bound
							// earlier.
							cboQueuedEventsTimeFrame.SelectedValue = saCommunity[1].ToString();
							break;
					}
				}
			}

			//
			// Get UderEventTracking Prefs, TRACKED
			//
			radTrackedCommunityByName.Checked = true;
			// In the tracked section, community by name is the default, and the type combo is
			// bound to its own copy of CommunityTypes inside the Initializing bracket.
			cboTrackedCommunityType.Tag = "Initializing";
			cboTrackedCommunityType.DisplayMember = "DESC";
			cboTrackedCommunityType.ValueMember = "TABLE";
			cboTrackedCommunityType.DataSource = dsEventTracking.Tables["CommunityTypes"].Copy();
			cboTrackedCommunityType.Tag = null;

			// sCommKey and sPrefs are reset so nothing from the queued preferences carries into
			// this section. The same filter on dtPrefs now picks TYPE T rows.
			sCommKey = "Communities";
			sPrefs = "";
			dtPrefs.DefaultView.RowFilter = "TYPE = 'T'";
			dtPref = dtPrefs.DefaultView.ToTable();
			if(dtPref.Rows.Count == 1)
			{
				sPrefs = iCareUtilities.RowToValStr(dtPref.Rows[0], "PARMS");
			}

			foreach( string sPref in sPrefs.Split(new char[] { '\x001C' })) 
			{
				saCommunity = sPref.Split('=');
				if (saCommunity.Length == 2)
				{
					string sKey = saCommunity[0].ToString();
					switch (sKey)
					{
						case "COMMTYP":
							if (saCommunity[1].ToString() == "A")
							{
								sCommKey = "AllCommunities";
							}
							else
							{
								sCommKey = "Communities";
							}
							cboTrackedCommunityType.Tag = "Initializing";
							// This loop has no break, but the two type rows have different TABLE
							// values, so at most one matches and the outcome equals the other
							// sections'.
							for (int i = 0; i < cboTrackedCommunityType.Items.Count; i++)
							{
								if (((DataRowView)cboTrackedCommunityType.Items[i])["TABLE"].ToString() == sCommKey)
								{
									cboTrackedCommunityType.SelectedIndex = i;
								}
							}
							cboTrackedCommunityType.Tag = null;
							break;
						// Community name
						case "COMM":
							radTrackedCommunityByName.Checked = true;
							if(! dsEventTracking.Tables.Contains(sCommKey)) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(sCommKey, false).Copy());
							}

							if(!dsEventTracking.Tables.Contains("SelectedTrackedCommunity"))
							{
								DataTable dtSelectedData = dsEventTracking.Tables[sCommKey].Clone();
								dtSelectedData.TableName = "SelectedTrackedCommunity";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedTrackedCommunity"].Clear();
							}
							foreach( string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if(sIEN.ToString() != "")
								{
									DataRow drCommunityData = dsEventTracking.Tables[sCommKey].Rows.Find(sIEN.ToString());
									if (drCommunityData != null)
									{
										dsEventTracking.Tables["SelectedTrackedCommunity"].ImportRow(drCommunityData);
									}
								}
							}
							lbTrackedEventsCommunity.DisplayMember = "Column1";
							lbTrackedEventsCommunity.ValueMember = "IEN";
							lbTrackedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedTrackedCommunity"].DefaultView;
							lbTrackedEventsCommunity.ClearSelected();
							// As in the queued section, more than one restored community enables
							// the tracked create button.
							if(dsEventTracking.Tables["SelectedTrackedCommunity"].Rows.Count > 1)
							{
								ubtnTrackedEventsCreate.Enabled = true;
							}
							break;
						case "COMMTX":
							radTrackedCommunityByTaxonomy.Checked = true;
							if(! dsEventTracking.Tables.Contains( "CommunityTaxonomies")) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", false).Copy());
								dsEventTracking.Tables["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
							}
							if(!dsEventTracking.Tables.Contains("SelectedTrackedCommunityTaxonomy"))
							{
								DataTable dtSelectedData = dsEventTracking.Tables["CommunityTaxonomies"].Clone();
								dtSelectedData.TableName = "SelectedTrackedCommunityTaxonomy";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].Clear();
							}
							foreach( string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if(sIEN.ToString() != "") 
								{
									DataRow drCommunityData = dsEventTracking.Tables["CommunityTaxonomies"].Rows.Find(sIEN.ToString());
									if (drCommunityData != null)
									{
										dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].ImportRow(drCommunityData);
									}
								}
							}

							lbTrackedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
							lbTrackedEventsCommunity.ValueMember = "IEN";
							lbTrackedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].DefaultView;
							lbTrackedEventsCommunity.ClearSelected();
							break;
						// Category
						case "CAT":
							if(! dsEventTracking.Tables.Contains( "EventsCategory")) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory", false).Copy());
								dsEventTracking.Tables["EventsCategory"].DefaultView.Sort = "Column1";
							}

							// Show the Selected Categories
							if(!dsEventTracking.Tables.Contains("SelectedTrackedCategory"))
							{
								DataTable dtSelectedData = dsEventTracking.Tables["EventsCategory"].Clone();
								dtSelectedData.TableName = "SelectedTrackedCategory";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedTrackedCategory"].Clear();
							}
							foreach( string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if(sIEN.ToString() != "")
								{
									DataRow drCommunityData = dsEventTracking.Tables["EventsCategory"].Rows.Find(sIEN.ToString());
									if (drCommunityData != null)
									{
										dsEventTracking.Tables["SelectedTrackedCategory"].ImportRow(drCommunityData);
									}
								}
							}

							// Bind the list
							lbTrackedCategory.DisplayMember = "Column1";
							lbTrackedCategory.ValueMember = "IEN";
							lbTrackedCategory.DataSource = dsEventTracking.Tables["SelectedTrackedCategory"].DefaultView;
							lbTrackedCategory.ClearSelected();
							break;
						// Only the tracked section reads STATE, and it selects by CODE in the
						// state combo.
						case "STATE":
							cboTrackedEventsState.SelectedValue = saCommunity[1].ToString();
							break;
						case "TMFRAME":
							cboTrackedEventsTimeFrame.SelectedValue = saCommunity[1].ToString();
							break;
					}
				}
			}

			//
			// Get UderEventTracking Prefs, PLANNED
			//
			radPlannedCommunityByName.Checked = true;
			// The planned section has the same defaults and type-combo setup as the tracked
			// section, with its own copy of CommunityTypes.
			cboPlannedCommunityType.Tag = "Initializing";
			cboPlannedCommunityType.DisplayMember = "DESC";
			cboPlannedCommunityType.ValueMember = "TABLE";
			cboPlannedCommunityType.DataSource = dsEventTracking.Tables["CommunityTypes"].Copy();
			cboPlannedCommunityType.Tag = null;

			sCommKey = "Communities";
			sPrefs = "";
			// TYPE P rows hold the planned preferences. This section handles COMMTYP, COMM,
			// COMMTX, CAT and TMFRAME, but no status or state key.
			dtPrefs.DefaultView.RowFilter = "TYPE = 'P'";
			dtPref = dtPrefs.DefaultView.ToTable();
			if(dtPref.Rows.Count == 1)
			{
				sPrefs = iCareUtilities.RowToValStr(dtPref.Rows[0], "PARMS");
			}
			foreach( string sPref in sPrefs.Split(new char[] { '\x001C' })) 
			{
				saCommunity = sPref.Split('=');
				if (saCommunity.Length == 2)
				{
					string sKey = saCommunity[0].ToString();
					switch (sKey)
					{
						case "COMMTYP":
							if (saCommunity[1].ToString() == "A")
							{
								sCommKey = "AllCommunities";
							}
							else
							{
								sCommKey = "Communities";
							}
							cboPlannedCommunityType.Tag = "Initializing";
							for (int i = 0; i < cboPlannedCommunityType.Items.Count; i++)
							{
								if (((DataRowView)cboPlannedCommunityType.Items[i])["TABLE"].ToString() == sCommKey)
								{
									cboPlannedCommunityType.SelectedIndex = i;
									break;
								}
							}
							cboPlannedCommunityType.Tag = null;
							break;
						// Community name
						case "COMM":
							radPlannedCommunityByName.Checked = true;
							if(! dsEventTracking.Tables.Contains(sCommKey)) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(sCommKey, false).Copy());
							}

							if(! dsEventTracking.Tables.Contains("SelectedPlannedCommunity"))
							{
								DataTable dtSelectedData = dsEventTracking.Tables[sCommKey].Clone();
								dtSelectedData.TableName = "SelectedPlannedCommunity";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedPlannedCommunity"].Clear();
							}
							foreach( string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if(sIEN.ToString() != "")
								{
									DataRow drCommunityData = dsEventTracking.Tables[sCommKey].Rows.Find(sIEN.ToString());
									if (drCommunityData != null)
									{
										dsEventTracking.Tables["SelectedPlannedCommunity"].ImportRow(drCommunityData);
									}
								}
							}
							lbPlannedEventsCommunity.DisplayMember = "Column1";
							lbPlannedEventsCommunity.ValueMember = "IEN";
							lbPlannedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedPlannedCommunity"].DefaultView;
							lbPlannedEventsCommunity.ClearSelected();
							// In this section, more than one restored community enables
							// ubtnPlannedCreateTax.
							if(dsEventTracking.Tables["SelectedPlannedCommunity"].Rows.Count > 1)
							{
								ubtnPlannedCreateTax.Enabled = true;
							}
							break;
						case "COMMTX":
							radPlannedCommunityByTaxonomy.Checked = true;
							if(! dsEventTracking.Tables.Contains( "CommunityTaxonomies")) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", false).Copy());
								dsEventTracking.Tables["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
							}
							if(! dsEventTracking.Tables.Contains("SelectedPlannedCommunityTaxonomy"))
							{
								DataTable dtSelectedData = dsEventTracking.Tables["CommunityTaxonomies"].Clone();
								dtSelectedData.TableName = "SelectedPlannedCommunityTaxonomy";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].Clear();
							}
							foreach( string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if(sIEN.ToString() != "")
								{
									DataRow drCommunityData = dsEventTracking.Tables["CommunityTaxonomies"].Rows.Find(sIEN.ToString());
									if (drCommunityData != null)
									{
										dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].ImportRow(drCommunityData);
									}
								}
							}

							lbPlannedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
							lbPlannedEventsCommunity.ValueMember = "IEN";
							lbPlannedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].DefaultView;
							lbPlannedEventsCommunity.ClearSelected();
							break;
						// Category
						case "CAT":
							if(! dsEventTracking.Tables.Contains( "EventsCategory")) 
							{
								dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory", false).Copy());
								dsEventTracking.Tables["EventsCategory"].DefaultView.Sort = "Column1";
							}

							// Show the Selected Categories
							if(! dsEventTracking.Tables.Contains("SelectedPlannedCategory"))
							{
								DataTable dtSelectedData = dsEventTracking.Tables["EventsCategory"].Clone();
								dtSelectedData.TableName = "SelectedPlannedCategory";
								dsEventTracking.Tables.Add(dtSelectedData);
							}
							else
							{
								dsEventTracking.Tables["SelectedPlannedCategory"].Clear();
							}
							foreach( string sIEN in saCommunity[1].Split(new char[] { '\x001D' })) 
							{
								if(sIEN.ToString() != "")
								{
									DataRow drCommunityData = dsEventTracking.Tables["EventsCategory"].Rows.Find(sIEN.ToString());
									if (drCommunityData != null)
									{
										dsEventTracking.Tables["SelectedPlannedCategory"].ImportRow(drCommunityData);
									}
								}
							}

							// Bind the list
							lbPlannedCategory.DisplayMember = "Column1";
							lbPlannedCategory.ValueMember = "IEN";
							lbPlannedCategory.DataSource = dsEventTracking.Tables["SelectedPlannedCategory"].DefaultView;
							lbPlannedCategory.ClearSelected();
							break;
						// The value is matched against REL_TF_CODE in the planned time-frame
						// combo, which is bound from the planned table.
						case "TMFRAME":
							cboPlannedEventsTimeFrame.SelectedValue = saCommunity[1].ToString();
							break;
					}
				}
			}

			// Expand/collapse sections as user left them
			sRPCName = "BQI GET USER PREFS";			
			// A second call returns panel preferences. Only the first row is read, and with no
			// rows each panel keeps its designed expansion.
			DataTable dtUsePrefs = iCareDocumentManager.Current.RPMSDataTable( sRPCName, "tmp_UserPrefs");
			if(dtUsePrefs.Rows.Count > 0)
			{
				// A panel is expanded only when its column holds exactly "S"; any other value,
				// including empty, collapses it. Help and option panels are set separately for
				// each of the three sections.
				DataRow drUserPrefs = dtUsePrefs.Rows[0];
        //===========QUEUED EVENT
        uegbQueuedHelp.Expanded = iCareUtilities.RowToValStr(drUserPrefs, "EVENT_TIP") == "S";
				uegbQueuedEventsOptions.Expanded = iCareUtilities.RowToValStr(drUserPrefs, "EVENT_FILTER") == "S";

        //===========TRACKED EVENT
        uegbTrackedHelp.Expanded = iCareUtilities.RowToValStr(drUserPrefs, "TRACKED_TIP") == "S";
				uegbTrackedEventsOptions.Expanded = iCareUtilities.RowToValStr(drUserPrefs, "TRACKED_FILTER") == "S";

        //===========PLANNED EVENT
        uegbPlannedHelp.Expanded = iCareUtilities.RowToValStr(drUserPrefs, "FOLLOWUP_TIP") == "S";
				uegbPlannedEventsOptions.Expanded = iCareUtilities.RowToValStr(drUserPrefs, "FOLLOWUP_FILTER") == "S";
			}

			((PopupMenuTool)utbmMDIMerge.Tools["Queued Events"]).BeforeToolDropdown += new BeforeToolDropdownEventHandler(QueuedEvents_BeforeToolDropdown);
			((PopupMenuTool)utbmMDIMerge.Tools["Tracked Events"]).BeforeToolDropdown += new BeforeToolDropdownEventHandler(TrackedEvents_BeforeToolDropdown);
			((PopupMenuTool)utbmMDIMerge.Tools["Planned Events"]).BeforeToolDropdown += new BeforeToolDropdownEventHandler(PlannedEvents_BeforeToolDropdown);


			// The appearances are stored in fields, so other code in the class can apply the same
			// instances to many grid cells. The link appearance adds an underline and a hand
			// cursor.
			m_appLink = new Infragistics.Win.Appearance();
			m_appLink.FontData.Underline = DefaultableBoolean.True;
			m_appLink.Cursor = Cursors.Hand;



			// Define appearance objects
			m_appComplete  = new Infragistics.Win.Appearance();
			// Images are taken from imageListProcedure by key, so each key must match the name of
			// an image in that list.
			m_appComplete.Image = imageListProcedure.Images["OK.bmp"];
			m_appComplete.ImageVAlign = VAlign.Middle;

			m_appOverdue = new Infragistics.Win.Appearance();
			m_appOverdue.Image = imageListProcedure.Images["warning.ico"];
			m_appOverdue.ImageVAlign = VAlign.Middle;

			m_appTickler = new Infragistics.Win.Appearance();
			m_appTickler.Image = imageListProcedure.Images["Golden-Eagle-Feather-icon.png"];
			m_appTickler.ImageVAlign = VAlign.Middle;

			// Define valuelist for Event Edit
			m_vlEvents = new ValueList();
			// The value list maps stored cell values to what a cell shows. An empty value shows
			// nothing, CHECK shows the OK image without text, N/A shows its text centered, and
			// TICKLER shows the feather image. DisplayTextAndPicture lets an item show text and
			// image together.
			m_vlEvents.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
			// The empty first item means a cell with no value still matches an entry and displays
			// blank.
			m_vlEvents.ValueListItems.Add(string.Empty, string.Empty);
			ValueListItem vlCheck = m_vlEvents.ValueListItems.Add("CHECK", string.Empty);
			vlCheck.Appearance.Image = imageListProcedure.Images["OK.bmp"];
			vlCheck.Appearance.ImageVAlign = VAlign.Middle;
			vlCheck.Appearance.ImageHAlign = HAlign.Center;

			ValueListItem vlNotApplicable = m_vlEvents.ValueListItems.Add("N/A", "N/A");
			vlNotApplicable.Appearance.TextHAlign = HAlign.Center;
			vlNotApplicable.Appearance.TextVAlign = VAlign.Middle;

			// TICKLER uses the same image as m_appTickler, so the edit list and the tickler
			// appearance look alike.
			ValueListItem vlTickler = m_vlEvents.ValueListItems.Add("TICKLER", string.Empty);
			vlTickler.Appearance.Image = imageListProcedure.Images["Golden-Eagle-Feather-icon.png"];
			vlTickler.Appearance.ImageVAlign = VAlign.Middle;
			vlTickler.Appearance.ImageHAlign = HAlign.Center;
		}
  }
}
