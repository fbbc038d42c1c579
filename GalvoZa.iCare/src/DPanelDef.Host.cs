using System;
using System.Windows.Forms;
using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.PanelDef;

namespace GalvoZa.iCare
{
    /// <summary>
    /// DPanelDef's constructors and what it offers its filter and tab controls as their host.
    /// </summary>
    public partial class DPanelDef
    {
        /// <summary>
        /// Opens the dialog on a new panel owned by the current user.
        /// </summary>
        public DPanelDef()
            : this(new PnlDocument(Convert.ToInt32(iCareDocumentManager.Current.RemoteSession.User.Duz)), null, false)
        {
            this.NewPanel = true;
        }

        /// <summary>
        /// Opens the dialog on a panel that is already loaded.
        /// </summary>
        /// <param name="panel">The panel to edit.</param>
        /// <param name="strInitTab">Key of the tab to show first; null or an unknown key leaves the
        /// designer's tab.</param>
        /// <param name="bLoadPatientsOnExit">Whether the panel's patients are loaded again when the
        /// dialog saves.</param>
        public DPanelDef(PnlDocument panel, string strInitTab, bool bLoadPatientsOnExit)
        {
            this.Panel = panel;
            this.m_bLoadPatientsOnExit = bLoadPatientsOnExit;
            this.m_strInitTab = strInitTab;
            InitializeComponent();

            // Attached after the designer's Load handler, so the tab is chosen once the
            // definition has been filled, as if the user had clicked it.
            this.Load += new EventHandler(this.DPanelDef_SelectInitTab);
        }

        /// <summary>
        /// Key of the tab the dialog opens on; empty for the designer's first tab.
        /// </summary>
        private string m_strInitTab;

        private void DPanelDef_SelectInitTab(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(m_strInitTab) && this.utcPanelDef.Tabs.Exists(m_strInitTab))
            {
                this.utcPanelDef.SelectedTab = this.utcPanelDef.Tabs[m_strInitTab];
            }
        }

        /// <summary>
        /// The panel being defined.
        /// </summary>
        public PnlDocument Panel { get; private set; }

        /// <summary>
        /// True when the dialog creates a panel rather than editing a saved one.
        /// </summary>
        public bool NewPanel { get; private set; }

        /// <summary>
        /// True once anything in the definition has been changed since it was loaded or saved.
        /// </summary>
        public bool IsPanelDirty { get; set; }

        /// <summary>
        /// True when a layout edit added a column, so the patients must be fetched again.
        /// </summary>
        public bool NewColumn { get; set; }

        public bool LoadPatientsOnExit
        {
            get { return m_bLoadPatientsOnExit; }
            set { m_bLoadPatientsOnExit = value; }
        }

        /// <summary>
        /// True when the user chose to repopulate the panel on the server after closing.
        /// </summary>
        public bool AsyncRepopOnExit { get; private set; }

        /// <summary>
        /// With AsyncRepopOnExit, whether patients added or removed by hand are kept.
        /// </summary>
        public bool AsyncRepopKeepManual { get; private set; }

        public bool IsInitializing
        {
            get { return m_bInitializing; }
        }

        public IWin32Window TopLevelWindow
        {
            get { return this; }
        }

        public ITableCache GetTableCache()
        {
            return _tableCache;
        }

        public string GetSelectedTabKey()
        {
            return this.utcPanelDef.SelectedTab == null ? string.Empty : this.utcPanelDef.SelectedTab.Key;
        }

        public void SetError(Control control, string message)
        {
            errDPanelDef.SetError(control, message);
        }

        public void SetError(ListBox control, string message)
        {
            errDPanelDef.SetError(control, message);
        }

        public void SetError(ComboBox control, string message)
        {
            errDPanelDef.SetError(control, message);
        }

        public void SetAgeTooltip(Control control, string text)
        {
            ttpAgeHelp.SetToolTip(control, text);
        }
    }
}
