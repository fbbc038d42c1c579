/*
 * Maps source column names (keys) to replacement names (values). Map renames matching DataTable
 * columns to the values, and Unmap renames them back. Columns that are absent are skipped, so
 * either call can be repeated safely on tables that lack some columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace GalvoZa.iCare.Util
{
    public class ColumnNameMap :Dictionary<string, string>
    {
        public void Map(DataTablePair dtPair)
            { Map(dtPair.Data); Map(dtPair.Selected); }

        public void Map(DataTable dt)
        {
            foreach (KeyValuePair<string, string> kvp in this)
            {
                if (dt.Columns.Contains(kvp.Key))
                    dt.Columns[kvp.Key].ColumnName = kvp.Value;
            }
        }

        public void Unmap(DataTablePair dtPair)
            { Unmap(dtPair.Data); Unmap(dtPair.Selected); }

        public void Unmap(DataTable dt)
        {
            foreach (KeyValuePair<string, string> kvp in this)
            {
                if (dt.Columns.Contains(kvp.Value))
                    dt.Columns[kvp.Value].ColumnName = kvp.Key;
            }
        }
    }
}
