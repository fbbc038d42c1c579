/*
 * A WinForms user control that pairs an Infragistics grid with a toolbar of Add, Edit, Delete, OK
 * and Cancel tools. Tool clicks reach utbmMain_ToolClick, which adds or deletes grid rows itself
 * and turns OK and Cancel into a cancellable Before event followed by an After event. DataSource
 * passes straight through to the grid. AcceptChanges and UpdateList act on the bound data only
 * when it is exactly a DataTable or a DataView, committing or reading the table's pending changes.
 * ReadOnly and ShowOKCancel look up tools by key, so they rely on InitializeComponent having run,
 * which both constructors do first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;

namespace GalvoZa.iCare.Controls
{
	/// <summary>
	/// Summary description for MultipleItemEditor.
	/// </summary>
	public class MultipleItemEditor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Starts false, which matches the grid's AllowUpdate True from InitializeComponent, so
		/// setting ReadOnly to false on a new control changes nothing.
		/// </summary>
		private bool m_bReadOnly;
        /// <summary>
        /// Holds the value last given to ShowOKCancel and starts true.
        /// </summary>
        private bool m_bShowOKCancel = true;
		/// <summary>
		/// Owns imageList1, ultraDataSource1 and utbmMain, which are all created with this
		/// container, and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMain;
		private System.Windows.Forms.Panel MultipleItemEditor_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MultipleItemEditor_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MultipleItemEditor_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MultipleItemEditor_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MultipleItemEditor_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugdItems;
		private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Defines three columns, the first typed DateTime, all marked read-only, plus three preset
        /// rows, all set up in InitializeComponent.
        /// </summary>
        public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        public MultipleItemEditor()
		{
			InitializeComponent();
            InitializeControl();
        }

        /// <summary>
        /// Works like the parameterless constructor, but shows or hides the OK and Cancel tools
        /// before InitializeControl runs.
        /// </summary>
        public MultipleItemEditor(bool bShowOKCancel)
        {
            InitializeComponent();
            // Tool keys must match the keys given in InitializeComponent, so this must run after
            // it; an unknown key would fail here.
            utbmMain.Tools["OK"].SharedProps.Visible = bShowOKCancel;
            utbmMain.Tools["Cancel"].SharedProps.Visible = bShowOKCancel;
            InitializeControl();
        }

        /// <summary>
        /// Commits pending changes, so an UpdateList read right after it returns null. For a
        /// DataView the whole underlying Table is committed, including rows the view filters out.
        /// </summary>
        public void AcceptChanges()
        {
            // Only an exact DataTable or DataView is handled; a subclass of either, or any other
            // source, is left unchanged with no error.
            if (DataSource != null && DataSource.GetType() == typeof(System.Data.DataTable))
            {
                ((DataTable)DataSource).AcceptChanges();
                return;
            }

            if (DataSource != null && DataSource.GetType() == typeof(System.Data.DataView))
            {
                ((DataView)DataSource).Table.AcceptChanges();
                return;
            }
        }

        /// <summary>
        /// Wired to utbmMain.ToolClick in InitializeComponent. The F2, F3 and Del shortcuts arrive
        /// here the same way as clicks. A key not listed in the switch does nothing.
        /// </summary>
        public virtual void utbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add":
                    // With no DataSource bound, Add does nothing.
                    if (ugdItems.DataSource != null)
                    {
                        // AddNew adds to the root band only, so rows are never added to a child
                        // band from here.
                        ugdItems.Rows.Band.AddNew();
                    }
                    
                    break;
                // Edit raises no action here; derived classes can override this handler to give it
                // one.
                case "Edit":
                    break;
                case "Delete":
                    if (ugdItems.ActiveRow != null)
                    {
                        // Delete on the grid row may prompt the user for confirmation, depending
                        // on the grid's settings.
                        ugdItems.ActiveRow.Delete();
                    }
                    
                    break;
                case "Spacer":
                    break;
                // Before handlers get Cancel set to false. For example, a validating handler that
                // sets it to true skips AfterOKClick. DialogResult is not set here.
                case "OK":
                {
                    System.ComponentModel.CancelEventArgs cancelEventArgs = new System.ComponentModel.CancelEventArgs();
					OnBeforeOKClick(cancelEventArgs);
					// A BeforeOKClick handler that sets Cancel stops AfterOKClick from being
					// raised.
					if(cancelEventArgs.Cancel)return;

					OnAfterOKClick(new System.EventArgs());
                }
                break;
                case "Cancel":
                {
                    System.ComponentModel.CancelEventArgs cancelEventArgs = new System.ComponentModel.CancelEventArgs();
					OnBeforeCancelClick(cancelEventArgs);
					// Same rule as OK: cancelling BeforeCancelClick suppresses AfterCancelClick.
					if(cancelEventArgs.Cancel)return;

					OnAfterCancelClick(new System.EventArgs());
                    break;
                }
            }
            return;
        }

        //Event hooks
		public event EventHandler AfterCancelClick;
		/// <summary>
		/// Each After event fires only when no Before handler for the same tool set Cancel.
		/// </summary>
		public event EventHandler AfterOKClick;
		public event CancelEventHandler BeforeCancelClick;
		public event CancelEventHandler BeforeOKClick;

        //Propery Declarations
		public object DataSource
		{
			get
			{
				// Reads the grid directly, so a binding made through the UltraGrid property is
				// seen here too.
				return ugdItems.DataSource;
			}
			set
			{
				ugdItems.DataSource = value;
			}
		}

        /// <summary>
        /// Nothing in this class assigns it, so it stays DialogResult.None unless a caller sets it.
        /// </summary>
        public System.Windows.Forms.DialogResult DialogResult {get; set;}
        /// <summary>
        /// Each control gets its own new instance, so it is not null unless a caller sets it to
        /// null.
        /// </summary>
        public ExternalRPCText ExternalRPCText { get; set; } = new ExternalRPCText();

        /// <summary>
        /// This, SubDefDataTable and UltraTextEditor only store what callers assign; nothing in
        /// this class reads them.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.DropDownEditorButton DropDownEditorButton { get; set; }
        
        
        public bool ReadOnly
		{
			get
			{
				return m_bReadOnly;
			}
			set
			{
                // Setting the same value again does nothing, so the toolbar and grid are only
                // touched when the mode really changes.
                if (m_bReadOnly == value)
                {
                    return;
                }

                // The tools and grid are switched before the field is stored, so a getter read
                // during the switch still returns the old mode.
                ApplyReadOnlySetting(value);

                m_bReadOnly = value;
			}
		}

        public bool ShowOKCancel
        {
            get
            {
                return m_bShowOKCancel; 
            }
            set
            {
                // The field records the request even before the tools exist in a form, so the
                // getter reflects what was last set.
                m_bShowOKCancel = value;
                utbmMain.Tools["OK"].SharedProps.Visible = value;
                utbmMain.Tools["Cancel"].SharedProps.Visible = value;
            }
        }

        public System.Data.DataTable SubDefDataTable { get; set; }
        /// <summary>
        /// Exposes the inner grid. An AllowUpdate value set through it is overwritten the next time
        /// ReadOnly changes.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid UltraGrid
        {
            get 
            {
                return ugdItems;
            }
        }

        public Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor { get; set; }
        
        /// <summary>
        /// Exposes the toolbar manager. Removing or renaming the Add, Edit, Delete, OK or Cancel
        /// tools through it makes ReadOnly, ShowOKCancel and the bool constructor fail on their key
        /// lookups.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolBarManager
        {
            get 
            {
                return utbmMain; 
            }
        }

        public System.Data.DataTable UpdateList
        {
            get
            {
                // For example, after one row is edited and one is added, this returns a two-row
                // table with the rows in the Modified and Added states. Deleted rows come back in
                // the Deleted state.
                if (DataSource != null && DataSource.GetType() == typeof(System.Data.DataTable))
                {
                    // Pushes the value of a cell still being edited into the source, so GetChanges
                    // sees it.
                    ugdItems.UpdateData();
                    // GetChanges returns null, not an empty table, when nothing has been added,
                    // edited or deleted.
                    return ((DataTable)DataSource).GetChanges();
                }

                // Returns the changes of the whole underlying table, not only the rows visible
                // through the view.
                if (DataSource != null && DataSource.GetType() == typeof(System.Data.DataView))
                {
                    ugdItems.UpdateData();
                    return ((DataView)DataSource).Table.GetChanges();
                }
                
                // Null also means a DataSource of any other type, so callers cannot tell that from
                // "no changes".
                return null;
            }
            
            
        }

        private void ugdItems_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Rows use AutoFree sizing with multi-line cells, so each edit re-fits the row height,
            // up to five lines.
            e.Cell.Row.PerformAutoSize();
        }

        

        //Member Functions
		protected virtual void OnAfterCancelClick(System.EventArgs e)
		{
			// Raise helpers are virtual so subclasses can add work before or after the handlers
			// run.
			if(AfterCancelClick!=null)AfterCancelClick(this,e);
		}

		/// <summary>
		/// Each raise helper checks for null first, so the event can be raised with no subscribers.
		/// </summary>
		protected virtual void OnAfterOKClick(System.EventArgs e)
		{
			if(AfterOKClick!=null)AfterOKClick(this,e);
		}

		protected virtual void OnBeforeCancelClick(System.ComponentModel.CancelEventArgs e)
		{
			if(BeforeCancelClick!=null)BeforeCancelClick(this,e);
		}

		protected virtual void OnBeforeOKClick(System.ComponentModel.CancelEventArgs e)
		{
			if(BeforeOKClick!=null)BeforeOKClick(this,e);
		}

        /// <summary>
        /// Called only from the ReadOnly setter, after its no-change check. With value true, the
        /// three editing tools are disabled and AllowUpdate becomes False, while OK and Cancel stay
        /// enabled.
        /// </summary>
        private void ApplyReadOnlySetting(bool value)
        {
            // AllowAddNew and AllowDelete are not changed here, so only the toolbar buttons and
            // cell edits are blocked in read-only mode.
            utbmMain.Tools["Add"].SharedProps.Enabled = !value;
            utbmMain.Tools["Edit"].SharedProps.Enabled = !value;
            utbmMain.Tools["Delete"].SharedProps.Enabled = !value;

            if (value)
            {
                ugdItems.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;                
            }
            else
            {
                ugdItems.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            }
        }

        /// <summary>
        /// Called last in both constructors, after InitializeComponent, so code placed here can use
        /// the tools and the grid.
        /// </summary>
        private void InitializeControl()
        {
           
        }

        /// <summary>
        /// The grid, panel and dock areas are child controls, so base.Dispose disposes them. The
        /// container handles the components it owns.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// The tool keys created here are the strings utbmMain_ToolClick switches on and the keys
        /// ReadOnly and ShowOKCancel look up. The Spacer label has Spring set, which pushes OK and
        /// Cancel to the right end of the toolbar. The grid commits edits on each cell change and
        /// auto-sizes rows up to five lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultipleItemEditor));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HA Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HA Status");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HA Comment");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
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
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdItems.DisplayLayout.Appearance = appearance11;
            this.ugdItems.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdItems.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdItems.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdItems.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ugdItems.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdItems.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ugdItems.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdItems.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdItems.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            this.ugdItems.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdItems.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ugdItems.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ugdItems.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdItems.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ugdItems.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdItems.DisplayLayout.Override.CellAppearance = appearance26;
            this.ugdItems.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdItems.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdItems.DisplayLayout.Override.CellPadding = 0;
            this.ugdItems.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdItems.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            appearance55.TextHAlignAsString = "Left";
            this.ugdItems.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.ugdItems.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdItems.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            this.ugdItems.DisplayLayout.Override.RowAppearance = appearance53;
            this.ugdItems.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugdItems.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdItems.DisplayLayout.Override.RowSizingAutoMaxLines = 5;
            this.ugdItems.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdItems.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdItems.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdItems.DisplayLayout.Override.TemplateAddRowAppearance = appearance58;
            this.ugdItems.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdItems.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdItems.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdItems.Location = new System.Drawing.Point(0, 0);
            this.ugdItems.Name = "ugdItems";
            this.ugdItems.Size = new System.Drawing.Size(321, 157);
            this.ugdItems.TabIndex = 0;
            this.ugdItems.Text = "ultraGrid1";
            this.ugdItems.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.ugdItems.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdItems_AfterCellUpdate);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
            this._MultipleItemEditor_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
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
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            labelTool2,
            buttonTool8,
            buttonTool9});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfTool;
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            ultraToolbar2.Text = "Main";
            this.utbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.utbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance14.Image = "NewDocument.bmp";
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool15.SharedPropsInternal.Caption = "Add (F2)";
            buttonTool15.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F2;
            appearance15.Image = "EditInformation.bmp";
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool16.SharedPropsInternal.Caption = "Edit (F3)";
            buttonTool16.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
            appearance16.Image = "Delete.bmp";
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool17.SharedPropsInternal.Caption = "Delete (Del)";
            buttonTool17.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.Del;
            labelTool3.SharedPropsInternal.Caption = "   ";
            labelTool3.SharedPropsInternal.Spring = true;
            appearance17.Image = "OK.bmp";
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            appearance18.Image = "Critical.bmp";
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            this.utbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17,
            labelTool3,
            buttonTool18,
            buttonTool19});
            this.utbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMain_ToolClick);
            // 
            // _MultipleItemEditor_Toolbars_Dock_Area_Right
            // 
            this._MultipleItemEditor_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MultipleItemEditor_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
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
            this._MultipleItemEditor_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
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
            this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 185);
            this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.Name = "_MultipleItemEditor_Toolbars_Dock_Area_Bottom";
            this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(321, 0);
            this._MultipleItemEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMain;
            // 
            // MultipleItemEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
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
