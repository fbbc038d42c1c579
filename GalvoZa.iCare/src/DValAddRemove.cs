/*
 * Shows a modal dialog that lets the user move rows between an available list and a selected list,
 * and returns the chosen IEN values in SelectedArray when OK is pressed. Each constructor builds
 * the controls and then calls one InitializeForm overload. That overload loads the available rows
 * either from a named global table, with its display column renamed to Column1, or from a
 * DataTable the caller supplies, and moves the rows whose IEN appears in the current-value array
 * into the selected table. Both lists bind through BindingSources to the "Available" and
 * "Selected" tables of one DataSet. The Add and Remove handlers import rows into one table and
 * delete them from the other before resynchronising the lists. An optional table-options combo
 * swaps the available table or applies a row filter while keeping the selections that still exist.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using System.Collections;
using Infragistics.Win.Misc;


namespace GalvoZa.iCare
{
	/// <summary>
	/// DValAddRemove is a DialogsForm Interface for allowing the user 
    /// to move selections between two lists using Add and Remove buttons.
    /// The left list provides a list of available items.
    /// The right list shows current selected items from this list.
	/// <br>This is the RPMS Version.</br>
	/// </summary>
	/// <remarks>
    /// To use DValAddRemove.cs, new a DValAddRemove Form passing 
    /// two arguments:  
    /// 1st arguement - a string containing the available selections
    ///                    table name;
    /// 2nd arugument - a string array containing the current 
    ///                    selections from this table.
    /// To display the selections, just Dialog the form.
    /// When the user clicks an 'Add' or 'Remove' button, this form
    /// will move the selections from the available list to the 
    /// current list or back.
    /// If the user clicks the 'OK' button, the selected items can be
    /// found in a public string array named SelectedArray.
    /// 
    /// Another usage of DValAddRemove.cs allows the developer to pass
    /// a DataTable of available selections.  To do this, new a DValAddRemove 
    /// Form passing two arguments:  
    /// 1st arguement - a DataTable containing the available selections
    ///                    It must contain IEN and Column1 fields.
    /// 2nd arugument - a string array containing the current 
    ///                    selections from this table.
    /// To display the selections, just Dialog the form.
    /// When the user clicks an 'Add' or 'Remove' button, this form
    /// will move the selections from the available list to the 
    /// current list or back.
    /// If the user clicks the 'OK' button, the selected items can be
    /// found in a public string array named SelectedArray.
    /// </remarks>
    public class DValAddRemove : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the "Available" and "Selected" tables behind the two lists, plus an unfiltered
        /// copy of each named source table stored under that name, so
        /// cboTableOptions_SelectedIndexChanged can reuse it instead of fetching it again.
        /// </summary>
        private System.Data.DataSet m_dsVal = new DataSet();
        /// <summary>
        /// Backing store for TableOptions; when it is non-null the combo is shown and its rows are
        /// read through DESC and TABLE columns.
        /// </summary>
        private System.Data.DataTable m_dtTableOptions;
        private ListBox lstAvailable;
        private ListBox lstSelected;
        private UltraButton ubtnAdd;
        private UltraButton ubtnRemove;
        private UltraButton ubtnOK;
        private UltraButton ubtnCancel;
        private Label lblCurrentSelections;
        private Label lblAvailableSelections;
        private System.Windows.Forms.TextBox txtAvailFind;
        private Label lblAvailFind;
        private Label lblCurrFind;
        private System.Windows.Forms.TextBox txtCurrFind;
        /// <summary>
        /// These bind lstAvailable and lstSelected to the current "Available" and "Selected" tables
        /// and carry each list's sort order.
        /// </summary>
        private BindingSource bsAvailable;
        private BindingSource bsSelected;
        private ComboBox cboTableOptions;
        /// <summary>
        /// Upper limit on the selected list, checked only by ubtnAdd_Click; the initial load from
        /// the current-value array moves rows without checking it.
        /// </summary>
        private int m_iMaxItems = 100;
        /// <summary>
        /// Private variable to contain the IContainer components needed for
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shows a note beside the find box; only the HospitalLocations case in InitializeForm
		/// gives it text.
		/// </summary>
		private Label lblHelpText;
        private UltraButton ubtnFindNext;
        private RadioButton radStartsWith;
        private RadioButton radContains;
        private Label lblInactive;		

        /// <summary>
        /// DValAddRemove constructor. 
        /// Initialize the DValAddRemove Form.
        /// </summary>
        /// <param name="strTableName">String containing the RPMS table name 
        /// that contains the available selections</param>
        /// <param name="strCurrValArray">String array of the Current Value list.  
        /// Any IENs in the array will be identified in the available list 
        /// and moved into the current list. </param>
        public DValAddRemove(string strTableName, string[] strCurrValArray)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Data is loaded after InitializeComponent because InitializeForm binds and configures
            // the controls that InitializeComponent creates.
            InitializeForm(strTableName, strCurrValArray);
            this.Load += ((object x, EventArgs e) => CenterToParent());
        }

        public DValAddRemove(string strTableName, string[] strCurrValArray, bool blnSortOrd)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // CustomSortOrd is set before InitializeForm because InitializeForm reads it to sort
            // both lists by SORTORD instead of Column1; this variant also shows the
            // inactive-marker legend.
            CustomSortOrd = blnSortOrd;
            lblInactive.Visible = true;
            InitializeForm(strTableName, strCurrValArray);
            this.Load += ((object x, EventArgs e) => CenterToParent());
        }

        public DValAddRemove(string strTableName, string[] strCurrValArray, int iMaxItems)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            InitializeForm(strTableName, strCurrValArray);
            // The limit is assigned after loading, so it governs later Add clicks but not the rows
            // moved in from strCurrValArray.
            m_iMaxItems = iMaxItems;
            this.Load += ((object x, EventArgs e) => CenterToParent());
        }

        /// <summary>
        /// DValAddRemove constructor. 
        /// Initialize the DValAddRemove Form.
        /// </summary>
        /// <param name="dtAvail">DataTable of available selections.  Most contain IEN and Column1 fields.</param>
        /// <param name="strCurrValArray">String array of the Current Value list.  
        /// Any IENs in the array will be identified in the available list 
        /// and moved into the current list. </param>
        public DValAddRemove(DataTable dtAvail, string[] strCurrValArray)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Uses the DataTable overload, which takes the caller's rows as they are, without
            // renaming columns or fetching a global table.
            InitializeForm(dtAvail, strCurrValArray);
            this.Load += ((object x, EventArgs e) => CenterToParent());
        }

        public DValAddRemove(DataTable dtAvail, string[] strCurrValArray, bool blnSortOrd)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The sort flag again has to precede InitializeForm, which is the only place it is
            // read.
            CustomSortOrd = blnSortOrd;
            lblInactive.Visible = true;
            InitializeForm(dtAvail, strCurrValArray);
            this.Load += ((object x, EventArgs e) => CenterToParent());
        }

        public DValAddRemove(string strTableName, DataTable dtTableOptions, string[] strCurrValArray)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // TableOptions and TableName must be set before InitializeForm, which appends count
            // suffixes and preselects a combo entry only when TableOptions is non-null; the combo
            // handler later falls back to TableName for row-filter options.
            this.TableOptions = dtTableOptions;
            this.TableName = strTableName;
            InitializeForm(strTableName, strCurrValArray);
            this.Load += ((object x, EventArgs e) => CenterToParent());
        }

        public DValAddRemove(string strTableName, DataTable dtTableOptions, string[] strCurrValArray, bool blnSortOrd)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Same as the previous overload but with SORTORD sorting; unlike the other sort-order
            // constructors, this one leaves the inactive legend hidden.
            CustomSortOrd = blnSortOrd;
            this.TableOptions = dtTableOptions;
            this.TableName = strTableName;
            InitializeForm(strTableName, strCurrValArray);
            this.Load += ((object x, EventArgs e) => CenterToParent());
        }

        /// <summary>
        /// When true, both lists sort by a SORTORD column that the source table must supply; it is
        /// read only while InitializeForm runs.
        /// </summary>
        public bool CustomSortOrd { get; set; } = false;

        /// <summary>
        /// SelectedArray is a public string[] containing the Selected IENs
        /// returned when the user selects OK.
        /// </summary>
        public string[] SelectedArray { get; set; }

        /// <summary>
        /// TableName is a public string value indicating the table name of the selected option.
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Hides the inactive legend and clears its text; Refresh repaints the label at once
        /// instead of waiting for the next paint.
        /// </summary>
        public void HideInactiveLabel()
        {
            lblInactive.Visible = false;
            lblInactive.Text = "";
            lblInactive.Refresh();
        }

        /// <summary>
        /// DataTable of available options that may be selected to drive the available list.
        /// </summary>
        public System.Data.DataTable TableOptions
        {
            get
            {
                return m_dtTableOptions;
            }
            set
            {
                m_dtTableOptions = value;
                // Showing the combo is one-way: assigning null later leaves it visible.
                if (m_dtTableOptions != null)
                {
                    cboTableOptions.Visible = true;
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only explicit disposal releases the components container, which owns both binding
            // sources, and the DataSet with every table it holds.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                if (m_dsVal != null)
                {
                    m_dsVal.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Windows Form Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstAvailable = new System.Windows.Forms.ListBox();
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.ubtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblCurrentSelections = new System.Windows.Forms.Label();
            this.lblAvailableSelections = new System.Windows.Forms.Label();
            this.txtAvailFind = new System.Windows.Forms.TextBox();
            this.lblAvailFind = new System.Windows.Forms.Label();
            this.lblCurrFind = new System.Windows.Forms.Label();
            this.txtCurrFind = new System.Windows.Forms.TextBox();
            this.bsAvailable = new System.Windows.Forms.BindingSource(this.components);
            this.bsSelected = new System.Windows.Forms.BindingSource(this.components);
            this.cboTableOptions = new System.Windows.Forms.ComboBox();
            this.lblHelpText = new System.Windows.Forms.Label();
            this.ubtnFindNext = new Infragistics.Win.Misc.UltraButton();
            this.radStartsWith = new System.Windows.Forms.RadioButton();
            this.radContains = new System.Windows.Forms.RadioButton();
            this.lblInactive = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // lstAvailable
            // 
            this.lstAvailable.Location = new System.Drawing.Point(9, 95);
            this.lstAvailable.Name = "lstAvailable";
            this.lstAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstAvailable.Size = new System.Drawing.Size(340, 160);
            this.lstAvailable.TabIndex = 1;
            this.lstAvailable.DoubleClick += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // lstSelected
            // 
            this.lstSelected.Location = new System.Drawing.Point(438, 95);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstSelected.Size = new System.Drawing.Size(340, 160);
            this.lstSelected.TabIndex = 5;
            this.lstSelected.DoubleClick += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // ubtnAdd
            // 
            this.ubtnAdd.Location = new System.Drawing.Point(355, 126);
            this.ubtnAdd.Name = "ubtnAdd";
            this.ubtnAdd.Size = new System.Drawing.Size(75, 23);
            this.ubtnAdd.TabIndex = 2;
            this.ubtnAdd.Text = "Add >>";
            this.ubtnAdd.Click += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // ubtnRemove
            // 
            this.ubtnRemove.Location = new System.Drawing.Point(355, 155);
            this.ubtnRemove.Name = "ubtnRemove";
            this.ubtnRemove.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemove.TabIndex = 3;
            this.ubtnRemove.Text = "<< Remove";
            this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // ubtnOK
            // 
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Location = new System.Drawing.Point(622, 264);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 23);
            this.ubtnOK.TabIndex = 6;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(703, 264);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 7;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // lblCurrentSelections
            // 
            this.lblCurrentSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentSelections.Location = new System.Drawing.Point(441, 8);
            this.lblCurrentSelections.Name = "lblCurrentSelections";
            this.lblCurrentSelections.Size = new System.Drawing.Size(162, 23);
            this.lblCurrentSelections.TabIndex = 6;
            this.lblCurrentSelections.Text = "Current Selections";
            this.lblCurrentSelections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAvailableSelections
            // 
            this.lblAvailableSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableSelections.Location = new System.Drawing.Point(12, 8);
            this.lblAvailableSelections.Name = "lblAvailableSelections";
            this.lblAvailableSelections.Size = new System.Drawing.Size(133, 23);
            this.lblAvailableSelections.TabIndex = 7;
            this.lblAvailableSelections.Text = "Available Selections";
            this.lblAvailableSelections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAvailFind
            // 
            this.txtAvailFind.Location = new System.Drawing.Point(53, 37);
            this.txtAvailFind.Name = "txtAvailFind";
            this.txtAvailFind.Size = new System.Drawing.Size(121, 20);
            this.txtAvailFind.TabIndex = 0;
            this.txtAvailFind.TextChanged += new System.EventHandler(this.txtAvailFind_TextChanged);
            // 
            // lblAvailFind
            // 
            this.lblAvailFind.AutoSize = true;
            this.lblAvailFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailFind.Location = new System.Drawing.Point(12, 40);
            this.lblAvailFind.Name = "lblAvailFind";
            this.lblAvailFind.Size = new System.Drawing.Size(35, 13);
            this.lblAvailFind.TabIndex = 9;
            this.lblAvailFind.Text = "Find:";
            // 
            // lblCurrFind
            // 
            this.lblCurrFind.AutoSize = true;
            this.lblCurrFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrFind.Location = new System.Drawing.Point(441, 40);
            this.lblCurrFind.Name = "lblCurrFind";
            this.lblCurrFind.Size = new System.Drawing.Size(35, 13);
            this.lblCurrFind.TabIndex = 11;
            this.lblCurrFind.Text = "Find:";
            // 
            // txtCurrFind
            // 
            this.txtCurrFind.Location = new System.Drawing.Point(482, 37);
            this.txtCurrFind.Name = "txtCurrFind";
            this.txtCurrFind.Size = new System.Drawing.Size(121, 20);
            this.txtCurrFind.TabIndex = 4;
            this.txtCurrFind.TextChanged += new System.EventHandler(this.txtCurrFind_TextChanged);
            // 
            // cboTableOptions
            // 
            this.cboTableOptions.FormattingEnabled = true;
            this.cboTableOptions.Location = new System.Drawing.Point(151, 10);
            this.cboTableOptions.Name = "cboTableOptions";
            this.cboTableOptions.Size = new System.Drawing.Size(201, 21);
            this.cboTableOptions.TabIndex = 12;
            this.cboTableOptions.Visible = false;
            this.cboTableOptions.SelectedIndexChanged += new System.EventHandler(this.cboTableOptions_SelectedIndexChanged);
            // 
            // lblHelpText
            // 
            this.lblHelpText.AutoSize = true;
            this.lblHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpText.Location = new System.Drawing.Point(180, 40);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(0, 13);
            this.lblHelpText.TabIndex = 13;
            // 
            // ubtnFindNext
            // 
            this.ubtnFindNext.Location = new System.Drawing.Point(186, 37);
            this.ubtnFindNext.Name = "ubtnFindNext";
            this.ubtnFindNext.Size = new System.Drawing.Size(46, 20);
            this.ubtnFindNext.TabIndex = 14;
            this.ubtnFindNext.Text = "Next";
            this.ubtnFindNext.Visible = false;
            this.ubtnFindNext.Click += new System.EventHandler(this.ubtnFindNext_Click);
            // 
            // radStartsWith
            // 
            this.radStartsWith.AutoSize = true;
            this.radStartsWith.Checked = true;
            this.radStartsWith.Location = new System.Drawing.Point(53, 63);
            this.radStartsWith.Name = "radStartsWith";
            this.radStartsWith.Size = new System.Drawing.Size(77, 17);
            this.radStartsWith.TabIndex = 15;
            this.radStartsWith.TabStop = true;
            this.radStartsWith.Text = "Starts With";
            this.radStartsWith.UseVisualStyleBackColor = true;
            this.radStartsWith.CheckedChanged += new System.EventHandler(this.radStartsWith_CheckedChanged);
            // 
            // radContains
            // 
            this.radContains.AutoSize = true;
            this.radContains.Location = new System.Drawing.Point(136, 63);
            this.radContains.Name = "radContains";
            this.radContains.Size = new System.Drawing.Size(66, 17);
            this.radContains.TabIndex = 16;
            this.radContains.Text = "Contains";
            this.radContains.UseVisualStyleBackColor = true;
            this.radContains.CheckedChanged += new System.EventHandler(this.radContains_CheckedChanged);
            // 
            // lblInactive
            // 
            this.lblInactive.AutoSize = true;
            this.lblInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactive.Location = new System.Drawing.Point(12, 264);
            this.lblInactive.Name = "lblInactive";
            this.lblInactive.Size = new System.Drawing.Size(70, 13);
            this.lblInactive.TabIndex = 17;
            this.lblInactive.Text = "* - Inactive";
            this.lblInactive.Visible = false;
            // 
            // DValAddRemove
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(790, 299);
            this.Controls.Add(this.lblInactive);
            this.Controls.Add(this.radContains);
            this.Controls.Add(this.radStartsWith);
            this.Controls.Add(this.ubtnFindNext);
            this.Controls.Add(this.lblHelpText);
            this.Controls.Add(this.cboTableOptions);
            this.Controls.Add(this.lblCurrFind);
            this.Controls.Add(this.txtCurrFind);
            this.Controls.Add(this.lblAvailFind);
            this.Controls.Add(this.txtAvailFind);
            this.Controls.Add(this.lblAvailableSelections);
            this.Controls.Add(this.lblCurrentSelections);
            this.Controls.Add(this.ubtnOK);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnRemove);
            this.Controls.Add(this.ubtnAdd);
            this.Controls.Add(this.lstSelected);
            this.Controls.Add(this.lstAvailable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DValAddRemove";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Add/Remove Selections";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DValAddRemove_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DValAddRemove_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.bsAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// Fetches the named global table, normalises it to IEN and Column1, sets the caption,
        /// optionally appends counts, caches a copy, builds the Available and Selected tables,
        /// moves current values across and binds both lists. strCurrValArray must not be null; an
        /// empty array leaves every row available.
        /// </summary>
        private void InitializeForm(string strTableName, string[] strCurrValArray)
        {
            try
            {
                // The finally block restores the cursor even if the fetch or a column rename
                // throws.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				// Caption suffix; it stays "Selections" for switch cases that do not assign it.
				string strDisplayText = "Selections";
				// Becomes true only when a current HospitalLocations value is an inactive row
				// marked with a leading '*'; it decides whether inactive rows stay listed and
				// which table option is preselected.
				bool blnHasHospitalLocationSelections = false;

                // Get all the Selection Items (available list)
                DataTable dt = iCareUtilities.RPMSGetGlobalTable(strTableName, false).Copy();
				// Each case picks the caption and, where the source column has another name,
				// renames it to Column1, because binding, sorting, finding and the count suffixes
				// below all use Column1. Tables left unrenamed must already have Column1, and
				// every table needs IEN for the primary key.
				switch (strTableName)
				{
                    case "InitialPrenatalVisitNote":
                        strDisplayText = "Initial Prenatal Visit Note";
                        dt.Columns["DOC_TITLE"].ColumnName = "Column1";
                        break;
                    case "VisitProviderName":
						strDisplayText = "Visit Provider Name";
						dt.Columns["PROVIDER"].ColumnName = "Column1";
						break;
					case "VisitServiceCategory":
						strDisplayText = "Visit Service Category";
						dt.Columns["DESCRIPTION"].ColumnName = "Column1";
						break;
					case "VisitHospitalLocation":
						strDisplayText = "Visit Hosptial Location";
						dt.Columns["HLOC"].ColumnName = "Column1";
						break;
					case "VisitVisitClinic":
						strDisplayText = "Visit Clinic";
						dt.Columns["CLIN"].ColumnName = "Column1";
						break;
					case "OrdersStatus":
						strDisplayText = "Orders Status";
						dt.Columns["STATUS"].ColumnName = "Column1";
						break;
					case "OrdersProviders":
						strDisplayText = "Orders Providers";
						dt.Columns["ORDER_PROVIDER"].ColumnName = "Column1";
						break;
					case "OrdersSiteLocations":
						strDisplayText = "Orders Site Locations";
						dt.Columns["SITELOC"].ColumnName = "Column1";
						break;
					case "OrdersLocations":
						strDisplayText = "Orders Hospital Locations";
						dt.Columns["LOCATION"].ColumnName = "Column1";
						break;
					case "HighRisk":
						strDisplayText = "High Risk Conditions";
						break;
					case "HRImmuno":
						strDisplayText = @"High Risk\Immunocompromised";
						break;
					case "ClinicStops":
						strDisplayText = "Visit Clinics";
						break;
					case "HealthFactorsByName":
						strDisplayText = "Health Factors By Name";
						break;
					case "HealthFactorsByCategory":
						strDisplayText = "Health Factors By Category";
						break;
					case "DxCats":
						strDisplayText = "Diagnostic Tags";
						break;
					case "HospitalLocations":
						strDisplayText = "Scheduling Clinics";
						this.lblHelpText.Text = "* - Inactivated Clinic";
						break;
					case "ApptStatuses":
						strDisplayText = "Appointment Statuses";
						break;
					case "SpecialtyProviderTypes":
						strDisplayText = "Provider Category";
						// Drops one provider category by value. ToTable materialises the filtered
						// rows because the code below uses dt.Rows directly, which ignores a
						// view's filter; the key that ToTable drops is set again below.
						dt.DefaultView.RowFilter = "Column1 <> 'Designated Primary Provider'";
						dt = dt.DefaultView.ToTable();
						break;
					case "EHRPersonalList":
						strDisplayText = "EHR Personal Lists";
						break;
					case "CommunityTaxonomies":
						strDisplayText = "Community Taxonomies";
						dt.Columns["COMM_TAX_NAME"].ColumnName = "Column1";
						break;
					case "UserClasses":
						strDisplayText = "User Classes";
						break;
					case "Users":
						strDisplayText = "Providers";
						break;
					case "LabTests":
						strDisplayText = "Lab Tests";
						break;
					case "IPCCategories":
						strDisplayText = "Measure Sets";
						break;
					case "Problems":
						strDisplayText = "Problem ICDs";
						break;
					case "ProblemStatuses":
						strDisplayText = "Problem Statuses";
						break;
					case "InpatientAdmitTypes":
						strDisplayText = "Inpatient Admit Types";
						break;
					case "InpatientDischargeTypes":
						strDisplayText = "Inpatient Disposition Types";
						break;
					case "FTSpecialties":
						strDisplayText = "Inpatient Specialities";
						break;
					case "ERVisitTypes":
						strDisplayText = "ER Visit Types";
						break;
					case "ERDischargeTypes":
						strDisplayText = "ER Discharge Types";
						break;
					case "ERDischargeAcuities":
						strDisplayText = "ER Discharge Acuities";
						break;
					case "CausesOfDeath":
						strDisplayText = "Causes of Death";
						break;
					case "POVICDs":
						strDisplayText = "POV ICDs";
						break;
					case "POVSNOMEDs":
						strDisplayText = "POV SNOMEDs";
						break;
					case "ProblemSNOMEDs":
						strDisplayText = "Problem SNOMEDs";
						break;
                    case "ImmunizationsVaccineGroups":
                        strDisplayText = "Immunizations Vaccine Groups";
                        break;
                    case "Immunizations":
                        strDisplayText = "Immunizations Vaccine Names";
                        break;
					case "Measurements":
						strDisplayText = "Measurements";
						//This table no filter out the sub headings
						dt.DefaultView.RowFilter = "PARENT_IEN = ''";
						// ToTable is needed so that the later Rows.Find and Rows.Count see only
						// the rows kept by the filter.
						dt = dt.DefaultView.ToTable();
						break;
					case "NotesStatus":
						strDisplayText = "Notes Status";
						dt.Columns["NTSTAT"].ColumnName = "Column1";
						break;
					case "NotesAuthor":
						strDisplayText = "Notes Authors";
						dt.Columns["AUTHOR"].ColumnName = "Column1";
						break;
					case "NotesSiteLoc":
						strDisplayText = "Notes Site Locations";
						dt.Columns["DIV"].ColumnName = "Column1";
						break;
					case "NotesVisitLoc":
						strDisplayText = "Notes Visit Hospital Locations";
						break;
					case "NotesCoSigner":
						strDisplayText = "Notes Expected Cosigners";
						dt.Columns["COSIGN"].ColumnName = "Column1";
						break;
					case "WaitlistAddReasons":
						strDisplayText = "Waitlist Add Reasons";
						break;
					case "WaitlistProviders":
						strDisplayText = "Waitlist Providers";
						break;
					case "WaitlistRemoveReasons":
						strDisplayText = "Waitlist Remove Reasons";
						break;
					case "Divisions":
						strDisplayText = "Divisions";
						break;
					case "Tribes":
						strDisplayText = "Tribes";
						break;
					case "NatureOfOrder":
						strDisplayText = "Nature of Order";
						dt.Columns["DESC"].ColumnName = "Column1";
						break;
					// This case and ReferralsICD rename the column but set no caption, so the
					// title reads "Add/Remove Selections".
					case "PrenatalConsults":
						dt.Columns["DESC"].ColumnName = "Column1";
						break;
					case "ReferralsICD":
						dt.Columns["CATEGORY"].ColumnName = "Column1";
						break;
					// Unlisted names are still fetched and shown, with the raw table name as the
					// caption.
					default:
						strDisplayText = strTableName;
						break;
				}
				this.Text = "Add/Remove " + strDisplayText;
				// Makes Rows.Find on IEN and RowFilter string comparisons case sensitive, so an
				// IEN of "a1" does not match "A1".
				dt.CaseSensitive = true;
				DataColumn key = dt.Columns["IEN"];
				DataColumn[] keys = new DataColumn[1];
				keys[0] = key;
				// The IEN primary key lets Rows.Find locate rows by the string IEN values passed
				// in.
				dt.PrimaryKey = keys;
                dt.TableName = strTableName;
                // To show counts for communities
                if ((TableOptions != null) && (dt.Columns.Count > 2))
                {
                    // The third column is taken as the count column. For a Communities table with
                    // COUNT 1, "North" becomes "North (1 patient)", and COUNT 3 gives "North (3
                    // patients)". Any other third column has its value appended in brackets as it
                    // stands.
                    string strCntName = dt.Columns[2].ColumnName.ToString();
                    foreach (DataRow row in dt.Rows)
                    {
                        if ((strCntName == "COUNT") && (strTableName.Contains("Communities")))
                        {
                            int iCnt = iCareUtilities.RowToValInt(row, strCntName);
                            row["Column1"] = row["Column1"]?.ToString() + " (" + iCnt.ToString() + " patient" + (iCnt != 1 ? "s" : "") + ")";
                        }
                        else 
                        {
                            row["Column1"] = (row["Column1"]?.ToString() + " (" + iCareUtilities.RowToValStr(row, strCntName) + ")");
                        }
                    }
                    // Marks the rewritten rows Unchanged, so the copies and imports made below
                    // carry that state.
                    dt.AcceptChanges();
                }
                // Clone copies the schema without rows, so Selected starts empty but can import
                // rows from Available.
                System.Data.DataTable dt2 = dt.Clone();
                dt2.CaseSensitive = true;
				key = dt2.Columns["IEN"];
				keys[0] = key;
				dt2.PrimaryKey = keys;
				dt2.TableName = "Selected";
                // dt3 is a full, unfiltered copy cached under the source name. The
                // inactive-location check below searches it, and the combo handler copies it when
                // this table is chosen again, so hiding inactive rows in dt loses nothing.
                DataTable dt3 = dt.Copy();
                dt3.TableName = strTableName;
                this.m_dsVal.Tables.Add(dt3);
				// For Hospital Locations Check to see if there are any Inactive Locations and if not then filter them out of the table
				if (strTableName == "HospitalLocations")
				{
					// Looks for any current value that is an inactive location; its Column1 still
					// starts with '*' after a count suffix, because suffixes are only appended.
					for (int i = 0; i <= strCurrValArray.GetUpperBound(0); i++)
					{
						string strIEN = strCurrValArray[i].ToString();
						System.Data.DataRow row = m_dsVal.Tables[strTableName].Rows.Find(strIEN);
						if ((row != null) && (iCareUtilities.RowToValStr(row, "Column1").StartsWith("*")))
						{
							blnHasHospitalLocationSelections = true;
							break;
						}
					}
					if (!blnHasHospitalLocationSelections)
					{
						// Brackets make '*' a literal in a LIKE pattern, so only names that start
						// with an asterisk are removed; the primary key is rebuilt because ToTable
						// returns a table without one.
						dt.DefaultView.RowFilter = "Column1 NOT LIKE '[*]%'"; 
						dt = dt.DefaultView.ToTable();
						key = dt.Columns["IEN"];
						keys = new DataColumn[1];
						keys[0] = key;
						dt.PrimaryKey = keys;
					}
				}
                // dt has to be renamed before it is added, because dt3 already holds the source
                // name and a DataSet cannot hold two tables with one name.
                dt.TableName = "Available";
                this.m_dsVal.Tables.Add(dt);
                this.m_dsVal.Tables.Add(dt2);
                // Each IEN found is copied into Selected and its row is marked deleted in
                // Available; the row stays in dt.Rows until AcceptChanges, but the bound view
                // hides it. IENs with no row are ignored, so {"4","99"} with no row 99 moves only
                // 4.
                for (int i = 0; i <= strCurrValArray.GetUpperBound(0); i++)
                {
                    string strIEN = strCurrValArray[i].ToString();
					System.Data.DataRow row = dt.Rows.Find(strIEN);
					if (row != null)
					{
						dt2.ImportRow(row);
						row.Delete();
					}
				}
                this.bsAvailable.DataSource = dt;
                this.bsSelected.DataSource = dt2;
                // When CustomSortOrd is set, SORTORD must exist in both tables; otherwise the
                // display text orders the lists.
                if (CustomSortOrd)
                {
                    this.bsAvailable.Sort = "SORTORD";
                    this.bsSelected.Sort = "SORTORD";
                }
                else
                {
                    this.bsAvailable.Sort = "Column1";
                    this.bsSelected.Sort = "Column1";
                }

                this.lstAvailable.DisplayMember = "Column1";
                this.lstAvailable.ValueMember = "IEN";
                this.lstAvailable.DataSource = this.bsAvailable;
                this.lstSelected.DisplayMember = "Column1";
                this.lstSelected.ValueMember = "IEN";
                this.lstSelected.DataSource = bsSelected;
                // Setting a DataSource selects the first item, so both lists are cleared and start
                // with nothing highlighted.
                this.lstAvailable.SelectedIndex = -1;
                this.lstSelected.SelectedIndex = -1;
                this.txtAvailFind.Select();
                if (TableOptions != null)
                {
                    // The Tag guard makes cboTableOptions_SelectedIndexChanged return at once
                    // while the combo is bound and preselected, so the lists just built are not
                    // reloaded.
                    cboTableOptions.Tag = "Initializing";
                    cboTableOptions.DisplayMember = "DESC";
                    cboTableOptions.ValueMember = "TABLE";
                    cboTableOptions.DataSource = TableOptions;
                    // For row-filter options, the "All" entry is chosen when an inactive hospital
                    // location is already selected; otherwise the first filter entry not starting
                    // with "All" is chosen. Other options are matched by a TABLE equal to the
                    // loaded table name. If nothing matches, the combo keeps the index the binding
                    // gave it.
                    for (int i = 0; i < cboTableOptions.Items.Count; i++)
                    {
                        DataRowView dvRow = (DataRowView)cboTableOptions.Items[i];
                        if (dvRow["TABLE"].ToString().StartsWith("RowFilter"))
                        {
                            if (blnHasHospitalLocationSelections)
                            {
                                 if (dvRow["DESC"].ToString().StartsWith("All"))
                                 {
                                    cboTableOptions.SelectedIndex = i;
                                    break;
                                }
                            }
                            else if (!dvRow["DESC"].ToString().StartsWith("All"))
                            {
                                cboTableOptions.SelectedIndex = i;
                                break;
                            }
                        }
                        else if (dvRow["TABLE"].ToString() == strTableName)
                        {
                            cboTableOptions.SelectedIndex = i;
                            break;
                        }
                    }
                    cboTableOptions.Tag = null;
                }
                // Rows.Count still includes the rows marked deleted by the move loop, so this
                // warning appears only when the source supplied no rows or every row was filtered
                // out.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("There are no " + strDisplayText + " for selection.", "Warning: No Selections Available");
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads a table the caller supplies, which must contain IEN and Column1, and SORTORD when
        /// CustomSortOrd is set. No columns are renamed, no counts are appended and no source table
        /// is cached.
        /// </summary>
        private void InitializeForm(DataTable dtAvail, string[] strCurrValArray)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Works on a copy so that moves leave the caller's table unchanged;
                // dtAvail.TableName supplies both the caption and the empty-list message.
                DataTable dt = dtAvail.Copy();
                dt.CaseSensitive = true;
                this.Text = "Add/Remove " + dtAvail.TableName;
                DataColumn key = dt.Columns["IEN"];
                DataColumn[] keys = new DataColumn[1];
                keys[0] = key;
                dt.PrimaryKey = keys;
                dt.TableName = "Available";
                this.m_dsVal.Tables.Add(dt);
                System.Data.DataTable dt2 = dt.Clone();
                dt2.CaseSensitive = true;
                key = dt2.Columns["IEN"];
                keys[0] = key;
                dt2.PrimaryKey = keys;
                dt2.TableName = "Selected";
                this.m_dsVal.Tables.Add(dt2);
                
                // Same move as the named-table overload: matching rows are imported into Selected
                // and marked deleted in Available, which the bound view then hides.
                for (int i = 0; i <= strCurrValArray.GetUpperBound(0); i++)
                {
                    string strIEN = strCurrValArray[i].ToString();
                    System.Data.DataRow row = this.m_dsVal.Tables["Available"].Rows.Find(strIEN);
                    if (row != null)
                    {
                        this.m_dsVal.Tables["Selected"].ImportRow(row);
                        row.Delete();
                    }
                }
                this.bsAvailable.DataSource = this.m_dsVal.Tables["Available"];
                if (CustomSortOrd)
                {
                    this.bsAvailable.Sort = "SORTORD";
                }
                else
                {
                    this.bsAvailable.Sort = "Column1";
                }

                this.lstAvailable.DataSource = this.bsAvailable;
                this.lstAvailable.DisplayMember = "Column1";
                this.lstAvailable.ValueMember = "IEN";
                this.bsSelected.DataSource = this.m_dsVal.Tables["Selected"];
                if (CustomSortOrd)
                {
                    this.bsSelected.Sort = "SORTORD";
                }
                else 
                {
                    this.bsSelected.Sort = "Column1";
                }

                this.lstSelected.DataSource = this.bsSelected;
                this.lstSelected.DisplayMember = "Column1";
                this.lstSelected.ValueMember = "IEN";
                this.lstAvailable.SelectedIndex = -1;
                this.lstSelected.SelectedIndex = -1;
                this.txtAvailFind.Select();
                // dt is the "Available" table itself and its Rows.Count includes the rows marked
                // deleted, so the warning fires only when the supplied table was empty.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("There are no " + dtAvail.TableName + " for selection.", "Warning: No Selections Available");
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler indicating the available search text has changed.  
        /// When the user is typing the search text in the Available Find field, 
        /// lstAvailable will show the corresponding found item as 
        /// it finds each character the user inputs.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAvailFind_TextChanged(object sender, System.EventArgs e)
        {
            // Typing drives the list only in Starts With mode; in Contains mode the user searches
            // with the Next button.
            if (radStartsWith.Checked)
            {
                // Clearing first means that an unmatched prefix leaves nothing selected rather
                // than a stale match.
                this.lstAvailable.ClearSelected();
                this.lstAvailable.SelectedIndex = -1;
                if ((this.txtAvailFind.Text != null) && (this.txtAvailFind.Text != ""))
                {
                    // Finds the index of the first item containing the passed text
                    // that begins with the specified search string. 
                    int iIndex = lstAvailable.FindString(this.txtAvailFind.Text);
                    // If a match was found 
                    if (iIndex != ListBox.NoMatches)
                    {
                        // FindString matches the displayed text case-insensitively, and TopIndex
                        // scrolls the match to the top before it is selected alone. For example,
                        // typing "ab" selects the first item starting with "Ab" in the current
                        // sort order.
                        lstAvailable.TopIndex = iIndex;
                        lstAvailable.SetSelected(iIndex, true);
                    }
                }
            }
        }

        /// <summary>
        /// Event handler indicating the current search text has changed.  
        /// When the user is typing the search text in the Current Find field, 
        /// lstSelected will show the corresponding found item as 
        /// it finds each character the user inputs in the Current Find field.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCurrFind_TextChanged(object sender, System.EventArgs e)
        {
            // Unlike the available list, this search always uses prefix matching, whichever radio
            // button is checked.
            this.lstSelected.ClearSelected();
            this.lstSelected.SelectedIndex = -1;
            if ((this.txtCurrFind.Text != null) && (this.txtCurrFind.Text != ""))
            {
                // Finds the index of the first item containing the passed text
                // that begins with the specified search string. 
                int iIndex = lstSelected.FindString(this.txtCurrFind.Text);
                // If a match was found 
                if (iIndex != ListBox.NoMatches)
                {
                    lstSelected.TopIndex = iIndex;
                    lstSelected.SetSelected(iIndex, true);
                }
            }
        }

        /// <summary>
        /// Event handler for when the user clicks the Add button, 
        /// moving the item(s) in the Available list to the Current
        /// list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Check for the max selections alert when needed
                if (lstSelected.Items.Count == m_iMaxItems)
                {
                    // A full list blocks any add, whatever is highlighted.
                    MessageBox.Show("The selection limit is " + m_iMaxItems.ToString() +" items.\nPlease remove some selections before adding new ones.");
                    return;
                }
                else
                {
                    // With a limit of 100, 98 selected and 3 highlighted, the total is 101, so
                    // nothing moves; with 2 highlighted the add goes ahead.
                    if ((lstSelected.Items.Count + lstAvailable.SelectedItems.Count) > m_iMaxItems)
                    {
                        MessageBox.Show("The selection limit is " + m_iMaxItems.ToString() + " items and adding your available\nitems to the selected items will exceed the maximum.\nPlease remove some selections before adding new ones.");
                        return;
                    }
                }
                this.lstAvailable.SuspendLayout();
                this.lstSelected.SuspendLayout();
                // Change events are switched off so the lists do not redraw or shift while rows
                // are imported and deleted one at a time; the bindings are resynchronised by hand
                // below.
                this.bsAvailable.RaiseListChangedEvents = false;
                this.bsSelected.RaiseListChangedEvents = false;
                // Nothing happens when no available item is highlighted, which includes a
                // double-click on empty space.
                if (lstAvailable.SelectedIndex != -1)
                {
                    ArrayList arrList = new ArrayList();
                    int iSelected = lstAvailable.SelectedItems.Count;
                    int iNextAvailInd = 0;
                    // SelectedIndices is in ascending order, so its last entry is the highest
                    // highlighted index.
                    int iLastAvailInd = lstAvailable.SelectedIndices[iSelected - 1];
                    string strLstAvailNextIEN;
                    // Picks the item to highlight after the move: the one just below the block or,
                    // if the block reaches the end, the nearest unhighlighted item above it. With
                    // 5 items and {1,2} highlighted this gives 3; with {3,4} the scan from 4 down
                    // stops at 2. If every item is highlighted the index stays 0, whose row moves
                    // too, so nothing is reselected.
                    if (iLastAvailInd == (lstAvailable.Items.Count - 1))
                    {
                        for (int i = lstAvailable.Items.Count - 1; i > -1; i--)
                        {
                            if (!lstAvailable.SelectedIndices.Contains(i))
                            {
                                iNextAvailInd = i;
                                break;
                            }
                        }
                    }
                    else 
                    {
                        iNextAvailInd = iLastAvailInd + 1;
                    }
                    // The IEN is kept rather than the index, because removing rows shifts every
                    // index after them.
                    strLstAvailNextIEN = iCareUtilities.RowToValStr(((DataRowView)lstAvailable.Items[iNextAvailInd]).Row,"IEN");
                    // Rows are imported and their IENs collected first; deletion waits for a
                    // second pass so that SelectedItems does not change while it is being read.
                    for (int i = 0; i < iSelected; i++)
                    {
                        DataRow row = ((DataRowView)lstAvailable.SelectedItems[i]).Row;
                        m_dsVal.Tables["Selected"].ImportRow(row);
                        arrList.Add(iCareUtilities.RowToValStr(row, "IEN"));
                    }
                    // Committing Selected turns the imported rows into plain Unchanged rows.
                    m_dsVal.Tables["Selected"].AcceptChanges();
                    foreach (string ien in arrList)
                    {
                        DataRow rw = m_dsVal.Tables["Available"].Rows.Find(ien);
                        if (rw != null)
                        {
                            rw.Delete();
                        }
                    }
                    // AcceptChanges removes the deleted rows from the table for good instead of
                    // leaving them marked deleted.
                    m_dsVal.Tables["Available"].AcceptChanges();

                    // Change events are off: the currency manager is refreshed so that the list picks
                    // up the accepted deletions (under Mono, suspending and resuming binding does not).
                    this.bsAvailable.SuspendBinding();
                    this.bsAvailable.ResumeBinding();
                    this.bsAvailable.CurrencyManager.Refresh();
                    this.lstAvailable.Refresh();
                    // The remembered neighbour is highlighted by IEN so the user can keep adding
                    // from the same place.
                    this.lstAvailable.SelectedIndices.Clear();
                    for (int i = 0; i < lstAvailable.Items.Count; i++)
                    {
                        DataRow row = ((DataRowView)lstAvailable.Items[i]).Row;
                        if ((row != null) && (iCareUtilities.RowToValStr(row, "IEN") == strLstAvailNextIEN))
                        {
                            lstAvailable.SetSelected(i, true);
                            break;
                        }
                    }

                    // The selected list is resynchronised the same way, and then the rows just
                    // added are highlighted so the user can see where they landed in the sort
                    // order.
                    bsSelected.SuspendBinding();
                    bsSelected.ResumeBinding();
                    bsSelected.CurrencyManager.Refresh();
                    lstSelected.Refresh();
                    lstSelected.SelectedIndices.Clear();
                    lstSelected.SelectedIndex = -1;
                    for (int i = 0; i < lstSelected.Items.Count; i++)
                    {
                        DataRow row = ((DataRowView)lstSelected.Items[i]).Row;
                        if ((row != null) && (arrList.Contains(iCareUtilities.RowToValStr(row, "IEN"))))
                        {
                            lstSelected.SetSelected(i, true);
                        }
                    }
                }
            }
            finally
            {
                // Layout is resumed even when the limit check returns early, because this runs in
                // finally.
                this.lstAvailable.ResumeLayout(true);
                this.lstSelected.ResumeLayout(true);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler for when the user clicks the Cancel
        /// button, closing the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnCancel_Click(object sender, System.EventArgs e)
        {
            // The button's DialogResult makes ShowDialog report Cancel, and SelectedArray is not
            // assigned here, so it keeps whatever value it had before.
            Close();
        }

        /// <summary>
        /// Event handler for when the user clicks the OK button, 
        /// indicating the user accepts their selections.  
        /// Returns selection IENs as a string array in the public 
        /// array SelectedArray. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The array follows the list's display order, which is the bsSelected sort rather
                // than the order of strCurrValArray; an empty list gives an empty array, not null.
                this.SelectedArray = new string[this.lstSelected.Items.Count];
                for (int i = 0; i < lstSelected.Items.Count; i++)
                {
                    DataRow row = ((DataRowView)lstSelected.Items[i]).Row;
                    SelectedArray[i] = row["IEN"].ToString();
                }

                // With table options, TableName is overwritten with the chosen TABLE value; for a
                // row-filter option this is the whole "RowFilter^..." string rather than a table
                // name.
                if (TableOptions != null)
                {
                    DataRowView dvRow = (DataRowView)cboTableOptions.SelectedItem;
                    TableName = dvRow["TABLE"].ToString();
                }
                // The button already set DialogResult to OK, so ShowDialog reports OK after this
                // Close.
                Close();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler for when the user clicks the Remove button, 
        /// moving the item(s) in the Current list to the Available 
        /// list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnRemove_Click(object sender, System.EventArgs e)
        {
            // Mirrors ubtnAdd_Click in the other direction, without a limit check: rows go from
            // Selected to Available, the neighbour in the selected list is reselected by IEN, and
            // the returned rows are highlighted in the available list.
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.lstAvailable.SuspendLayout();
                this.lstSelected.SuspendLayout();
                this.bsAvailable.RaiseListChangedEvents = false;
                this.bsSelected.RaiseListChangedEvents = false;
                // Remove is ignored when nothing in the selected list is highlighted.
                if (lstSelected.SelectedIndex != -1)
                {
                    ArrayList arrList = new ArrayList();
                    int iSelected = lstSelected.SelectedItems.Count;
                    int iNextSelectInd = 0;
                    int iLastSelectInd = lstSelected.SelectedIndices[iSelected - 1];
                    string strLstSelectedNextIEN;
                    // With 4 selected items and {0} highlighted, the next index is 1; with {2,3}
                    // highlighted, the backward scan stops at 1.
                    if (iLastSelectInd == (lstSelected.Items.Count - 1))
                    {
                        for (int i = lstSelected.Items.Count - 1; i > -1; i--)
                        {
                            if (!lstSelected.SelectedIndices.Contains(i))
                            {
                                iNextSelectInd = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        iNextSelectInd = iLastSelectInd + 1;
                    }
                    strLstSelectedNextIEN = iCareUtilities.RowToValStr(((DataRowView)lstSelected.Items[iNextSelectInd]).Row, "IEN");
                    for (int i = 0; i < iSelected; i++)
                    {
                        DataRow row = ((DataRowView)lstSelected.SelectedItems[i]).Row;
                        // A removed row returns to the Available table even if the current table
                        // option's filter would have excluded it.
                        m_dsVal.Tables["Available"].ImportRow(row);
                        arrList.Add(iCareUtilities.RowToValStr(row, "IEN"));
                    }
                    m_dsVal.Tables["Available"].AcceptChanges();
                    foreach (string ien in arrList)
                    {
                        DataRow rw = m_dsVal.Tables["Selected"].Rows.Find(ien);
                        if (rw != null)
                        {
                            rw.Delete();
                        }
                    }
                    m_dsVal.Tables["Selected"].AcceptChanges();

                    bsSelected.SuspendBinding();
                    bsSelected.ResumeBinding();
                    bsSelected.CurrencyManager.Refresh();
                    lstSelected.Refresh();
                    lstSelected.SelectedIndices.Clear();
                    for (int i = 0; i < lstSelected.Items.Count; i++)
                    {
                        DataRow row = ((DataRowView)lstSelected.Items[i]).Row;
                        if ((row != null) && (iCareUtilities.RowToValStr(row, "IEN") == strLstSelectedNextIEN))
                        {
                            lstSelected.SetSelected(i, true);
                            break;
                        }
                    }

                    bsAvailable.SuspendBinding();
                    bsAvailable.ResumeBinding();
                    bsAvailable.CurrencyManager.Refresh();
                    lstAvailable.Refresh();
                    lstAvailable.SelectedIndices.Clear();
                    lstAvailable.SelectedIndex = -1;
                    for (int i = 0; i < lstAvailable.Items.Count; i++)
                    {
                        DataRow row = ((DataRowView)lstAvailable.Items[i]).Row;
                        if ((row != null) && (arrList.Contains(iCareUtilities.RowToValStr(row, "IEN"))))
                        {
                            lstAvailable.SetSelected(i, true);
                        }
                    }
                }
            }
            finally
            {
                this.lstAvailable.ResumeLayout(true);
                this.lstSelected.ResumeLayout(true);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void cboTableOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag is non-null while InitializeForm binds the combo and while this handler resets
            // it to "All", so those programmatic changes do not reload the lists.
            if (cboTableOptions.Tag != null)
            {
                return;
            }
            DataRowView dvRow = (DataRowView)cboTableOptions.SelectedItem;
            string strTableName = dvRow["TABLE"].ToString();
			string strTableDescr = dvRow["DESC"].ToString();
            // A TABLE value that begins with "RowFilter" holds a filter, not a table name: it is
            // split on '^' and the second part is applied to the table named by TableName. For
            // example, "RowFilter^COUNT > 0" gives the filter "COUNT > 0".
            bool blnRowFilter = strTableName.StartsWith("RowFilter");
			// The default is a one-element array holding an empty string, so GetUpperBound is 0
			// and no filter is applied unless a '^' part exists.
			string[] strRowFilterArray = string.Empty.Split('^');
            if (blnRowFilter)
            {
                strRowFilterArray = strTableName.Split('^');
                strTableName = TableName;
            }
			// Only a choice other than "All", made while selections exist, can drop items, so
			// selections are checked only in that case.
			if (strTableDescr != "All" && lstSelected.Items.Count > 0)
			{
				bool blnWillLoseSelection = false;
				// check to see if there is a selected item that will not be in the list of items for the new filter
				for (int iIndex = 0; iIndex < lstSelected.Items.Count; iIndex++)
				{
					DataRow dtRow = ((DataRowView)lstSelected.Items[iIndex]).Row;
					// Communities rows with a COUNT of 0 and HospitalLocations rows marked with a
					// leading '*' are the only ones treated as at risk; rows of other tables are
					// never flagged.
					if (strTableName == "Communities")
					{
						if (iCareUtilities.RowToValInt(dtRow, "COUNT") == 0)
						{
							blnWillLoseSelection = true;
							break;
						}
					}
					else if (strTableName == "HospitalLocations")
					{
						if (iCareUtilities.RowToValStr(dtRow, "Column1").StartsWith("*"))
						{
							blnWillLoseSelection = true;
							break;
						}
					}
				}
				// On Cancel the combo moves back to the "All" entry under the Tag guard and
				// nothing is reloaded; if no "All" entry exists, the combo keeps the new choice.
				if (blnWillLoseSelection && MessageBox.Show("The table option selected will exclude some previously selected items that no longer meet the filter.\nDo you wish to continue?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
				{
					cboTableOptions.Tag = "Resetting Selection";
					for (int iIndex = 0; iIndex < cboTableOptions.Items.Count; iIndex++)
					{
						if (((DataRowView)cboTableOptions.Items[iIndex])["DESC"].ToString() == "All")
						{
							cboTableOptions.SelectedIndex = iIndex;
							break;
						}
					}
					cboTableOptions.Tag = null;
					return;
				}
			}
			try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // A table is fetched only on first use and cached in m_dsVal under its own name.
                // Here the count suffix is added whenever there are more than two columns, whether
                // or not TableOptions is set, in the same format as InitializeForm.
                if (m_dsVal.Tables.IndexOf(strTableName) == -1)
                {
					DataTable dtTableTemp = iCareUtilities.RPMSGetGlobalTable(strTableName, false).Copy();
					// To show counts for communities
					if (dtTableTemp.Columns.Count > 2)
					{
						string strCntName = dtTableTemp.Columns[2].ColumnName.ToString();
						foreach (DataRow row in dtTableTemp.Rows)
						{
							if ((strCntName == "COUNT") && (strTableName.Contains("Communities")))
							{
								int iCnt = iCareUtilities.RowToValInt(row, strCntName);
								row["Column1"] = row["Column1"]?.ToString() + " (" + iCnt.ToString() + " patient" + (iCnt != 1 ? "s" : "") + ")";
							}
							else
							{
								row["Column1"] = (row["Column1"]?.ToString() + " (" + iCareUtilities.RowToValStr(row, strCntName) + ")");
							}
						}
						dtTableTemp.AcceptChanges();
					}
					m_dsVal.Tables.Add(dtTableTemp);
				}
                // A copy is filtered so the cached table keeps all its rows; ToTable then keeps
                // only the matching rows, and the primary key is rebuilt because ToTable drops it.
                DataTable dt = m_dsVal.Tables[strTableName].Copy();
                dt.CaseSensitive = true;
				if (blnRowFilter)
				{
					if (strRowFilterArray.GetUpperBound(0) > 0)
					{
						dt.DefaultView.RowFilter = strRowFilterArray[1];
						dt = dt.DefaultView.ToTable();
					}
				}
				DataColumn key = dt.Columns["IEN"];
                DataColumn[] keys = new DataColumn[1];
                keys[0] = key;
                dt.PrimaryKey = keys;
                dt.TableName = "Available";
                // Bindings are suspended while the "Available" table is replaced, so neither list
                // reads from a table that is being removed.
                this.bsAvailable.SuspendBinding();
                this.bsSelected.SuspendBinding();
                this.m_dsVal.Tables.Remove("Available");
                this.m_dsVal.Tables.Add(dt);
                // Current selections are read from the list before Selected is cleared, then
                // matched against the new table. Selected IENs {"5","9"} with only 5 in the new
                // table leave just 5 selected; 9 is dropped, which is the case the warning above
                // covers.
                string[] strCurrValArray = new string[lstSelected.Items.Count];
                for (int i = 0; i < lstSelected.Items.Count; i++)
                {
                    DataRow row = ((DataRowView)lstSelected.Items[i]).Row;
                    strCurrValArray[i] = row["IEN"].ToString();
                }

                m_dsVal.Tables["Selected"].Clear();
                for (int i = 0; i <= strCurrValArray.GetUpperBound(0); i++)
                {
                    string strIEN = strCurrValArray[i].ToString();
                    // Blank IENs are skipped before Find.
                    if (strIEN.Length > 0)
                    {
                        System.Data.DataRow row = m_dsVal.Tables["Available"].Rows.Find(strIEN);
                        if (row != null)
                        {
                            m_dsVal.Tables["Selected"].ImportRow(row);
                            row.Delete();
                        }
                    }
                }
                // Committing both tables removes the moved rows from Available outright.
                m_dsVal.Tables["Available"].AcceptChanges();
                m_dsVal.Tables["Selected"].AcceptChanges();
                this.bsAvailable.DataSource = this.m_dsVal.Tables["Available"];
				// Sorting here depends on the table name, not on CustomSortOrd: HospitalLocations
				// uses SORTORD and every other table uses Column1.
				if (strTableName == "HospitalLocations")
				{
					this.bsAvailable.Sort = "SORTORD";
				}
				else
				{
					this.bsAvailable.Sort = "Column1";
				}
                this.lstAvailable.DataSource = this.bsAvailable;
                this.lstAvailable.DisplayMember = "Column1";
                this.lstAvailable.ValueMember = "IEN";
                this.lstAvailable.SelectedIndex = -1;
                this.bsAvailable.ResumeBinding();
                this.lstAvailable.Refresh();
                this.bsSelected.DataSource = this.m_dsVal.Tables["Selected"];
				if (strTableName == "HospitalLocations")
				{
					this.bsSelected.Sort = "SORTORD";
				}
				else 
				{
					this.bsSelected.Sort = "Column1";
				}
                this.lstSelected.DataSource = this.bsSelected;
                this.lstSelected.DisplayMember = "Column1";
                this.lstSelected.ValueMember = "IEN";
                this.lstSelected.SelectedIndex = -1;
                this.bsSelected.ResumeBinding();
                this.lstSelected.Refresh();
                this.txtAvailFind.Select();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A Tag of "Locked" cancels one close attempt and then clears itself, so the next close
        /// goes through.
        /// </summary>
        private void DValAddRemove_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((this.Tag != null) && (this.Tag.ToString() == "Locked"))
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see key releases from any control; a key value of 44 writes an
        /// audit-log entry whose text names a print screen of this dialog.
        /// </summary>
        private void DValAddRemove_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Value Add Remove ", "");
            }
        }

        /// <summary>
        /// The Next button is shown only in Contains mode, where typing does not search by itself.
        /// </summary>
        private void radContains_CheckedChanged(object sender, EventArgs e)
        {
            if (radContains.Checked)
            {
                ubtnFindNext.Visible = true;
            }
        }

        private void radStartsWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radStartsWith.Checked)
            {
                ubtnFindNext.Visible = false;
            }
        }

        /// <summary>
        /// Searches the available list for a case-insensitive substring, starting just after the
        /// current selection and stopping at the end without wrapping. With items "Alpha", "Beta",
        /// "Alphabet", "Alpha" selected and the text "PHA", it selects "Alphabet"; a further click
        /// reports no more matches.
        /// </summary>
        private void ubtnFindNext_Click(object sender, EventArgs e)
        {
            if (txtAvailFind.Text.Length == 0)
            {
                MessageBox.Show("Please enter search text before clicking 'Find Next'");
                return;
            }
            // SelectedIndex is -1 when nothing is selected, so the search then starts at item 0;
            // with several items highlighted, it is the first of them.
            int iCurrIndex = lstAvailable.SelectedIndex;
            bool blnFoundNext = false;
            for (int i = (iCurrIndex+1); i < lstAvailable.Items.Count; i++)
            {
                string strRow = iCareUtilities.RowToValStr(
                    ((DataRowView)lstAvailable.Items[i]).Row, "Column1");
                if (strRow.ToUpper().Contains(txtAvailFind.Text.ToUpper()))
                {
                    // Clearing before SelectedIndex is set leaves only the match highlighted in
                    // the multi-select list.
                    lstAvailable.SelectedItems.Clear();
                    lstAvailable.SelectedIndex = -1;
                    lstAvailable.SelectedIndex = i;
                    blnFoundNext = true;
                    break;
                }
            }
            if (!blnFoundNext)
            {
                MessageBox.Show("No further matching items found");
            }
        }
    }
}
