using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using GalvoZa.iCare.Layout;

namespace GalvoZa.iCare
{
    /// <summary>
    /// A typed wrapper over CollectionBase.List for PnlLayout items.
    /// </summary>
    public class PnlLayouts : CollectionBase, ICloneable
    {
        #region Class Constructors

        public PnlLayouts()
        {
        }

        public PnlLayouts(String strOwner)
        {
            Owner = strOwner;
        }

        /// <summary>
        /// Owner comes from the current session user's Duz. Load and Save both dereference
        /// ParentPanel, so it must be set.
        /// </summary>
        public PnlLayouts(PnlDocument ParentPanel)
        {
            Owner = iCareDocumentManager.Current.RemoteSession.User.Duz;
            this.ParentPanel = ParentPanel;
        }

        #endregion Class Constructors

        #region Class Methods

        /** Special method to add a new layout to this object.
         * The layout being added must be an instance of the PnlLayout class. The user must pass a preconfigured object. 
         */
        public void Add(PnlLayout newPnlLayout)
        {
            // 1. Call Add method of base class CollectionBase.
            this.List.Add(newPnlLayout);
        }

        /** Special method to check whether a layout is held by this object. 
         * The method will return True or False based upon whether the layout was found.
         */
        public bool Contains(PnlLayout PnlLayoutCheck)
        {
            // 1. Call Contains method of base class CollectionBase.
            return this.List.Contains(PnlLayoutCheck);
        }

        /** This method will load in the lists of available layouts associated with this panel from the 
         * BQI LAYOUT MANAGER database. The parent panel must have the Owner and ItemID (panel IEN) properties populated.
         */
        public void Load()
        {
            PnlLayout clPanelLayout;
            string strRPCToCall;
            string strTableName;
            // ParentPanel is read even on the "Layouts" path. With a non-empty IEN the call is
            // "BQI GET PANEL LAYOUTS^owner^ien" read from "PanelLayouts"; otherwise it is "BQI GET
            // LAYOUTS^Owner" read from "Layouts".
            bool bIsDoc = ParentPanel.PanelIEN.ToString() != string.Empty;
            strRPCToCall = bIsDoc ? string.Format("BQI GET PANEL LAYOUTS^{0}^{1}", ParentPanel.Owner, ParentPanel.PanelIEN) : "BQI GET LAYOUTS^" + Owner;
            strTableName = bIsDoc ? "PanelLayouts" : "Layouts";

            using (var dtResult = iCareDocumentManager.Current.RPMSDataTable(strRPCToCall, strTableName))
            {
                foreach (DataRow dr in dtResult.Rows)
                {
                    ViewLayoutType vltTempLayout = iCareUtilities.RowToValStr(dr, "TYPE").MnemonicToViewLayoutType();
                    // Each layout takes this collection's Owner, not ParentPanel.Owner.
                    clPanelLayout = new PnlLayout(Owner, iCareUtilities.RowToValStr(dr, "TEMPL_IEN"),
                                                  iCareUtilities.RowToValStr(dr, "TEMPLATE_NAME"), vltTempLayout,
                                                  iCareUtilities.RowToValStr(dr, "DISPLAY_ORDER"),
                                                  iCareUtilities.RowToValStr(dr, "SORT_ORDER"),
                                                  iCareUtilities.RowToValStr(dr, "SORT_DIRECTION"));
                    // Rows are appended to the existing items without clearing them first.
                    Add(clPanelLayout);
                }
            }
        }
        

        /** Special method to delete a layout from this object. 
         * The layout being deleted is passed in as a PnlLayout class. User must pass a preconfigured object.
         */
        public void Remove(PnlLayout delPnlLayout)
        {
            // 1. Call Remove method.
            this.List.Remove(delPnlLayout);
        }

