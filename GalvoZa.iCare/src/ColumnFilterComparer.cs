/*
 * Compares two filter values as text. Null is treated as an empty string, so blanks sort ahead of
 * any non-empty value. Both branches use the same culture-aware string.Compare.
 */
using System.Collections;

namespace GalvoZa.iCare
{
	public class ColumnFilterComparer : IComparer
	{

		public ColumnFilterComparer()
		{
		}

		public int Compare(object x, object y)
		{
			string strX = "";
			string strY = "";

			if (x != null)
			{
				strX = x.ToString();
			}
			if (y != null)
			{
				strY = y.ToString();
			}

			if ((strX == "") || (strY == ""))
			{
				return string.Compare(strX, strY);
			}

			// do a default string compare
			return string.Compare(strX, strY);
		}
	}
}
