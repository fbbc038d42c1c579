using System.Data;

namespace GalvoZa.iCare.Data.TableCache
{
    /// <summary>
    /// Tables kept by name while a form works on them (null for a name not kept).
    /// </summary>
    public interface ITableCache
    {
        DataTable this[string name] { get; set; }
        DataTable Add(DataTable table);
        DataTable AddEmpty(string tableName, DataTable templateTable);
        void Clear();
        bool Contains(string name);
        DataTable Get(string name);
        bool Remove(string name);
        bool TryGetTable(string name, out DataTable table);
    }
}
