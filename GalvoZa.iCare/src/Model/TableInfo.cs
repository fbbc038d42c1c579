using GalvoZa.iCare.Util;
using System;

namespace GalvoZa.iCare.Model
{
    public class TableInfo
    {
        private string _panelDefGroupName;
        private string _selectedTableNameOverride;

        public string ColumnDisplay { get; set; } = "Column1";
        public string ColumnKey { get; set; }  = "IEN";
        public string[] TreeCategoryGroups { get; set; } = Array.Empty<string>();

        public TableInfo()
        {
        }

        /// <summary>
        /// When useGetTableRpcPrefix is true the rpc argument is a table name: RPC becomes "BQI GET
        /// TABLE^" plus that name and GroupUID becomes the bare name. Otherwise rpc is used as
        /// given and GroupUID stays null.
        /// </summary>
        public TableInfo(string tableName, string rpc, string editorTitle = "", string displayColumn = "", bool useGetTableRpcPrefix = true)
        {
            TableName = tableName;
            EditorTitle = editorTitle;
            RPC = useGetTableRpcPrefix ? "BQI GET TABLE^" + rpc : rpc;

            if (useGetTableRpcPrefix)
            {
                GroupUID = rpc;
            }

            // An empty displayColumn keeps the default "Column1".
            if (!string.IsNullOrEmpty(displayColumn))
            {
                ColumnDisplay = displayColumn;
            }
        }

        /// <summary>
        /// If set to a non-null value, this value will be used in the PanelDef API "GroupName" instead
        /// of the editor title
        /// </summary>
        public string EditorGroupName
        {
            get => _panelDefGroupName ?? EditorTitle;
            set => _panelDefGroupName = value;
        }

        /// <summary>
        /// Title used for window titles and similar
        /// </summary>
        public string EditorTitle { get; set; }

        /// <summary>
        /// Primarily used with legacy tables for group UID.  Typically this is the last part of
        /// the RPC name, e.g.
        ///
        /// RPC Name:   "BQI GET TABLE^BQI VA CVIEW BY USER AND VISIT"
        /// GroupUID:   "BQI VA CVIEW BY USER AND VISIT"
        /// </summary>
        public string GroupUID { get; set;  }

        /// <summary>
        /// RPC Name used to load the table.  The table should be in the form of
        /// IEN;Column1;Column2 ...
        /// </summary>
        public string RPC { get; set; }
        public string SelectedTableName
        {
            // Unless overridden, this is "Selected" + TableName, e.g. "Patients" gives
            // "SelectedPatients". Setting null goes back to that default.
            get => _selectedTableNameOverride ?? "Selected" + TableName;
            set => _selectedTableNameOverride = value;
        }
        public string TableName { get; set; }
    }
}
