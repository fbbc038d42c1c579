/*
 * Process-wide registry of TableInfo objects, indexed by TableName and by GroupUID in two static
 * dictionaries. Register adds or replaces entries, and infos with a null or empty GroupUID go only
 * into the name index. Single lookups return null on a miss. Plural lookups skip misses, and
 * TryGet methods expose the dictionary result directly. A null key throws ArgumentNullException
 * from Dictionary.
 */
using System.Collections.Generic;
using GalvoZa.iCare.Model;

// ReSharper disable once CheckNamespace
namespace GalvoZa.iCare.Util
{
    public static class TableInfoLookup {
        public static TableInfo FindByTableName(string id) {
            return _byTableName.TryGetValue(id, out TableInfo found)
                ? found
                : null;
        }

        public static List<TableInfo> FindByTableNames(params string[] ids) {
            return FindByTableNames((IEnumerable<string>)ids);
        }

        /// <summary>
        /// Keeps the order of ids; unknown ids are dropped and repeated ids produce repeated
        /// entries, so the list can be shorter or longer than distinct input.
        /// </summary>
        public static List<TableInfo> FindByTableNames(IEnumerable<string> ids) {
            List<TableInfo> result = new List<TableInfo>();

            foreach (string s in ids) {
                if (_byTableName.TryGetValue(s, out TableInfo found))
                    result.Add(found);
            }

            return result;
        }

        public static TableInfo FindByUID(string panelDefTag) {
            return _byUID.TryGetValue(panelDefTag, out TableInfo found)
                ? found
                : null;
        }

        public static List<TableInfo> FindByUIDs(params string[] tags) {
            return FindByUIDs((IEnumerable<string>)tags);
        }

        public static List<TableInfo> FindByUIDs(IEnumerable<string> tags) {
            List<TableInfo> result = new List<TableInfo>();

            foreach (string s in tags) {
                if (_byUID.TryGetValue(s, out TableInfo found))
                    result.Add(found);
            }

            return result;
        }

        /// <summary>
        /// A later info with the same TableName or GroupUID replaces the earlier one in that index
        /// only; the other index keeps whatever it already held.
        /// </summary>
        public static void Register(TableInfo dr) {
            _byTableName[dr.TableName] = dr;
            if (!string.IsNullOrEmpty(dr.GroupUID))
                _byUID[dr.GroupUID] = dr;
        }

        public static void Register(IEnumerable<TableInfo> infos) {
            foreach (TableInfo info in infos)
                Register(info);
        }

        public static bool TryGetByTableName(string id, out TableInfo found) {
            return _byTableName.TryGetValue(id, out found);
        }

        public static bool TryGetByUID(string uid, out TableInfo found) {
            return _byUID.TryGetValue(uid, out found);
        }

        /// <summary>
        /// Both maps are filled only through Register and are never cleared here.
        /// </summary>
        private static Dictionary<string,TableInfo> _byTableName = new Dictionary<string, TableInfo>();
        private static Dictionary<string,TableInfo> _byUID = new Dictionary<string, TableInfo>();
    }
}