        /** This method will save all of the personal layouts to the iCare Layout Manager database that are associated with this panel. The parent 
        panel must have the Owner and ItemID (panel IEN) properties populated. */
        public void Save()
        {
            // Nothing is sent unless both Owner and the panel IEN render non-empty. Each layout's
            // own Save runs for every layout, dirty or not, before IsLayoutDirty is read.
            string strRPCToCall = string.Empty;

            // 1. Check if a Duz was passed to this instance of the class.
            if ((this.Owner.ToString() != string.Empty))
            {
                // 2. Check if a panel IEN was passed to this instance of the class.
                if ((this.ParentPanel.PanelIEN.ToString() != string.Empty))
                {
                    // 3. Loop through all the layouts associated with this panel.
                    foreach (PnlLayout clPnlLayout in this)
                    {
                        // 4. Save off the changes to the current tab layout.
                        clPnlLayout.Save();

                        // 4. Check if the the layout was edited. If so, update it.
                        if (clPnlLayout.IsLayoutDirty)
                        {
                            // 4.A. Get the type of the layout.
                            string strLayoutType = clPnlLayout.LayoutType.Mnemonic();

                            // 4.B. Set up the RPC to call.
                            strRPCToCall = "BQI SET PANEL LAYOUTS";                                                                               // RPC path and name
                            // Fields are joined by '^'. A layout named "X" sends "BQI SET PANEL
                            // LAYOUTS^owner^ien^type^X^^^". A layout with an empty name sends its
                            // sort order, sort direction and column order in the last three
                            // fields.
                            strRPCToCall = strRPCToCall + "^" + this.ParentPanel.Owner.ToString();                                                // Duz
                            strRPCToCall = strRPCToCall + "^" + this.ParentPanel.PanelIEN.ToString();                                             // Panel IEN
                            strRPCToCall = strRPCToCall + "^" + strLayoutType;                                                                    // Layout type
                            strRPCToCall = strRPCToCall + "^" + ((clPnlLayout.TemplateName == "System Default") ? String.Empty : clPnlLayout.TemplateName); // If the layout being saves is the System Default layout then clear it's template name property.
                            strRPCToCall = strRPCToCall + "^" + ((clPnlLayout.TemplateName.Length == 0) ? clPnlLayout.SortOrder.ToString() : "");           // If this layout is currently being used, pass off the current sort order
                            strRPCToCall = strRPCToCall + "^" + ((clPnlLayout.TemplateName.Length == 0) ? clPnlLayout.SortDir.ToString() : "");            // If this layout is currently being used, pass off the current sort direction
                            strRPCToCall = strRPCToCall + "^" + ((clPnlLayout.TemplateName.Length == 0) ? clPnlLayout.ColumnOrder.ToString() : "");         // If this layout is currently being used, pass off the current column order

                            // 4.C. Attempt to update the layout.
                            using (DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPCToCall, "Prefs"))
                            {
                                // The dirty flag clears only when exactly one row comes back with
                                // RESULT 1. Any other row count leaves the flag unchanged, and any
                                // other RESULT keeps it set.
                                if (dt.Rows.Count == 1)
                                {
                                    clPnlLayout.IsLayoutDirty = !(iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1);
                                }
                            }
                        }
                    }

                }
            }
        }

