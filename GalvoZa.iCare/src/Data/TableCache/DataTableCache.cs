/*
 * Keeps DataTables in memory in one dictionary keyed by a string name, so callers can add,
 * replace, look up and drop tables by name. Add files a table under its own TableName, AddEmpty
 * files an empty schema copy under a given name, and the indexer setter files any value under any
 * name. All three replace any entry already held under that name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GalvoZa.iCare.Data.TableCache
{
    public class DataTableCache: ITableCache, IDisposable
    {
        private Dictionary<string,DataTable> _tableLookup = new Dictionary<string, DataTable>();

        public DataTable this[string name]
        {
            get { return Get(name); }
            set { _tableLookup[name] = value; }
        }

        /// <summary>
        /// A table with no TableName is rejected because that name becomes the key. The passed
        /// table itself is returned.
        /// </summary>
        public DataTable Add(DataTable table)
        {
            if (table == null)
                throw new ArgumentNullException(nameof(table));
            if (String.IsNullOrEmpty(table.TableName))
                throw new InvalidOperationException("Cannot cache a DataTable which does not have a TableName defined");

            _tableLookup[table.TableName] = table;
            return table;
        }

        /// <summary>
        /// Clone copies the template's columns and constraints but no rows, so the cached table
        /// starts empty under the new name.
        /// </summary>
        public DataTable AddEmpty(string tableName, DataTable templateTable)
        {
            var newTable = templateTable.Clone();
            newTable.TableName = tableName;
            _tableLookup[tableName] = newTable;
            return newTable;
        }

        public void Clear()
        {
            _tableLookup.Clear();
        }

        public bool Contains(string name)
        {
            return _tableLookup.ContainsKey(name);
        }

        /// <summary>
        /// Only empties the dictionary; the cached tables themselves are not disposed.
        /// </summary>
        public void Dispose()
        {
            _tableLookup.Clear();
        }

        public DataTable Get(string name)
        {
            DataTable table;
            return _tableLookup.TryGetValue(name, out table) ? table : null;
        }

        public bool Remove(string name)
        {
            return _tableLookup.Remove(name);
        }

        public bool TryGetTable(string name, out DataTable table)
        {
            if (_tableLookup.TryGetValue(name, out table))
                return true;
            table = null;
            return false;
        }
    }
}
