/*
 * Holds one panel layout (its column order, sort order and direction, and layout type) for an
 * owner and a template IEN, and loads and saves it through the server. Every server call is a
 * caret-delimited request string passed to iCareDocumentManager.Current.RPMSDataTable, and the
 * reply is read as a table. A call counts as successful only when the reply has exactly one row
 * whose RESULT is 1. IsTemplateDirty controls whether Save sends anything, and a successful save
 * or delete clears it. Load and the save methods build their requests from the current property
 * values, so Owner and TemplateIEN must be set first.
 */
using System;
using System.Data;
using Layout = GalvoZa.iCare.Layout;

namespace GalvoZa.iCare
{
    public class PnlLayout : ICloneable
    {
        public PnlLayout(string strOwner)
        {
            Owner = strOwner;
        }

        /// <summary>
        /// Makes a server round trip during construction, filling the remaining fields from the
        /// stored layout.
        /// </summary>
        public PnlLayout(string strOwner, string strTemplateIEN)
        {
            Owner = strOwner;
            TemplateIEN = strTemplateIEN;
            Load();
        }
        
        public PnlLayout(string strOwner, string strTemplateIEN, string strTemplateName, 
            ViewLayoutType vltType, string strColOrder, string strSortOrder, 
            string strSortDir)
        {
            Owner = strOwner;
            TemplateIEN = strTemplateIEN;
            TemplateName = strTemplateName;
            LayoutType = vltType;
            ColumnOrder = strColOrder;
            SortOrder = strSortOrder;
            SortDir = strSortDir;
        }

        /// <summary>
        /// When bNewTemplate is true, both dirty flags are set so that the first Save sends this
        /// layout to the server.
        /// </summary>
        public PnlLayout(string strOwner, string strTemplateIEN, string strTemplateName, 
            ViewLayoutType vltType, string strColOrder, string strSortOrder, 
            string strSortDir, bool bNewTemplate)
        {
            Owner = strOwner;
            TemplateIEN = strTemplateIEN;
            TemplateName = strTemplateName;
            LayoutType = vltType;
            ColumnOrder = strColOrder;
            SortOrder = strSortOrder;
            SortDir = strSortDir;

            if (bNewTemplate)
            {
                IsTemplateDirty = true;
                IsLayoutDirty = true;
            }
        }

