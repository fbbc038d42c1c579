using System.Collections.Generic;
using System.Data;
using iCareCore.Extensions;

namespace GalvoZa.iCare.Extensions
{
	/// <summary>
	/// Extension methods supporting ADO.NET classes; including but not limited to DataTable, DataRow
	/// </summary>
	public static class DataExtensions
	{
		/// <summary>
		/// Accumulates the distinct values in a column from a <code>DataTable</code>
		/// </summary>
		/// <param name="me">(Extension) DataTable upon which to operate</param>
		/// <param name="columnName">Name of column containing the data from which to find all distinct values</param>
		/// <param name="includeEmpty">Whether to include values in the output which resolve to an empty string (not NULL)</param>
		/// <returns>Distinct values in the specified DataTable's column</returns>
		public static List<string> DistinctValues (this DataTable me, string columnName, bool includeEmpty = false)
		{
			// A null table yields an empty list rather than throwing; a missing column still
			// throws from the row indexer.
			if (me == null)
				return new List<string>();

			// The set gives constant-time duplicate checks while the list keeps first-seen order,
			// e.g. rows "B","A","B" give ["B","A"].
			var setHelper = new HashSet<string>();
			var result = new List<string>();

			foreach (DataRow row in me.Rows)
			{
				// DBNull.ToString() is an empty string, so database nulls count as empty and are
				// skipped unless includeEmpty is set.
				string itemValue = row[columnName]?.ToString() ?? string.Empty;
				// Whitespace-only values such as "  " are treated as empty here, not only "".
				if (!includeEmpty && string.IsNullOrWhiteSpace(itemValue)) continue;
				if (setHelper.Contains(itemValue)) continue;
				
				result.Add(itemValue);
				setHelper.Add(itemValue);
			}

			return result;
		}

		/// <summary>
		/// Imports rows from the specified source DataTable.
		/// </summary>
		/// <param name="me">[Extension Target DataTable] The target into which rows will be imported</param>
		/// <param name="source">The <code>DataTable</code> containing rows to import</param>
		/// <param name="columnName">Name of the column of source table to evaluate for inclusive filtering</param>
		/// <param name="searchFor">Values which, if located within the specified <code>columnName</code>, will result in the containing <code>DataRow</code> being included.
		/// Note that only IdenticalMatches are determined inclusive; other values are excluded.</param>
		public static void ImportRows (this DataTable me, DataTable source, string columnName, IEnumerable<string> searchFor)
		{
			// The set makes each row lookup constant time; comparison is ordinal and
			// case-sensitive, so "abc" does not match "ABC".
			var searchForSet = new HashSet<string>(searchFor);
			foreach (DataRow row in source.Rows)
			{
				string rowValue = row[columnName]?.ToString() ?? string.Empty;
				if (!searchForSet.Contains(rowValue)) continue;
				// ImportRow copies the row's values and state into this table; the target needs
				// compatible columns or unmatched values are dropped.
				me.ImportRow(row);
			}
		}

		/// <summary>
		/// Efficiently locates one or more rows exactly matching any of the provided values within a specified target column.
		/// </summary>
		/// <param name="me">(Extension) DataTable instance to operate upon</param>
		/// <param name="columnName">Column name containing exact values to match</param>
		/// <param name="searchValues">Values to search within the <code>columnName</code>'s respective values for exact matching</param>
		/// <returns>A list of matching rows, or an empty list should no matches be identified.</returns>
		public static List<DataRow> RowSearch(this DataTable me, string columnName, IEnumerable<string> searchValues)
		{
			var result = new List<DataRow> ();
			// Rows are grouped by search value, so a duplicate search value adds the same row
			// twice. Cost is searches times rows.
			foreach ( string search in searchValues )
				foreach ( DataRow row in me.Rows )
					if ( row.Str ( columnName, "" ) == search )
						result.Add ( row );
			return result;
		}

		/// <summary>
		/// Performs a null-safe retrieval of a cell value as a string.
		/// </summary>
		/// <param name="me">(Extension) DataRow instance to operate upon</param>
		/// <param name="columnName">The name of the column from which the value should be retrieved</param>
		/// <param name="fallback">[Optional] Alternate default value</param>
		/// <returns>The contents of the specified cell within this row, or <code>fallback</code> should the row or column not exist,
		/// or the cell hold NULL or DBNull.</returns>
		public static string Str(this DataRow me, string columnName, string fallback = "")
		{
			// A missing column returns the fallback instead of throwing, unlike the DataRowView
			// overload.
			if (me == null || !me.Table.Columns.Contains(columnName))
				return fallback;
			var value = me[columnName];
			if (value == null || value is System.DBNull)
				return fallback;
			return value.ToString();
		}

		/// <summary>
		/// Performs a null-safe operation mimicking the syntax of DataRow.Str() -- see notes above.
		/// </summary>
		/// <param name="me">[Extension Target DataRowView] Instance on which to operate</param>
		/// <param name="columnName">The name of the column from which this row of data should be retrieved</param>
		/// <param name="fallback">[Optional] Alternate default value</param>
		/// <returns>The contents of the specified cell within this row, or <code>fallback</code> as fallback should the row not exist
		/// or the cell be NULL.</returns>
		public static string Str(this DataRowView me, string columnName, string fallback = "")
		{
			if (me == null) return fallback;
			// A missing column throws here, and DBNull is not null, so a database null returns ""
			// rather than the fallback.
			var value = me[columnName];
			if (value != null) return value.ToString();
			return fallback;
		}
	}
}
