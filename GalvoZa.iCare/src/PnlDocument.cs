/*
 * Holds one panel as an in-memory document and moves it to and from the server through
 * iCareDocumentManager.Current.RPMSDataTable, which takes caret-delimited request strings. Load
 * pulls the definition first, since that refreshes Owner and PanelIEN, and the later requests are
 * keyed on those two values. It then pulls the patient list (optionally), the share list, the
 * layout collection and the measures view. Save works the other way, sending only what its dirty
 * flags mark. The definition goes first, so a new panel has its server IEN before patients,
 * layouts and shares are sent. Every Is*Dirty setter checks one shared lock field, so while
 * LockDirtyFlags is in effect no flag can change, not even Save's own resets.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Principal;
using GalvoZa.iCare.Layout;

#endregion Using Directives

namespace GalvoZa.iCare
{
	/// <summary>
	/// The filter, parameter and layout collections each carry a back-reference to this document,
	/// which the matching property setter assigns.
	/// </summary>
	public class PnlDocument : System.ICloneable
	{
		#region Overrides

		/// <summary>
		/// Returns the panel ID, which LoadDefinition or SaveDefinition fill in from the server
		/// reply.
		/// </summary>
		public override string ToString()
		{
			return this.PanelID.ToString();
		}

		#endregion Overrides

		#region Clone Implementation

		public object Clone()
		{
			// MemberwiseClone is shallow, so any field not reassigned below (Layouts, DocManager,
			// the dirty flags) refers to the same object or value as in the source.
			PnlDocument clone = (PnlDocument)this.MemberwiseClone();
			// Going through the property setters points the copied parameters and filters at the
			// clone via ParentPanelDoc.
			clone.Parameters = (PnlParams)this.Parameters.Clone();
			clone.Filters = (PanelDef.PnlFilters)this.Filters.Clone();
			// A null table stays null; otherwise DataTable.Copy gives the clone its own schema and
			// rows, so edits to one list do not show in the other.
			clone.PatientList = this.PatientList?.Copy();
			clone.ShareList = this.ShareList?.Copy();
			
			return clone;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Builds an empty document for the given owner. PanelIEN stays 0, which SaveDefinition
		/// sends as an empty IEN field so the server treats the panel as new.
		/// </summary>
		public PnlDocument( int iOwner )
		{
			this.Owner = iOwner;
			// The child collections are created before anything else because each keeps a
			// reference back to this document.
			this.Filters = new PanelDef.PnlFilters( this );
			this.Parameters = new PnlParams( this );
			this.Layouts = new PnlLayouts( this );
			// These assignments replace the property initializers' empty tables with null, so both
			// lists stay null until LoadPatients or LoadShares assign them.
			this.PatientList = null;
			this.ShareList = null;
		}
		/// <summary>
		/// Builds the document and immediately fetches the stored panel from the server. The child
		/// collections must exist first because Load calls their Load methods.
		/// </summary>
		public PnlDocument( int iOwner, int iPanelIEN, bool bLoadPatients )
		{
			this.Owner = iOwner;
			this.PanelIEN = iPanelIEN;
			this.Filters = new PanelDef.PnlFilters( this );
			this.Parameters = new PnlParams( this );
			this.Layouts = new PnlLayouts( this );
			this.PatientList = null;
			this.ShareList = null;

			this.Load( bLoadPatients );
		}

		#endregion Constructors

		#region  Private Member Variables

		/// <summary>
		/// One flag per part of the document; Save reads IsDefDirty, IsPatListDirty and
		/// IsShareListDirty to decide which requests to send.
		/// </summary>
		private bool						m_bIsDefDirty			= false;
		private bool						m_bIsPatListDirty		= false;
		private bool						m_bIsLayoutDirty		= false;
		private bool						m_bIsShareListDirty		= false;
		private GalvoZa.iCare.PanelDef.PnlFilters	m_PnlFilters;
		private PnlParams					m_PnlParams;
		private PnlLayouts					m_PnlLayouts;
		/// <summary>
		/// When true, every Is*Dirty setter returns without writing, freezing all flags at their
		/// current values.
		/// </summary>
		private bool						m_bLockDirtyFlags		= false;
		private bool						m_bIsOrdersLayoutDirty	= false;
		private bool						m_bIsMeasuresLayoutDirty= false;
		private bool						m_bIsReferralsLayoutDirty = false;
		private bool						m_bIsConsultsLayoutDirty = false;
		private bool						m_bIsRemindersLayoutDirty = false;
		private bool						m_bIsRegisterMainLayoutDirty = false;
		private bool						m_bIsGPRALayoutDirty = false;
		private bool						m_bIsCMETPlannedEventsLayoutDirty = false;
		private bool						m_bIsCMETQueuedEventsLayoutDirty = false;
		private bool						m_bIsCMETTrackedEventsLayoutDirty = false;
		private bool						m_bIsDefinitionDetailsLayoutDirty = false;

		#endregion  Private Member Variables

		#region  Public Properties


		public string AutoPopulateFlag
		{
			get;
			set;
		}
		public string CareManagementRegisterType
		{
			get;
			set;
		}
		public String ColumnOrder
		{
			get;
			set;
		}
		/// <summary>
		/// The initializer runs before each constructor body, and both constructors then overwrite
		/// this with null.
		/// </summary>
		public DataTable PatientList
		{
			get;
			set;
		} = new DataTable();
		public string DefLastUpdatedBy
		{
			get;
			set;
		}
		public iCareDocumentManager DocManager
		{
			get;
			set;
		}
		public string DocName
		{
			get;
			set;
		}
		public System.DateTime	DTCreated
		{
			get;
			set;
		}
		public System.DateTime DTDefLastUpdated
		{
			get;
			set;
		}
		public System.DateTime DTLastPopulated
		{
			get;
			set;
		}
		public System.DateTime DTPatientListUpdated
		{
			get;
			set;
		}
		/// <summary>
		/// Assigning also sets the collection's ParentPanelDoc to this document, so a collection
		/// moved from another document is re-parented. Assigning null throws at that dereference.
		/// </summary>
		public GalvoZa.iCare.PanelDef.PnlFilters Filters
		{
			get { return m_PnlFilters; }
			set 
			{ 
				m_PnlFilters = value;
				m_PnlFilters.ParentPanelDoc = this;
			}
		}
		public string GPRAColumnOrder
		{
			get;
			set;
		}
		public string GPRASortDir
		{
			get;
			set;
		}
		public string GPRASortOrder
		{
			get;
			set;
		}
		public int GPRAYear
		{
			get;
			set;
		}
		/// <summary>
		/// Every dirty-flag setter follows this pattern: the write is dropped while
		/// m_bLockDirtyFlags is true.
		/// </summary>
		public bool	IsCMETPlannedEventsLayoutDirty
		{
			get { return m_bIsCMETPlannedEventsLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsCMETPlannedEventsLayoutDirty = value; }
		}
		public bool	IsCMETQueuedEventsLayoutDirty
		{
			get { return m_bIsCMETQueuedEventsLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsCMETQueuedEventsLayoutDirty = value; }
		}
		public bool	IsCMETTrackedEventsLayoutDirty
		{
			get { return m_bIsCMETTrackedEventsLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsCMETTrackedEventsLayoutDirty = value; }
		}
		public bool IsConsultsLayoutDirty
		{
			get { return m_bIsConsultsLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsConsultsLayoutDirty = value; }
		}
		/// <summary>
		/// Save calls SaveDefinition only when this is true, then clears it unless the flags are
		/// locked.
		/// </summary>
		public bool IsDefDirty
		{
			get { return m_bIsDefDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsDefDirty = value; }
		}
		public bool IsDefinitionDetailsLayoutDirty
		{
			get { return m_bIsDefinitionDetailsLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsDefinitionDetailsLayoutDirty = value; }
		}
		public bool IsGPRALayoutDirty
		{
			get { return m_bIsGPRALayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsGPRALayoutDirty = value; }
		}
		public bool IsInProgress
		{
			get;
			set;
		}
		public bool IsIPCPanel
		{
			get;
			set;
		}
		public bool IsLayoutDirty
		{
			get { return m_bIsLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsLayoutDirty = value; }
		}
		public bool IsMeasuresLayoutDirty
		{
			get { return m_bIsMeasuresLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsMeasuresLayoutDirty = value; }
		}
		public bool IsOrdersLayoutDirty
		{
			get { return m_bIsOrdersLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsOrdersLayoutDirty = value; }
		}
		/// <summary>
		/// Save calls SavePatients only when this is true, so row edits to PatientList are not sent
		/// unless this flag is also set.
		/// </summary>
		public bool IsPatListDirty
		{
			get { return m_bIsPatListDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsPatListDirty = value; }
		}
		public bool IsReferralsLayoutDirty
		{
			get { return m_bIsReferralsLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsReferralsLayoutDirty = value; }
		}
		public bool IsRegisterMainLayoutDirty
		{
			get { return m_bIsRegisterMainLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsRegisterMainLayoutDirty = value; }
		}
		/// <summary>
		/// Shares m_bIsRemindersLayoutDirty with IsRemindersLayoutDirty, so setting either property
		/// changes what both return.
		/// </summary>
		public bool IsRegisterRemindersLayoutDirty
		{
			get { return m_bIsRemindersLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsRemindersLayoutDirty = value; }
		}
		public bool IsRemindersLayoutDirty
		{
			get { return m_bIsRemindersLayoutDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsRemindersLayoutDirty = value; }
		}
		/// <summary>
		/// Save calls SaveShares only when this is true.
		/// </summary>
		public bool IsShareListDirty
		{
			get { return m_bIsShareListDirty; }
			set { if( m_bLockDirtyFlags ){ return; }; m_bIsShareListDirty = value; }
		}
		public string LastPopulatedBy
		{
			get;
			set;
		}
		/// <summary>
		/// Like Filters, setting this points the collection's ParentPanel at this document.
		/// </summary>
		public PnlLayouts Layouts
		{
			get { return m_PnlLayouts; }
			set 
			{ 
				m_PnlLayouts = value;
				m_PnlLayouts.ParentPanel = this;
			}
		}
		public String MyMeasuresColumnOrder
		{
			get;
			set;
		}
		public String MyMeasuresSortDir
		{
			get;
			set;
		}
		public String MyMeasuresSortOrder
		{
			get;
			set;
		}
		/// <summary>
		/// A plain property, not covered by the lock. Save calls Populate when it is true and then
		/// sets it back to false.
		/// </summary>
		public bool NeedsPopulate
		{
			get;
			set;
		}
		/// <summary>
		/// Read and possibly set by SaveDefinition when Status is "T", and sent there as the
		/// original-panel field.
		/// </summary>
		public int OrigPanelIEN
		{
			get;
			set;
		}
		public string OrigPanelName
		{
			get;
			set;
		}
		public int Owner
		{
			get;
			set;
		}
		public string OwnerName
		{
			get;
			set;
		}
		public string PanelCategory
		{
			get;
			set;
		}
		public string PanelDefDesc
		{
			get;
			set;
		}
		public string PanelDesc
		{
			get;
			set;
		}
		public string PanelGeneratedDesc
		{
			get;
			set;
		}
		public string PanelID
		{
			get;
			set;
		}
		public int PanelIEN
		{
			get;
			set;
		}
		public string PanelName
		{
			get;
			set;
		}
		public PnlParams Parameters
		{
			get { return m_PnlParams; }
			set 
			{ 
				m_PnlParams = value;
				m_PnlParams.ParentPanelDoc = this;
			}
		}
		public string PatientListUpdatedBy
		{
			get;
			set;
		}
		public String QueuedEventsColumnOrder
		{
			get;
			set;
		}
		public String QueuedEventsSortDir
		{
			get;
			set;
		}
		public String QueuedEventsSortOrder
		{
			get;
			set;
		}
		public String RegisterMainColumnOrder
		{
			get;
			set;
		}
		public String RegisterMainSortDir
		{
			get;
			set;
		}
		public String RegisterMainSortOrder
		{
			get;
			set;
		}
		public String RegisterRelatedDataColumnOrder
		{
			get;
			set;
		}
		public String RegisterRelatedDataSortDir
		{
			get;
			set;
		}
		public String RegisterRelatedDataSortOrder
		{
			get;
			set;
		}
		public String RegisterRemindersColumnOrder
		{
			get;
			set;
		}
		public String RegisterRemindersSortDir
		{
			get;
			set;
		}
		public String RegisterRemindersSortOrder
		{
			get;
			set;
		}
		public String RemindersColumnOrder
		{
			get;
			set;
		}
		public String RemindersSortDir
		{
			get;
			set;
		}
		public String RemindersSortOrder
		{
			get;
			set;
		}
		public string SortDir
		{
			get;
			set;
		}
		public string SortOrder
		{
			get;
			set;
		}
		public string SourceName
		{
			get;
			set;
		}
		public string SourceType
		{
			get;
			set;
		}
		public string Status
		{
			get;
			set;
		}
		public int TotalPatients
		{
			get;
			set;
		}
		public String TrackedEventsColumnOrder
		{
			get;
			set;
		}
		public String TrackedEventsSortDir
		{
			get;
			set;
		}
		public String TrackedEventsSortOrder
		{
			get;
			set;
		}
		public DataTable ShareList
		{
			get;
			set;
		} = new DataTable();
		#endregion  Public Properties

		#region  Functions

		/// <summary>
		/// Fetches the panel header with "BQI GET PANEL DEF^owner^ien" (owner 12 and IEN 345 give
		/// "BQI GET PANEL DEF^12^345") and copies the fields onto this document. The reply must
		/// hold at least one row, because Rows[0] throws on an empty table.
		/// </summary>
		private  void LoadDefinition()
		{
			//
			// Save information from the RPC Broker, used for loading this document
			//
			string owner	= System.Convert.ToString( this.Owner );
			string panelien	= System.Convert.ToString( this.PanelIEN );

			// Call function (in library) for retrieving a panel's definition
			DataTable dtTemp	= iCareDocumentManager.Current.RPMSDataTable( "BQI GET PANEL DEF" + "^" + owner + "^" + panelien, "PanelDef" );
			// Only the first row is read; any further rows are ignored.
			DataRow dr	= dtTemp.Rows[0];
			this.Owner	= iCareUtilities.RowToValInt( dr, "OWNER" );
			this.OwnerName = iCareUtilities.RowToValStr( dr, "OWNER_NAME" );
			this.PanelIEN	= iCareUtilities.RowToValInt( dr, "PANEL_IEN" );
			this.PanelID	= iCareUtilities.RowToValStr( dr, "PANEL_ID" );
			this.PanelName	= iCareUtilities.RowToValStr( dr, "PANEL_NAME" );
			this.PanelDesc	= iCareUtilities.RowToValStr( dr, "PANEL_DESCRIPTION" );
			this.PanelGeneratedDesc = iCareUtilities.RowToValStr( dr, "GENERATED_DESCRIPTION" );
			// IsIPCPanel is only ever set to true here. A value other than "Y" leaves the current
			// value in place rather than clearing it.
			if ( iCareUtilities.RowToValStr( dr, "IPC_PANEL" ) == "Y" )
			{
				this.IsIPCPanel = true;
			}
			this.DTCreated	= iCareUtilities.RowToValDT( dr, "DT_CREATED" );
			this.SourceType = iCareUtilities.RowToValStr( dr, "SOURCE_TYPE" );
			this.DefLastUpdatedBy = iCareUtilities.RowToValStr( dr, "DEF_LAST_UPDATED_BY" );
			this.AutoPopulateFlag = iCareUtilities.RowToValStr( dr, "AUTOPOPULATE_FLAG" );
			// Optional fields are assigned only when the server sends a non-empty value. Otherwise
			// the previous value stays, which on a new document is DateTime.MinValue for dates and
			// 0 for TotalPatients.
			if( iCareUtilities.RowToValStr( dr, "DT_DEF_LAST_UPDATED" ) != "" )
			{
				this.DTDefLastUpdated = iCareUtilities.RowToValDT( dr, "DT_DEF_LAST_UPDATED" );
			}
			if( iCareUtilities.RowToValStr( dr, "DT_LAST_POPULATED" ) != "" )
			{
				this.DTLastPopulated = iCareUtilities.RowToValDT( dr, "DT_LAST_POPULATED" );
			}
			if( iCareUtilities.RowToValStr( dr, "POPULATED_BY" ) != "" )
			{
				this.LastPopulatedBy = iCareUtilities.RowToValStr( dr, "POPULATED_BY" );
			}
			if( iCareUtilities.RowToValStr( dr, "DT_PATIENT_LIST_UPDATED" ) != "" )
			{
				this.DTPatientListUpdated = iCareUtilities.RowToValDT( dr, "DT_PATIENT_LIST_UPDATED" );
			}
			if( iCareUtilities.RowToValStr( dr, "TOTAL_PATIENTS" ) != "" )
			{
				this.TotalPatients = iCareUtilities.RowToValInt( dr, "TOTAL_PATIENTS" );
			}
			this.PatientListUpdatedBy = iCareUtilities.RowToValStr( dr, "PATIENT_LIST_UPDATED_BY" );
			this.SourceName = iCareUtilities.RowToValStr( dr, "SOURCE_NAME" );
			this.PanelCategory = iCareUtilities.RowToValStr( dr, "PANEL_CATEGORY" );

			// The child collections load only after all header fields have been set from the row.
			this.Parameters.Load();
			this.Filters.Load();
		}

		/// <summary>
		/// Replaces PatientList with the server's list for this owner and panel, discarding any
		/// unsaved row changes in the old table.
		/// </summary>
		public void LoadPatients()
		{
			string owner	= System.Convert.ToString( this.Owner );
			string panelien	= System.Convert.ToString( this.PanelIEN );

			// Call function (in library) for retrieving a panel's patient list
			DataTable dtTemp	= iCareDocumentManager.Current.RPMSDataTable( "BQI GET PATIENT LIST BY PANEL" + "^" + owner + "^" + panelien, "PatientList" );

			// Set the PK for the new table
			DataColumn pkColumn = dtTemp.Columns["DFN"];
			// Keying on DFN makes DFN values unique within the table and allows lookups by DFN
			// through Rows.Find. DataTable.Copy carries the key over to the copy.
			dtTemp.PrimaryKey	= new DataColumn[] {pkColumn};
			
			// Copy this working data to the panel document
			this.PatientList	= dtTemp.Copy();			

		}
		
		/// <summary>
		/// Reads the main view's column order, sort column and sort direction from the first reply
		/// row. The indexer's ToString turns DBNull into an empty string.
		/// </summary>
		private void LoadLayout()
		{
			string owner = System.Convert.ToString( this.Owner );
			string panelien = System.Convert.ToString( this.PanelIEN );
			DataRow dr	= iCareDocumentManager.Current.RPMSDataTable( "BQI GET PANEL PREFS" + "^" + owner + "^" + panelien, "PanelPref" ).Rows[0];
			this.ColumnOrder = dr["DISPLAY_ORDER"].ToString();
			this.SortOrder	= dr["SORT_ORDER"].ToString();
			this.SortDir	= dr["SORT_DIRECTION"].ToString(); 
		}

		/// <summary>
		/// Same shape as LoadLayout; only the request name and the target properties differ.
		/// </summary>
		private void LoadGPRALayout()
		{
			string owner = System.Convert.ToString( this.Owner );
			string panelien = System.Convert.ToString( this.PanelIEN );
			DataRow dr	= iCareDocumentManager.Current.RPMSDataTable( "BQI GET GPRA VIEW" + "^" + owner + "^" + panelien, "PanelPref" ).Rows[0];
			this.GPRAColumnOrder = dr["DISPLAY_ORDER"].ToString();
			this.GPRASortOrder	= dr["SORT_ORDER"].ToString();
			this.GPRASortDir	= dr["SORT_DIRECTION"].ToString(); 
		}

		private void LoadLayouts()
		{
			this.Layouts.Load();
		}

		/// <summary>
		/// Called last by Load. It fills the MyMeasures properties that SaveMeasuresLayout later
		/// sends back.
		/// </summary>
		private void LoadMeasuresLayout()
		{
			string owner = System.Convert.ToString( this.Owner );
			string panelien = System.Convert.ToString( this.PanelIEN );
			DataRow dr	= iCareDocumentManager.Current.RPMSDataTable( "BQI GET MEASURES VIEW" + "^" + owner + "^" + panelien, "PanelPref" ).Rows[0];
			this.MyMeasuresColumnOrder = dr["DISPLAY_ORDER"].ToString();
			this.MyMeasuresSortOrder	= dr["SORT_ORDER"].ToString();
			this.MyMeasuresSortDir	= dr["SORT_DIRECTION"].ToString(); 
		}

		/// <summary>
		/// Same shape as LoadLayout, filling the Reminders properties that SaveRemindersLayout
		/// sends.
		/// </summary>
		private void LoadRemindersLayout()
		{
			string owner = System.Convert.ToString( this.Owner );
			string panelien = System.Convert.ToString( this.PanelIEN );
			DataRow dr	= iCareDocumentManager.Current.RPMSDataTable( "BQI GET REMINDERS VIEW" + "^" + owner + "^" + panelien, "PanelPref" ).Rows[0];
			this.RemindersColumnOrder = dr["DISPLAY_ORDER"].ToString();
			this.RemindersSortOrder	= dr["SORT_ORDER"].ToString();
			this.RemindersSortDir	= dr["SORT_DIRECTION"].ToString(); 
		}

		

		/// <summary>
		/// Replaces ShareList with the server's sharee list. Any unsaved share edits in the old
		/// table are dropped.
		/// </summary>
		private void LoadShares()
		{
			// Local data trans variables
			string owner	= System.Convert.ToString( this.Owner );
			string panelien	= System.Convert.ToString( this.PanelIEN );

			// Call function (in library) for retrieving a panel's share list
			DataTable dtTemp	= iCareDocumentManager.Current.RPMSDataTable( "BQI GET SHARE LIST BY PANEL" + "^" + owner + "^" + panelien, "ShareList" );

			// A reply with no columns gets no key, so an empty share list still produces an empty
			// table rather than an exception.
			if( dtTemp.Columns.Count > 0 )
			{
				// Set the PK for the new table
				DataColumn pkColumn = dtTemp.Columns[0];
				dtTemp.PrimaryKey	= new DataColumn[] {pkColumn};
			}
			
			// Copy this working data to the panel document
			this.ShareList	= dtTemp.Copy();			

		}
		
		/// <summary>
		/// Builds "BQI SET PANEL DEF" followed by the fields owner, IEN, name, description, source
		/// name, source type, filter marker, auto-populate, status, original IEN, IPC marker and
		/// category. Many empty fields are sent as "@". For example, Owner 12, null Status, IEN 0,
		/// name "Clinic A", empty description and source name, SourceType "X", no filters and no
		/// category give "BQI SET PANEL DEF^12^^Clinic A^@^@^X^@^^^^@^@".
		/// </summary>
		private void SaveDefinition()
		{
			string	strEncodedBuffer;
			string	strPanelIEN = "";
			string	strPanelName = "";


			//
			// Save information from the RPC Broker, used for saving this document
			//

			// Transaction ID
			strEncodedBuffer = "BQI SET PANEL DEF";
		
			// Owner
			strEncodedBuffer += "^" + this.Owner.ToString();
			// Status "I" sends the IEN (empty when 0) and always sends the name.
			if( this.Status == "I" )
			{
				if( this.PanelIEN == 0 )
				{
					strPanelIEN = "";
					strPanelName = this.PanelName;
				}
				else
				{
					strPanelIEN = this.PanelIEN.ToString();
					strPanelName = this.PanelName;
				}
			}
			// Status "T" never sends a name. On the first such save (OrigPanelIEN 0), the IEN
			// field goes out empty and the current IEN moves into OrigPanelIEN, which is appended
			// further down. IEN 345 therefore gives "^^" for IEN and name, and "345" in the
			// original-IEN field.
			if( this.Status == "T" )
			{
				if( this.OrigPanelIEN == 0 )
				{
					strPanelIEN = "";
					this.OrigPanelIEN = this.PanelIEN;
				}
				else
				{
					strPanelIEN = this.PanelIEN.ToString();
				}
				strPanelName = "";

			}
			// A status of "@" or null sends the IEN when it is non-zero, and sends the name only
			// when there is no original panel. Any other status leaves both fields empty.
			if( this.Status == "@" || this.Status == null )
			{
				if( this.PanelIEN == 0 )
				{
					strPanelIEN = "";
				}
				else
				{
					strPanelIEN = this.PanelIEN.ToString();
				}
				if( this.OrigPanelIEN == 0 )
				{
					strPanelName = this.PanelName.ToString();
				}
				else
				{
					strPanelName = "";

				}
			}

			strEncodedBuffer += "^" + strPanelIEN;
			strEncodedBuffer += "^" + strPanelName;
			strEncodedBuffer += "^";
			if( this.PanelDesc != String.Empty )
			{
				strEncodedBuffer += this.PanelDesc.ToString();
			}
			else
			{
				strEncodedBuffer += "@";
			}
			
			// Source Name
			strEncodedBuffer += "^";
			if( this.SourceName != String.Empty )
			{
				strEncodedBuffer += this.SourceName.ToString();
			}
			else
			{
				strEncodedBuffer += "@";
			}

			// Source Type	
			strEncodedBuffer += "^" + this.SourceType.ToString(); ;

			// Filtered?
			strEncodedBuffer += "^";
			// The server gets only the marker "FILTER" or "@" here; the filter details themselves
			// go through Filters.Save after the reply.
			if( this.Filters.Count > 0 )
			{
				strEncodedBuffer += "FILTER";
			}
			else
			{
				strEncodedBuffer += "@";
			}

			// AutoPopulate
			strEncodedBuffer += "^";
			// Unlike the fields around it, an empty (or, on a new panel, unset) auto-populate flag
			// sends an empty field, not "@".
			if( !String.IsNullOrEmpty( this.AutoPopulateFlag ) )
			{
				strEncodedBuffer += this.AutoPopulateFlag.ToString();
			}

			// Panel Status
			strEncodedBuffer += "^" + this.Status;
			
			// Orig Panel IEN
			strEncodedBuffer += "^";
			// A zero original IEN leaves this field empty.
			if( this.OrigPanelIEN > 0 )
			{
				strEncodedBuffer += this.OrigPanelIEN.ToString();
			}

			// IPC Panel Flag
			strEncodedBuffer += "^";
			if( this.IsIPCPanel )
			{
				strEncodedBuffer += "Y";
			}
			else
			{
				strEncodedBuffer += "@";
			}

			// Panel Category
			if( this.PanelCategory != null && this.PanelCategory.Length > 0 )
			{
				strEncodedBuffer += "^" + this.PanelCategory;
			}
			else
			{
				strEncodedBuffer += "^@";
			}

			// Call function (in library) for saving a panel definition
			DataTable dtTemp		= iCareDocumentManager.Current.RPMSDataTable( strEncodedBuffer, "PanelDef" );
			// The reply supplies the panel's IEN, ID and name. For a new panel this is where
			// PanelIEN stops being 0, and every later request in Save uses the new value.
			DataRow dr				= dtTemp.Rows[0];
			this.PanelIEN	= iCareUtilities.RowToValInt( dr, "PANEL_IEN" );
			this.PanelID	= iCareUtilities.RowToValStr( dr, "PANEL_ID" );
			this.PanelName	= iCareUtilities.RowToValStr( dr, "PANEL_NAME" );
			// Parameters and Filters are saved after the IEN is refreshed.
			this.Parameters.Save();
			this.Filters.Save();
		}

		/// <summary>
		/// Sends "BQI SET PANEL PREFS^owner^ien^^sort^dir^columns". The extra caret leaves an empty
		/// field in the position where SaveRegisterMainLayout sends CareManagementRegisterType.
		/// </summary>
		private void SaveLayout()
		{
			// Transaction ID
			string encodedBuffer = "BQI SET PANEL PREFS";
		
			// Owner
			encodedBuffer += "^" + this.Owner.ToString();
			encodedBuffer += "^" + this.PanelIEN.ToString();
			encodedBuffer += "^";

			encodedBuffer += "^" + this.SortOrder.ToString();
			encodedBuffer += "^" + this.SortDir.ToString();

			encodedBuffer += "^" + this.ColumnOrder.ToString();
			DataRow dtRet = iCareDocumentManager.Current.RPMSDataTable( encodedBuffer, "PanelDef" ).Rows[0];

			// The cast requires RESULT to hold a boxed int; any other type, including DBNull,
			// throws InvalidCastException.
			int RetVal	= (int)dtRet["RESULT"];
		}

		/// <summary>
		/// Same layout as SaveLayout, using the GPRA sort and column properties.
		/// </summary>
		private void SaveGPRALayout()
		{
			// Transaction ID
			string encodedBuffer = "BQI SET GPRA VIEW";
		
			// Owner
			encodedBuffer += "^" + this.Owner.ToString();
			encodedBuffer += "^" + this.PanelIEN.ToString();
			encodedBuffer += "^";

			encodedBuffer += "^" + this.GPRASortOrder.ToString();
			encodedBuffer += "^" + this.GPRASortDir.ToString();

			encodedBuffer += "^" + this.GPRAColumnOrder.ToString();
			DataRow dtRet = iCareDocumentManager.Current.RPMSDataTable( encodedBuffer, "PanelDef" ).Rows[0];

			int RetVal	= (int)dtRet["RESULT"];
		}

		/// <summary>
		/// Hands the whole layout collection to PnlLayouts.Save; the per-view properties of this
		/// class are not involved.
		/// </summary>
		private void SaveLayouts()
		{
			this.Layouts.Save();
		}

		/// <summary>
		/// Passes the chosen view type through to PnlLayouts.Save.
		/// </summary>
		private void SaveLayouts(ViewLayoutType vltCurrentLayout)
		{
			this.Layouts.Save(vltCurrentLayout);
		}

		/// <summary>
		/// Unlike SaveLayout and SaveRemindersLayout, this request has no empty field between the
		/// IEN and the sort order.
		/// </summary>
		private void SaveMeasuresLayout()
		{
			// Transaction ID
			string encodedBuffer = "BQI SET MEASURES VIEW";
		
			// Owner
			encodedBuffer += "^" + this.Owner.ToString();
			encodedBuffer += "^" + this.PanelIEN.ToString();
			encodedBuffer += "^" + this.MyMeasuresSortOrder.ToString();
			encodedBuffer += "^" + this.MyMeasuresSortDir.ToString();

			encodedBuffer += "^" + this.MyMeasuresColumnOrder.ToString();
			DataRow dtRet = iCareDocumentManager.Current.RPMSDataTable( encodedBuffer, "PanelDef" ).Rows[0];

			int RetVal	= (int)dtRet["RESULT"];
		}

		private void SaveRemindersLayout()
		{
			// Transaction ID
			string encodedBuffer = "BQI SET REMINDERS VIEW";
		
			// Owner
			encodedBuffer += "^" + this.Owner.ToString();
			encodedBuffer += "^" + this.PanelIEN.ToString();
			encodedBuffer += "^";
			encodedBuffer += "^" + this.RemindersSortOrder.ToString();
			encodedBuffer += "^" + this.RemindersSortDir.ToString();

			encodedBuffer += "^" + this.RemindersColumnOrder.ToString();
			DataRow dtRet = iCareDocumentManager.Current.RPMSDataTable( encodedBuffer, "PanelDef" ).Rows[0];

			int RetVal	= (int)dtRet["RESULT"];
		}

		/// <summary>
		/// The field after the IEN carries CareManagementRegisterType; a null value concatenates as
		/// empty.
		/// </summary>
		private void SaveRegisterMainLayout()
		{
			// Transaction ID
			string encodedBuffer = "BQI SET CARE MGMT VIEW";
		
			// Owner
			encodedBuffer += "^" + this.Owner.ToString();
			encodedBuffer += "^" + this.PanelIEN.ToString();

			encodedBuffer += "^" + this.CareManagementRegisterType;

			encodedBuffer += "^" + this.RegisterMainSortOrder.ToString();
			encodedBuffer += "^" + this.RegisterMainSortDir.ToString();

			encodedBuffer += "^" + this.RegisterMainColumnOrder.ToString();
			DataRow dtRet = iCareDocumentManager.Current.RPMSDataTable( encodedBuffer, "PanelDef" ).Rows[0];

			int RetVal	= (int)dtRet["RESULT"];
		}

		/// <summary>
		/// Turns PatientList row changes into at most two "BQI MANUAL ADD/REMOVE PATIENTS"
		/// requests, one with action A and one with action R. Within each request the DFNs are
		/// joined by the ASCII file separator (character 28). For example, rows 10 and 20 added and
		/// row 30 deleted, with owner 12 and IEN 345, give "...^12^345^A^10&lt;FS&gt;20" and then
		/// "...^12^345^R^30".
		/// </summary>
		private void SavePatients()
		{
			string encodedBuffer;
			string dfnAdds = string.Empty; 
			string dfnRemoves = string.Empty;

			

			// GetChanges returns null when nothing has changed, so in that case no request is sent
			// and only AcceptChanges runs.
			if( this.PatientList.GetChanges() != null )
			{
				foreach ( DataRow drChanged in this.PatientList.GetChanges().Rows )
				{
					switch ( drChanged.RowState )
					{
						case DataRowState.Added:
						{
							if( dfnAdds == string.Empty )
							{
								dfnAdds = iCareUtilities.RowToValStr( drChanged, "DFN" );
							}
							else
							{
								dfnAdds = dfnAdds + Char.ConvertFromUtf32( 28 ) + iCareUtilities.RowToValStr( drChanged, "DFN" );
							}
							break;
						}
						case DataRowState.Modified:
						{
							
							// A modified row is sent only when HIDE_MANUAL is "A" or "R"; any
							// other value leaves the row out of both lists.
							if( iCareUtilities.RowToValStr( drChanged, "HIDE_MANUAL" ) == "A" )
							{
								// the DFN has to be added to the library list
								if( dfnAdds == string.Empty )
								{
									dfnAdds = iCareUtilities.RowToValStr( drChanged, "DFN" );
								}
								else
								{
									dfnAdds = dfnAdds + Char.ConvertFromUtf32( 28 ) + iCareUtilities.RowToValStr( drChanged, "DFN" );
								}
							}
							else if ( iCareUtilities.RowToValStr( drChanged, "HIDE_MANUAL" ) == "R" )
							{
								if( dfnRemoves == string.Empty )
								{
									// Reads the original version of the DFN, which is the value
									// the server already holds for this row.
									dfnRemoves = drChanged["DFN",DataRowVersion.Original].ToString();
								}
								else
								{
									dfnRemoves = dfnRemoves + Char.ConvertFromUtf32( 28 ) + drChanged["DFN",DataRowVersion.Original].ToString();
								}
								
							}
							
							break;
						}
						case DataRowState.Deleted:
						{
							// A deleted row has no current values, so only its Original version
							// can be read.
							if( dfnRemoves == string.Empty )
							{
								dfnRemoves = drChanged["DFN",DataRowVersion.Original].ToString();
							}
							else
							{
								dfnRemoves = dfnRemoves + Char.ConvertFromUtf32( 28 ) + drChanged["DFN",DataRowVersion.Original].ToString();
							}
							break;
						}
						case DataRowState.Unchanged:
						{

							break;
						}
					}
				}
				// Add or remove pats
				if( dfnAdds != string.Empty )
				{
					// Transaction ID and required 
					encodedBuffer = "BQI MANUAL ADD/REMOVE PATIENTS";

					// Owner
					encodedBuffer += "^" + this.Owner.ToString();

					// IEN of the panel that will be added to
					encodedBuffer += "^" + this.PanelIEN.ToString();
					encodedBuffer += "^A";
					encodedBuffer += "^" + dfnAdds;

					DataRow dtRet = iCareDocumentManager.Current.RPMSDataTable( encodedBuffer, "PanelDef" ).Rows[0];

					int RetVal	= (int)dtRet["RESULT"];
				}
				if( dfnRemoves != string.Empty )
				{
					// Transaction ID and required 
					encodedBuffer = "BQI MANUAL ADD/REMOVE PATIENTS";

					// Owner
					encodedBuffer += "^" + this.Owner.ToString();

					// IEN of the panel that will be removed from
					encodedBuffer += "^" + this.PanelIEN.ToString();
					encodedBuffer += "^R";
					encodedBuffer += "^" + dfnRemoves;

					DataRow dtRet = iCareDocumentManager.Current.RPMSDataTable( encodedBuffer, "PanelDef" ).Rows[0];

					int RetVal	= (int)dtRet["RESULT"];
				}
			}
			// Marks every row unchanged, so the same edits are not sent again. Added rows become
			// Unchanged and deleted rows are removed from the table.
			this.PatientList.AcceptChanges();
		 
		}
		/// <summary>
		/// Sends one request per changed sharee, with action A, D or U taken from the row state.
		/// AcceptChanges then runs on ShareList, so the same rows are not sent again on the next
		/// save.
		/// </summary>
		private void SaveShares()
		{
			// Local data trans variables
			string	action;
			// Fields sent: owner, IEN, sharee, action, then for rows that are not deleted also
			// access, start, end, layouts and a trailing caret.
			string	strEncodedBuffer;

			// Loop thru Sharee List
			foreach ( DataRow dr in this.ShareList.Rows )
			{

				// set	action based on row state
				action = "";
				// The row state is compared by its enum name. A Detached state matches no case and
				// leaves action empty.
				switch ( dr.RowState.ToString() )
				{
					case "Added": action = "A";
						break;
					case "Deleted": action = "D";
						break;
					case "Modified": action = "U";
						break;
					case "Unchanged": action = "";
						break;
				}

				// Proceed only IF not unchanged
				if( action != "" )
				{
					// Transaction ID
					strEncodedBuffer = "BQI UPDATE SHARE LIST BY PANEL";
				
					// Owner
					strEncodedBuffer += "^" + this.Owner.ToString();

					// Panel IEN
					strEncodedBuffer += "^" + this.PanelIEN.ToString();
				
					// Deal with Deleted row differently
					if(  dr.RowState == DataRowState.Deleted )
					{
						// Sharee
						strEncodedBuffer += "^" + dr["SHARE_DUZ",DataRowVersion.Original].ToString();

						// Action
						strEncodedBuffer += "^" + action;
					}
					else
					{
						// Sharee
						strEncodedBuffer += "^" + iCareUtilities.RowToValStr( dr, "SHARE_DUZ" );

						// Action
						strEncodedBuffer += "^" + action;

						// Access
						strEncodedBuffer += "^" + dr["SHARE_ACCESS"].ToString();

						// Start / Stop
						if( dr["SHARE_START_DT"].ToString() == String.Empty )
						{
							// With no start date, both the start and the end fields go out empty.
							strEncodedBuffer += "^^";
						}
						else
						{
							// When a start date is present, both date columns must hold DateTime
							// values, because a DBNull end date fails the cast.
							strEncodedBuffer += "^" + iCareUtilities.FormatDTforRPC( (DateTime)dr["SHARE_START_DT"] );
							strEncodedBuffer += "^" + iCareUtilities.FormatDTforRPC( (DateTime)dr["SHARE_END_DT"] );
						}

						// Layout IDs
						strEncodedBuffer += "^" + dr["SHARE_LAYOUTS"].ToString();
						strEncodedBuffer += "^";
					}


					// Call function (in library) for updating the panel's share list
					DataTable dtTemp		= iCareDocumentManager.Current.RPMSDataTable( strEncodedBuffer, "PanelDef" );
					int RetVal				= (int)dtTemp.Rows[0]["RESULT"];
					
				}
			}
			this.ShareList.AcceptChanges();
		}

		/// <summary>
		/// Freezes every dirty flag until UnlockDirtyFlags is called. During that time Save still
		/// sends what the flags say, but it cannot clear them afterwards.
		/// </summary>
		public void LockDirtyFlags()
		{
			this.m_bLockDirtyFlags = true;
		}

		/// <summary>
		/// With bAsync false, sends "BQI POPULATE PANEL^owner^ien^Y|N", where Y asks to preserve
		/// manually added patients. With bAsync true, that request is skipped but the patient list
		/// is still reloaded when bLoadPats is set. It returns true on every path that does not
		/// throw.
		/// </summary>
		public bool Populate( bool bPreserveManualPats, bool bLoadPats, bool bAsync )
		{
			if( !bAsync )
			{
				//
				// Save information from the RPC Broker, used for loading this document
				//

				// Transaction ID and required Owner, Panel IEN
				string encodedBuffer = "BQI POPULATE PANEL";

				// Owner
				string strPreserve = "N";
				encodedBuffer = encodedBuffer + "^" + this.Owner.ToString();
				encodedBuffer = encodedBuffer + "^" + this.PanelIEN.ToString();
				if( bPreserveManualPats )
				{
					strPreserve = "Y";
				}
				encodedBuffer = encodedBuffer + "^" + strPreserve;

				// Call function (in library) for populating the panel
				DataRow dr = iCareDocumentManager.Current.RPMSDataTable( encodedBuffer, "PanelPop" ).Rows[0];
			}

			if( bLoadPats )
			{
				this.LoadPatients();
			}

			return true;
		}
		/// <summary>
		/// Delegates with bSaveLayouts set to true, so this overload always saves layouts.
		/// </summary>
		public bool Save( bool bKeepPats, bool bLoadPats, bool bAsync )
		{
			this.Save( bKeepPats, bLoadPats, bAsync, true );

			return true;
		}

		/// <summary>
		/// Also forces bSaveLayouts to true and passes the view type on to PnlLayouts.Save.
		/// </summary>
		public bool Save( bool bKeepPats, bool bLoadPats, bool bAsync, ViewLayoutType vltCurrentLayout )
		{
			this.Save( bKeepPats, bLoadPats, bAsync, true, vltCurrentLayout );

			return true;
		}

		/// <summary>
		/// Runs the saves in a fixed order: definition, patients, layouts, shares, populate. The
		/// definition goes first so a new panel's IEN is known before the other requests use it.
		/// Populate goes last so it works on the saved definition.
		/// </summary>
		public bool Save( bool bKeepPats, bool bLoadPats, bool bAsync, bool bSaveLayouts )
		{
			//
			// Do we save the definition - add or chage attributes?
			//
			if( this.IsDefDirty )
			{
				this.SaveDefinition();
				this.IsDefDirty = false;
			}
			//
			// Save the patient list?
			//
			if( this.IsPatListDirty )
			{
				this.SavePatients();
				this.IsPatListDirty = false;
			}
			//
			// Save the layout?
			//
			if( bSaveLayouts )
			{
				// Unlike the other steps, layouts are saved whenever the caller asks, with no
				// dirty-flag check.
				this.SaveLayouts();
			}
			//
			// Save the share list?
			//
			if( this.IsShareListDirty )
			{
				this.SaveShares();
				this.IsShareListDirty = false;
			}
			//
			// Populate?
			//
			if( this.NeedsPopulate )
			{
				// bKeepPats becomes Populate's preserve-manual-patients flag.
				this.Populate( bKeepPats, bLoadPats, bAsync );
				this.NeedsPopulate = false;
			}

			return true;
		}

		/// <summary>
		/// Identical to the four-flag Save except that the layout step saves through
		/// PnlLayouts.Save(vltCurrentLayout).
		/// </summary>
		public bool Save( bool bKeepPats, bool bLoadPats, bool bAsync, bool bSaveLayouts, ViewLayoutType vltCurrentLayout )
		{
			//
			// Do we save the definition - add or chage attributes?
			//
			if( this.IsDefDirty )
			{
				this.SaveDefinition();
				this.IsDefDirty = false;
			}
			//
			// Save the patient list?
			//
			if( this.IsPatListDirty )
			{
				this.SavePatients();
				this.IsPatListDirty = false;
			}
			//
			// Save the layout?
			//
			if( bSaveLayouts )
			{
				this.SaveLayouts( vltCurrentLayout );
			}
			//
			// Save the share list?
			//
			if( this.IsShareListDirty )
			{
				this.SaveShares();
				this.IsShareListDirty = false;
			}
			//
			// Populate?
			//
			if( this.NeedsPopulate )
			{
				this.Populate( bKeepPats, bLoadPats, bAsync );
				this.NeedsPopulate = false;
			}

			return true;
		}

		public void UnlockDirtyFlags()
		{
			this.m_bLockDirtyFlags = false;
		}

		/// <summary>
		/// Order matters: LoadDefinition refreshes Owner and PanelIEN from the server before the
		/// patient, share and layout requests are built from them.
		/// </summary>
		public void Load( bool bLoadPatients )
		{
			this.LoadDefinition();

			if( bLoadPatients )
			{
				this.LoadPatients();
			}

			// The share list is always loaded, whatever bLoadPatients says.
			this.LoadShares();

			this.LoadLayouts();

			this.LoadMeasuresLayout();
		}

		#endregion  Functions
	}
}