        /** This method will save all of the personal layouts to the iCare Layout Manager database that are associated with this panel. The parent 
        panel must have the Owner and ItemID (panel IEN) properties populated. */
        public void Save(ViewLayoutType vltCurrentLayout)
        {
            string strRPCToCall = string.Empty;

            // 1. Check if a Duz was passed to this instance of the class.
            if ((this.Owner.ToString() != string.Empty))
            {
                // 2. Check if a panel IEN was passed to this instance of the class.
                if ((this.ParentPanel.PanelIEN.ToString() != string.Empty))
                {
                    // 3. Loop through all the layouts associated with this panel.
                    foreach (PnlLayout clPnlLayout in this)
                    {
                        // 4. Save off the changes to the current tab layout.
                        clPnlLayout.Save();

                        // 4. Check if the the layout was edited. If so, update it.
                        if (clPnlLayout.IsLayoutDirty)
                        {
                            // Dirty layouts of a type other than the current one have their
                            // TemplateName cleared on the object itself. They then send sort
                            // order, direction and column order like an unnamed layout.
                            if (clPnlLayout.LayoutType != vltCurrentLayout)
                                clPnlLayout.TemplateName = string.Empty;

                            // 4.A. Get the type of the layout.
                            string strLayoutType = clPnlLayout.LayoutType.Mnemonic();

                            // 4.B. Set up the RPC to call.
                            strRPCToCall = "BQI SET PANEL LAYOUTS";                                                                               // RPC path and name
                            strRPCToCall = strRPCToCall + "^" + this.ParentPanel.Owner.ToString();                                                // Duz
                            strRPCToCall = strRPCToCall + "^" + this.ParentPanel.PanelIEN.ToString();                                             // Panel IEN
                            strRPCToCall = strRPCToCall + "^" + strLayoutType;                                                                    // Layout type
                            strRPCToCall = strRPCToCall + "^" + ((clPnlLayout.TemplateName == "System Default") ? String.Empty : clPnlLayout.TemplateName); // If the layout being saves is the System Default layout then clear it's template name property.
                            strRPCToCall = strRPCToCall + "^" + ((clPnlLayout.TemplateName.Length == 0) ? clPnlLayout.SortOrder.ToString() : "");           // If this layout is currently being used, pass off the current sort order
                            strRPCToCall = strRPCToCall + "^" + ((clPnlLayout.TemplateName.Length == 0) ? clPnlLayout.SortDir.ToString() : "");            // If this layout is currently being used, pass off the current sort direction
                            strRPCToCall = strRPCToCall + "^" + ((clPnlLayout.TemplateName.Length == 0) ? clPnlLayout.ColumnOrder.ToString() : "");         // If this layout is currently being used, pass off the current column order

                            // 4.C. Attempt to update the layout.
                            using (DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPCToCall, "Prefs"))
                            {
                                if (dt.Rows.Count == 1)
                                {
                                    clPnlLayout.IsLayoutDirty = !(iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1);
                                }
                            }
                        }
                    }

                }
            }
        }

        #endregion Class Methods

        #region Class Object Properties

        public string Owner { get; set; }

        public PnlDocument ParentPanel { get; set; }

        /** This property is a custom type indexer class used to return a specified panel component object within this collection. */
        public PnlLayout this[int PnlLayoutIndex]
        {
            get
            {
                return (PnlLayout)(this.List[PnlLayoutIndex]);
            }
            set
            {
                this.List[PnlLayoutIndex] = value;
            }
        }

        /** This property is a custom type indexer class used to return a specified panel component object within this collection. */
        public PnlLayout this[string strPnlLayoutName]
        {
            // Linear scan with an exact, case-sensitive match. It returns the first match, or null
            // when none is found.
            get
            {
                for (int i = 0; i < List.Count; i++)
                    if (((PnlLayout)this.List[i]).TemplateName == strPnlLayoutName)
                        return (PnlLayout)(List[i]);
                return null;
            }

        }

        #endregion Class Object Properties

        #region Implement ICloneable Members

        /** This method will clone this class object and its items. */
        public object Clone()
        {
            // Owner is carried over. ParentPanel is shared, and each layout is copied through
            // its own Clone.
            PnlLayouts clsNewPanelLayouts = new PnlLayouts();
            clsNewPanelLayouts.Owner = this.Owner;
            clsNewPanelLayouts.ParentPanel = this.ParentPanel;
            foreach (PnlLayout clPnlLayout in this)
            {
                clsNewPanelLayouts.Add((PnlLayout)clPnlLayout.Clone());
            }
            return clsNewPanelLayouts;
        }

        #endregion Implement ICloneable Members
    }
}