        #region Properties
        public string ColumnOrder { get; set; }
        public iCareDocumentManager DocManager { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLayoutDirty { get; set; }
        public bool IsTemplateDirty { get; set; }
        public ViewLayoutType LayoutType { get; set; }
        public string Owner { get; set; }
        public string SortDir { get; set; }
        public string SortOrder { get; set; }
        public string TemplateIEN { get; set; }
        public string TemplateName { get; set; }
        #endregion
        
        public override string ToString()
        {
            return TemplateName;
        }

        #region Internal Methods
        /// <summary>
        /// The request keeps the same field positions as a save
        /// (owner^IEN^name^type^action^sort^dir^columns), with every field empty except the action,
        /// which is DEL.
        /// </summary>
        public bool DeleteTemplate(ViewLayoutType PassedinLayoutType)
        {
            string strCall = "BQI SAVE LAYOUTS";
            strCall += "^" + Owner;
            strCall += "^" + TemplateIEN;
            strCall += "^^^DEL";
            strCall += "^^^";

            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strCall, "LayoutPref");
            if (dt.Rows.Count == 1)
            {
                // The cast needs RESULT to hold a boxed int, or it throws InvalidCastException.
                if ((int)dt.Rows[0]["RESULT"] == 1)
                {
                    IsTemplateDirty = false;
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Only these five fields are compared, so two layouts with different TemplateName, Owner,
        /// IsDefault or dirty flags but the same IEN and settings are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }
            
            // If parameter cannot be cast to PnlLayout return false.
            PnlLayout p = obj as PnlLayout;
            if ((object)p == null)
            {
                return false;
            }
            
            // Return true if the fields match:
            return (TemplateIEN == p.TemplateIEN) && 
                (LayoutType == p.LayoutType) &&
                (ColumnOrder == p.ColumnOrder) &&
                (SortOrder == p.SortOrder) && 
                (SortDir == p.SortDir);
        }

        public void Load()
        {
            LoadLayout();
        }

        /// <summary>
        /// Sends only when IsTemplateDirty is set; IsLayoutDirty is not checked here, and the
        /// return value does not reflect the server reply.
        /// </summary>
        public bool Save()
        {
            if (IsTemplateDirty)
            {
                SaveLayout();
            }
            return true;
        }

        /// <summary>
        /// Saves under the passed-in type with action NEW. If Mnemonic returns its "U" fallback,
        /// the type field is left empty, giving owner^IEN^name^^NEW^sort^dir^columns. A null
        /// SortOrder, SortDir or ColumnOrder throws on ToString.
        /// </summary>
        public bool SaveTemplate(ViewLayoutType PassedinLayoutType)
        {
            string strCall = "BQI SAVE LAYOUTS";
            strCall += "^" + Owner;
            strCall += "^" + TemplateIEN;
            strCall += "^" + TemplateName;
            string strMnemonic = Layout.ViewLayoutTypeExtensions.Mnemonic(PassedinLayoutType, "U");
            strCall += strMnemonic == "U" ? "^" : "^" + strMnemonic;
            strCall += "^NEW";
            strCall += "^" + SortOrder.ToString();
            strCall += "^" + SortDir.ToString();
            strCall += "^" + ColumnOrder.ToString();

            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strCall, "LayoutPref");
            if (dt.Rows.Count == 1)
            {
                if ((int)dt.Rows[0]["RESULT"] == 1)
                {
                    IsTemplateDirty = false;
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// If the reply does not have exactly one row, the properties keep their previous values.
        /// </summary>
        private void LoadLayout()
        {
            string strCall = "BQI GET LAYOUT" + "^" + Owner + "^" + TemplateIEN;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strCall, "LayoutPref");
            if (dt.Rows.Count == 1)
            {
                DataRow row = dt.Rows[0];

                TemplateName = iCareUtilities.RowToValStr(row, "TEMPLATE_NAME");
                ColumnOrder = iCareUtilities.RowToValStr(row, "DISPLAY_ORDER");
                SortOrder = iCareUtilities.RowToValStr(row, "SORT_ORDER");
                SortDir = iCareUtilities.RowToValStr(row, "SORT_DIRECTION");
                LayoutType = Layout.ViewLayoutTypeExtensions.MnemonicToViewLayoutType(iCareUtilities.RowToValStr(row, "LAYOUT_TYPE"));
            }
        }

        /// <summary>
        /// Builds the same request as SaveTemplate but uses this instance's LayoutType and an empty
        /// action field. A failed reply leaves IsTemplateDirty set, so a later Save tries again.
        /// </summary>
        private void SaveLayout()
        {
            string strCall = "BQI SAVE LAYOUTS";
            strCall += "^" + Owner;
            strCall += "^" + TemplateIEN;
            strCall += "^" + TemplateName;
            string strMnemonic = Layout.ViewLayoutTypeExtensions.Mnemonic(LayoutType, "U");
            strCall += strMnemonic == "U" ? "^" : "^" + strMnemonic;
            strCall += "^";
            strCall += "^" + SortOrder.ToString();
            strCall += "^" + SortDir.ToString();
            strCall += "^" + ColumnOrder.ToString();

            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strCall, "LayoutPref");
            if (dt.Rows.Count == 1)
            {
                if ((int)dt.Rows[0]["RESULT"] == 1)
                {
                    IsTemplateDirty = false;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Shallow copy: the clone shares the same DocManager reference, while the string, enum and
        /// bool values are copied.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();   
        }
    }
}
