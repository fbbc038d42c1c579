/*
 * Edits a list of rows in a grid under a toolbar, and the list is bound through DataSource to a
 * DataTable or DataView. The toolbar's tool clicks all arrive in one handler, which adds a row,
 * deletes the active row, or raises Before and After events for OK and Cancel that a host can
 * veto. ShowOKCancel and ReadOnly change tools and grid settings by tool key. UpdateList first
 * commits the grid's pending edit and then returns the changed rows, while AcceptChanges marks
 * them unchanged, so read UpdateList before calling AcceptChanges.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace iCareControlLibrary1
{
	/// <summary>
	/// Grid editor with a toolbar whose tool keys ("Add", "Edit", "Delete", "Spacer", "OK",
	/// "Cancel") are used as strings in this class and must match the toolbar setup.
	/// </summary>
	public class MultipleItemEditor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The ToolClick handler, ShowOKCancel and ApplyReadOnlySetting all look tools up in this
		/// manager by their string keys.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMain;
		private System.Windows.Forms.Panel MultipleItemEditor_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MultipleItemEditor_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MultipleItemEditor_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MultipleItemEditor_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MultipleItemEditor_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// Its UpdateMode is OnUpdate, so a cell edit reaches the bound table only when UpdateData
		/// runs or the grid commits it itself.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ugdItems;
		private System.Windows.Forms.ImageList imageList1;
		public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

		//Application specific variables
		private System.Windows.Forms.DialogResult m_dlgResult = DialogResult.None;
		/// <summary>
		/// Holds the value last given to ShowOKCancel, and starts true to match the designer, where
		/// OK and Cancel are visible.
		/// </summary>
		private bool m_bShowOKCancel = true;
		/// <summary>
		/// Starts false to match the designer's enabled tools and AllowUpdate True, which keeps the
		/// change check in ReadOnly in step with the screen.
		/// </summary>
		private bool m_bReadOnly = false;
		/// <summary>
		/// Created with the control, so the ExternalRPCText property returns an object until a
		/// caller replaces it.
		/// </summary>
		private ExternalRPCText m_extRPCText = new ExternalRPCText();
		/// <summary>
		/// Only stored and returned here.
		/// </summary>
		private System.Data.DataTable m_dtSubDef = null;

		//Public variables
		public Infragistics.Win.UltraWinEditors.DropDownEditorButton m_ddeb = null;
		/// <summary>
		/// Nothing in this class reads these two fields, which are also exposed through the
		/// DropDownEditorButton and UltraTextEditor properties.
		/// </summary>
		public Infragistics.Win.UltraWinEditors.UltraTextEditor m_ute = null;

		//Events
		public event System.ComponentModel.CancelEventHandler BeforeOKClick;
		public event System.EventHandler AfterOKClick;
		/// <summary>
		/// Handlers get a CancelEventArgs, and setting Cancel to true stops AfterCancelClick for
		/// that click.
		/// </summary>
		public event System.ComponentModel.CancelEventHandler BeforeCancelClick;
		public event System.EventHandler AfterCancelClick;

		/// <summary>
		/// Owns the image list, data source and toolbar manager created in InitializeComponent, and
		/// Dispose frees them through it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		//New MultipleItemEditor usercontrol
		public MultipleItemEditor()
		{
			// Builds the grid, the tools and the ToolClick wiring, so it must come before any code
			// that touches utbmMain.
			InitializeComponent();

      InitializeControl();
		}

		/// <summary>
		/// Must run InitializeComponent first, since the OK and Cancel tools do not exist before
		/// it.
		/// </summary>
		public MultipleItemEditor(bool bShowOKCancel)
		{
			//Initial call needed for the designer
			InitializeComponent();
            
			//Hide OK and Cancel buttons based upon the argument
			this.utbmMain.Tools["OK"].SharedProps.Visible = bShowOKCancel;
			this.utbmMain.Tools["Cancel"].SharedProps.Visible = bShowOKCancel;

      InitializeControl();
		}

    private void InitializeControl()
    {
     }

		//Application's Properties
		public System.Windows.Forms.DialogResult DialogResult
		{
			get
			{
				return this.m_dlgResult;
			}
			set
			{
				// Only stored, because no tool handler in this class sets it.
				this.m_dlgResult = value;
			}
		}

		public UltraGrid UltraGrid
		{
			get
			{
				return this.ugdItems;
			}
			set
			{
				// Swaps only the field, so the old grid stays in the panel while DataSource,
				// UpdateList and the tool handlers move to the new one.
				this.ugdItems = value;
			}
		}

		public ExternalRPCText ExternalRPCText
		{
			get
			{
				return this.m_extRPCText;
			}
			set
			{
				this.m_extRPCText = value;
			}
		}

		public object DataSource
		{
			get
			{
				return this.ugdItems.DataSource;
			}
			set
			{
				// Passes the binding straight to the grid, and UpdateList and AcceptChanges
				// recognise only an exact DataTable or DataView here.
				this.ugdItems.DataSource = value;
			}
		}

		public UltraToolbarsManager UltraToolBarManager
		{
			get
			{
				return this.utbmMain;
			}
			set
			{
				// The ToolClick handler stays attached to the first manager, while ShowOKCancel
				// and ReadOnly act on whichever manager is set here.
				this.utbmMain = value;
			}
		}

		public DataTable UpdateList
		{
			get
			{
				DataTable dtChanges = null;

				// Only an exact DataTable or DataView matches, so a subclass of either or any
				// other source yields null.
				if (this.DataSource != null &&
					this.DataSource.GetType() == typeof(System.Data.DataTable))
				{
					// The grid commits cell edits only on UpdateData because UpdateMode is
					// OnUpdate, so without this call GetChanges would miss the edit still in
					// progress.
					this.ugdItems.UpdateData();
					// If one row was edited and one added, GetChanges returns a new table holding
					// just those two rows in Modified and Added state.
					dtChanges = ((System.Data.DataTable)this.DataSource).GetChanges();
				}
				else if (this.DataSource != null &&
					this.DataSource.GetType() == typeof(System.Data.DataView))
				{
					this.ugdItems.UpdateData();
					// The changes come from the view's whole Table, so rows that the view's filter
					// hides are included too.
					dtChanges = ((System.Data.DataView)this.DataSource).Table.GetChanges();
				}
				// Null also comes back when the table has no pending changes, since GetChanges
				// returns null then.
				return dtChanges;
			}
		}

		public bool ShowOKCancel
		{
			get
			{
				return this.m_bShowOKCancel;
			}
			set
			{
				this.m_bShowOKCancel = value;
				// Hiding the tools also stops their clicks, so neither OK nor Cancel events can be
				// raised while they are hidden.
				this.utbmMain.Tools["OK"].SharedProps.Visible = value;
				this.utbmMain.Tools["Cancel"].SharedProps.Visible = value;
			}
		}

		public bool ReadOnly
		{
			get
			{
				return this.m_bReadOnly;
			}
			set
			{
				// Applies the toolbar and grid settings only on a real change, so setting the same
				// value twice does nothing.
				if (this.m_bReadOnly != value)
				{
					this.ApplyReadOnlySetting(value);
					this.m_bReadOnly = value;
				}
			}
		}

		//Controls
		public DropDownEditorButton DropDownEditorButton
		{
			get
			{
				return this.m_ddeb;
			}
			set
			{
				this.m_ddeb = value;
			}
		}

		public UltraTextEditor UltraTextEditor
		{
			get
			{
				return this.m_ute;
			}
			set
			{
				this.m_ute = value;
			}
		}

		//SubDefDataTable
		public System.Data.DataTable SubDefDataTable
		{
			get
			{
				return this.m_dtSubDef;
			}
			set
			{
				this.m_dtSubDef = value;
			}
		}

		/// <summary>
		/// Afterwards GetChanges finds nothing, so UpdateList returns null until the next edit, and
		/// unlike UpdateList this does not call UpdateData first.
		/// </summary>
		public void AcceptChanges()
		{
			if (this.DataSource != null &&
				this.DataSource.GetType() == typeof(System.Data.DataTable))
			{
				((System.Data.DataTable)this.DataSource).AcceptChanges();
			} 
			else if (this.DataSource != null &&
				this.DataSource.GetType() == typeof(System.Data.DataView))
			{
				((System.Data.DataView)this.DataSource).Table.AcceptChanges();
			}		
		}

		/// <summary>
		/// Turns the Add, Edit and Delete tools off and blocks cell updates when value is true, and
		/// undoes both when it is false.
		/// </summary>
		private void ApplyReadOnlySetting(bool value)
		{
			//Update the toolbar original state. Later save it to m_bReadOnly
			this.utbmMain.Tools["Add"].SharedProps.Enabled = !value;
			this.utbmMain.Tools["Edit"].SharedProps.Enabled = !value;
			this.utbmMain.Tools["Delete"].SharedProps.Enabled = !value;

			if (value == true)
			{
				// Only AllowUpdate changes here, while AllowAddNew and AllowDelete keep their
				// designer values.
				this.ugdItems.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			}
			else
			{
				this.ugdItems.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			}
		}

		/// <summary>
		/// Subclasses can override these four raisers, and the null check makes raising without
		/// subscribers do nothing.
		/// </summary>
		protected virtual void OnBeforeOKClick(System.ComponentModel.CancelEventArgs e)
		{
			if (this.BeforeOKClick != null)
				this.BeforeOKClick(this, e);
		}

		protected virtual void OnAfterOKClick(System.EventArgs e)
		{
			if (this.AfterOKClick != null)
				this.AfterOKClick(this, e);
		}

		protected virtual void OnBeforeCancelClick(System.ComponentModel.CancelEventArgs e)
		{
			if (this.BeforeCancelClick != null)
				this.BeforeCancelClick(this, e);
		}

		protected virtual void OnAfterCancelClick(System.EventArgs e)
		{
			if (this.AfterCancelClick != null)
				this.AfterCancelClick(this, e);
		}

		/// <summary>
		/// Dispatches on the tool key, and keys not listed here are ignored.
		/// </summary>
		public virtual void utbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The F2, F3 and Del shortcuts set on the tools fire this same handler with the Add,
			// Edit and Delete keys.
			switch(e.Tool.Key)
			{
				case "Add":
					// AddNew is skipped when nothing is bound, since there is no band to add to.
					if (this.ugdItems.DataSource != null)
					{
						// Adds to the grid's top band, and the new row reaches the table as Added
						// once the grid commits it.
						this.ugdItems.Rows.Band.AddNew();
					}
					break;
				// Needs no code because CellClickAction is EditAndSelectText, which opens a cell
				// for editing on click.
				case "Edit":
					//Rows are automatically in edit mode
					break;
				case "Delete":
					// Delete needs an active row, and with none the click does nothing.
					if (this.ugdItems.ActiveRow != null)
					{
						// With a DataTable, a committed row stays in UpdateList as Deleted until
						// AcceptChanges, while a row added since the last AcceptChanges is removed
						// outright.
						this.ugdItems.ActiveRow.Delete();
					}
					break;
				// The Spacer is a spring LabelTool that pushes OK and Cancel to the toolbar's
				// right end, so its clicks are ignored.
				case "Spacer":
					break;
				case "OK":
					//Allow developer to do some editing before close its parent form
					System.ComponentModel.CancelEventArgs e1 = new CancelEventArgs();
					// Each click makes a new CancelEventArgs whose Cancel starts false, so only a
					// handler can veto it.
					this.OnBeforeOKClick(e1);
					// AfterOKClick is raised only when no BeforeOKClick handler set Cancel, so a
					// host can veto closing.
					if (e1.Cancel == false)
					{
						this.OnAfterOKClick(new System.EventArgs());
					}
					break;
				case "Cancel":
					//Allow developer to do some editing before close its parent form
					System.ComponentModel.CancelEventArgs e2 = new CancelEventArgs();
					this.OnBeforeCancelClick(e2);
					// The same veto rule applies to Cancel.
					if (e2.Cancel == false)
					{
						this.OnAfterCancelClick(new System.EventArgs());
					}						
					break;
			}
		}

		/// <summary>
		/// Resizing is bounded by RowSizingAutoMaxLines, so a row grows to at most five lines.
		/// </summary>
		private void ugdItems_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			//This helps me see multiline text.
			//it resize the row in a way the entire text can be seen 
			e.Cell.Row.PerformAutoSize();
		}

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Components owns the image list, data source and toolbar manager, while the grid
				// is disposed through the control tree.
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base control still releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultipleItemEditor));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HA Date");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HA Status");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HA Comment");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.MultipleItemEditor_Fill_Panel = new System.Windows.Forms.Panel();
			this.ugdItems = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this._MultipleItemEditor_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._MultipleItemEditor_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MultipleItemEditor_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.MultipleItemEditor_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugdItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Delete.bmp");
			this.imageList1.Images.SetKeyName(1, "DeleteTable.bmp");
			this.imageList1.Images.SetKeyName(2, "EditInformation.bmp");
			this.imageList1.Images.SetKeyName(3, "NewCard.bmp");
			this.imageList1.Images.SetKeyName(4, "NewDocument.bmp");
			this.imageList1.Images.SetKeyName(5, "Save.bmp");
			this.imageList1.Images.SetKeyName(6, "SuccessComplete.bmp");
			this.imageList1.Images.SetKeyName(7, "Critical.bmp");
			this.imageList1.Images.SetKeyName(8, "OK.bmp");
			// 
			// MultipleItemEditor_Fill_Panel
			// 
			this.MultipleItemEditor_Fill_Panel.Controls.Add(this.ugdItems);
			this.MultipleItemEditor_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.MultipleItemEditor_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MultipleItemEditor_Fill_Panel.Location = new System.Drawing.Point(0, 28);
			this.MultipleItemEditor_Fill_Panel.Name = "MultipleItemEditor_Fill_Panel";
			this.MultipleItemEditor_Fill_Panel.Size = new System.Drawing.Size(321, 157);
			this.MultipleItemEditor_Fill_Panel.TabIndex = 0;
			// 
			// ugdItems
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdItems.DisplayLayout.Appearance = appearance1;
			this.ugdItems.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdItems.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdItems.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdItems.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.ugdItems.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdItems.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.ugdItems.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdItems.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdItems.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			this.ugdItems.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ugdItems.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.ugdItems.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.ugdItems.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdItems.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			this.ugdItems.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdItems.DisplayLayout.Override.CellAppearance = appearance7;
			this.ugdItems.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugdItems.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.ugdItems.DisplayLayout.Override.CellPadding = 0;
			this.ugdItems.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.SiblingRowsOnly;
			appearance8.BackColor = System.Drawing.SystemColors.Control;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdItems.DisplayLayout.Override.GroupByRowAppearance = appearance8;
			appearance9.TextHAlignAsString = "Left";
			this.ugdItems.DisplayLayout.Override.HeaderAppearance = appearance9;
			this.ugdItems.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdItems.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.ugdItems.DisplayLayout.Override.RowAppearance = appearance10;
			this.ugdItems.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ugdItems.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			this.ugdItems.DisplayLayout.Override.RowSizingAutoMaxLines = 5;
			this.ugdItems.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdItems.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdItems.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdItems.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.ugdItems.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdItems.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdItems.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ugdItems.Location = new System.Drawing.Point(0, 0);
			this.ugdItems.Name = "ugdItems";
			this.ugdItems.Size = new System.Drawing.Size(321, 157);
			this.ugdItems.TabIndex = 0;
			this.ugdItems.Text = "ultraGrid1";
			this.ugdItems.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
			this.ugdItems.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdItems_AfterCellUpdate);
			// 
			// ultraDataSource1
			// 
			ultraDataColumn1.DataType = typeof(System.DateTime);
			ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
																		 ultraDataColumn1,
																		 ultraDataColumn2,
																		 ultraDataColumn3});
			this.ultraDataSource1.Rows.AddRange(new object[] {
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																	   "HA Date",
																																	   new System.DateTime(2007, 11, 5, 0, 0, 0, 0),
																																	   "HA Status",
																																	   "Y",
																																	   "HA Comment",
																																	   "Here is a comment"}),
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																	   "HA Date",
																																	   new System.DateTime(2007, 11, 2, 0, 0, 0, 0),
																																	   "HA Status",
																																	   "N",
																																	   "HA Comment",
																																	   "Here is another comment"}),
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																	   "HA Date",
																																	   new System.DateTime(2007, 11, 12, 0, 0, 0, 0),
																																	   "HA Status",
																																	   "Y",
																																	   "HA Comment",
																																	   "No Comment"})});
			// 
			// _MultipleItemEditor_Toolbars_Dock_Area_Left
			// 
			this._MultipleItemEditor_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MultipleItemEditor_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._MultipleItemEditor_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MultipleItemEditor_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MultipleItemEditor_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
			this._MultipleItemEditor_Toolbars_Dock_Area_Left.Name = "_MultipleItemEditor_Toolbars_Dock_Area_Left";
			this._MultipleItemEditor_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 157);
			this._MultipleItemEditor_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMain;
			// 
			// utbmMain
			// 
			this.utbmMain.DesignerFlags = 1;
			this.utbmMain.DockWithinContainer = this;
			this.utbmMain.ImageListSmall = this.imageList1;
			this.utbmMain.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.utbmMain.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmMain.ShowFullMenusDelay = 500;
			this.utbmMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										 buttonTool1,
																										 buttonTool2,
																										 buttonTool3,
																										 labelTool1,
																										 buttonTool4,
																										 buttonTool5});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.NextToContent;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.VerySmall;
			ultraToolbar1.Text = "Main";
			this.utbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																									 ultraToolbar1});
			this.utbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance12.Image = "NewDocument.bmp";
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			buttonTool6.SharedPropsInternal.Caption = "Add (F2)";
			buttonTool6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F2;
			appearance13.Image = "EditInformation.bmp";
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
			buttonTool7.SharedPropsInternal.Caption = "Edit (F3)";
			buttonTool7.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
			appearance14.Image = "Delete.bmp";
			buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			buttonTool8.SharedPropsInternal.Caption = "Delete (Del)";
			buttonTool8.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.Del;
			labelTool2.SharedPropsInternal.Caption = "   ";
			labelTool2.SharedPropsInternal.Spring = true;
			appearance15.Image = "OK.bmp";
			buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
			appearance16.Image = "Critical.bmp";
			buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
			this.utbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  buttonTool6,
																							  buttonTool7,
																							  buttonTool8,
																							  labelTool2,
																							  buttonTool9,
																							  buttonTool10});
			this.utbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMain_ToolClick);
			// 
			// _MultipleItemEditor_Toolbars_Dock_Area_Right
			// 
			this._MultipleItemEditor_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MultipleItemEditor_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._MultipleItemEditor_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MultipleItemEditor_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MultipleItemEditor_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(321, 28);
			this._MultipleItemEditor_Toolbars_Dock_Area_Right.Name = "_MultipleItemEditor_Toolbars_Dock_Area_Right";
			this._MultipleItemEditor_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 157);
			this._MultipleItemEditor_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMain;
			// 
			// _MultipleItemEditor_Toolbars_Dock_Area_Top
			// 
			this._MultipleItemEditor_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MultipleItemEditor_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._MultipleItemEditor_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MultipleItemEditor_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MultipleItemEditor_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._MultipleItemEditor_Toolbars_Dock_Area_Top.Name = "_MultipleItemEditor_Toolbars_Dock_Area_Top";
			this._MultipleItemEditor_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(321, 28);
			this._MultipleItemEditor_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMain;
			// 
			// _MultipleItemEditor_Toolbars_Dock_Area_Bottom
			// 
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 185);
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.Name = "_MultipleItemEditor_Toolbars_Dock_Area_Bottom";
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(321, 0);
			this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMain;
			// 
			// MultipleItemEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MultipleItemEditor_Fill_Panel);
			this.Controls.Add(this._MultipleItemEditor_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MultipleItemEditor_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MultipleItemEditor_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._MultipleItemEditor_Toolbars_Dock_Area_Bottom);
			this.Name = "MultipleItemEditor";
			this.Size = new System.Drawing.Size(321, 185);
			this.MultipleItemEditor_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugdItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
