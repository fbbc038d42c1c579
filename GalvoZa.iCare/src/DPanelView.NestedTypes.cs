/*
 * Holds the IComparer sorters and filter comparers for the panel view's Infragistics grids, a date
 * data filter, and the argument holders for progressive loading. The sort comparers take
 * UltraGridCell objects and order them by a numeric prefix, by a named column of the cell's row,
 * by the PER_OVERDUE column, or by parsed dates. The filter comparers take plain values, including
 * ages with YRS/MOS/DYS units and reminder dates that may be the codes N/A, NDA, U or {D}.
 * ReminderFilterComparer and ReminderDateDataFilter map those four codes to the same fixed times
 * on 1 January of year 1, so the two must change together. Only ColumnSortComparer keeps state,
 * its column name.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.BMXNet;

namespace GalvoZa.iCare;

public partial class DPanelView : Form
{
    /// <summary>
    /// Sorts cells by the number at the start of their text rather than by the text, so "9" comes
    /// before "10".
    /// </summary>
    public class CareMgmtMeasurementSortComparer : IComparer
    {
        public CareMgmtMeasurementSortComparer() { }
        
        public int Compare(object x, object y)
        {
            // Both arguments are cast straight to UltraGridCell, so this comparer only works where
            // the grid hands it cells.
            var firstCell = (UltraGridCell) x;
            var firstValue = Convert.ToString(firstCell.Value);
            var secondCell = (UltraGridCell) y;
            var secondValue = Convert.ToString(secondCell.Value);
            var x1 = ExtractNumeric(firstValue);
            var y1 = ExtractNumeric(secondValue);
            return decimal.Compare(x1, y1);
        }
        
        /// <summary>
        /// Keeps the leading run of digits, commas and periods and stops at the first other
        /// character. For example, "12.5 mg" gives 12.5, while "&lt;5" and "" give no digits.
        /// </summary>
        private decimal ExtractNumeric(string strInput)
        {
            var strAllowed = "0123456789,.";
            var o = new System.Text.StringBuilder();
            for (var i = 0; i < strInput.Length; i++)
            {
                if (strAllowed.Contains(strInput[i].ToString()) == false)
                {
                    break;
                }

                o.Append(strInput[i]);
            }

            // Text with no leading digits becomes -1, so it sorts ahead of every value of zero or
            // more.
            if (o.ToString() == "")
            {
                return -1;
            }

            // Convert.ToDecimal reads the kept characters under the current culture, which decides
            // how the comma and period are treated.
            return Convert.ToDecimal(o.ToString());
        }

    }

    /// <summary>
    /// Orders filter values as text, with null treated as an empty string. Null and "" therefore
    /// tie, and both sort before any non-empty value.
    /// </summary>
    public class ColumnFilterComparer : IComparer
    {
        public ColumnFilterComparer() { }
        public int Compare(object x, object y)
        {
            string strX = "";
            string strY = "";

            if (x is not null)
            {
            strX = x.ToString();
            }

            if (y is not null)
            {
                strY = y.ToString();
            }

            return string.Compare(strX, strY);
        } 
    }

    /// <summary>
    /// Ignores the value of the cell it is given. It reads the column named in the constructor from
    /// each cell's row, so the grid can sort one column by another's data.
    /// </summary>
    public class ColumnSortComparer : IComparer
    {
        private string strColumnName;

        public ColumnSortComparer()
        { strColumnName = ""; }
        public ColumnSortComparer(string ColumnName)
        { strColumnName = ColumnName; }

        public int Compare(object x, object y)
        {
            string strX;
            string strY;

            var firstCell = (UltraGridCell) x;
            // The column is looked up separately in each cell's band, because the two cells may
            // come from rows in different bands.
            UltraGridColumn colFirst = firstCell.Band.Columns[strColumnName];
            var secondCell = (UltraGridCell) y;
            UltraGridColumn colSecond = secondCell.Band.Columns[strColumnName];
            object xValue = firstCell.Row.GetCellValue(colFirst);
            object xY = secondCell.Row.GetCellValue(colSecond);

            // When iCareUtilities.IsInteger accepts both values they are compared as numbers, so
            // "9" sorts before "10". Otherwise both are compared as strings, where "10" sorts
            // before "9".
            if (iCareUtilities.IsInteger(xValue) && iCareUtilities.IsInteger(xY))
            {
                // The integer branch re-reads each value through UGCToInt by column name rather
                // than reusing xValue and xY.
                if (iCareUtilities.UGCToInt(firstCell.Row, strColumnName) > iCareUtilities.UGCToInt(secondCell.Row, strColumnName))
                { return 1; }
                else
                {
                    if (iCareUtilities.UGCToInt(firstCell.Row, strColumnName) == iCareUtilities.UGCToInt(secondCell.Row, strColumnName))
                    { return 0; }
                    else
                    { return -1; }
                }
            }
            else
            {
                strX = iCareUtilities.UGCToStr(firstCell.Row, strColumnName);
                strY = iCareUtilities.UGCToStr(secondCell.Row, strColumnName);

                return string.Compare(strX, strY);
   
            }
        } // end Compare

    }


    /// <summary>
    /// Each member has an explicit number, so any cast between these members and int depends on the
    /// numbers staying as they are.
    /// </summary>
    public enum PanelViewTabs
    {
        Patient = 0,
        Reminders = 1,
        RemindersAgg = 2,
        NationalMeasures = 3,
        NationalAgg = 4,
        CMET = 5,
        Registers = 6,
        DiagnosticTags = 7,
        Flags = 8,
        DefinitionDetails = 9,
        Referrals = 10,
        Consults = 11,
        MyMeasures = 12,
        Orders = 13
    }

    private delegate void delOpenWindowFromList(string strWindowKey);

    /// <summary>
    /// Takes the same table and original dirty flag that ProgressiveLoadBWCompleteArgs carries.
    /// </summary>
    private delegate void delPanelbwComplete(DataTable dtTarget, bool bOrigDirtyFlagValue);

    /// <summary>
    /// Each flag chooses one part of the view to refresh.
    /// </summary>
    private delegate void delRefreshView(bool bRefreshPanelList,
        bool bRefreshFlagList,
        bool bResetStartupScreen,
        bool bRefreshCommunityAlerts,
        bool bRefreshCMET,
        bool bRefreshNationalMeasure,
        bool bRefreshIPC);
 }


/// <summary>
/// Sorts cells by the decimal in the PER_OVERDUE column of each cell's row, whatever column the
/// cell is in.
/// </summary>
public class PercentOverdueSortComparer : IComparer
{
    public PercentOverdueSortComparer() {}

    public int Compare(object x, object y)
    {
        var cell1 = (UltraGridCell) x;
        var cell2 = (UltraGridCell) y;

        return decimal.Compare(iCareUtilities.UGCToDec(cell1.Row, "PER_OVERDUE"), iCareUtilities.UGCToDec(cell2.Row, "PER_OVERDUE"));
    }
} // End PercentOverdueSortComparer class

/// <summary>
/// Carries the result of a progressive load: the filled table, the delegate to run with it, and the
/// dirty flag as it stood before the load.
/// </summary>
public class ProgressiveLoadBWCompleteArgs
{
    public ProgressiveLoadBWCompleteArgs() { }

    public ProgressiveLoadBWCompleteArgs(DataTable targetDataTable, Delegate processingCompleteDelegate, bool origDirtyFlagValue)
    {
        ProcessingCompleteDelegate = processingCompleteDelegate;
        TargetDataTable = targetDataTable;
        OrigDirtyFlagValue = origDirtyFlagValue;
    }

    public bool OrigDirtyFlagValue { get; set; }

    public Delegate ProcessingCompleteDelegate { get; set; }

    /// <summary>
    /// A new, empty table named "Target" is the default, so TargetDataTable is not null unless it
    /// is set to null.
    /// </summary>
    public DataTable TargetDataTable { get; set; } = new("Target");
} // End ProgressiveLoadBWCompleteArgs

/// <summary>
/// Carries everything needed to start a progressive load. This is the remote session and RPC text
/// with its filters, the table to fill, and the completion delegate. It also holds both dirty flags
/// as they stood before the load, so they can be restored afterward.
/// </summary>
public class ProgressiveLoadBWStartArgs
{
    private bool m_bOrigDirtyFlagValue;
    private bool m_bOrigTmplDirtyFlagValue;
    private Delegate m_delProcessingComplete;
    private GalvoZa.BMXNet.RemoteSession m_RemoteSession;
    private string m_strFilters;
    private string m_strRPC;
    private DataTable m_dtTarget = new("Target");

    public ProgressiveLoadBWStartArgs() { }

    public ProgressiveLoadBWStartArgs(GalvoZa.BMXNet.RemoteSession RemoteBMXSession, string RPCCallText, DataTable TargetDataTable,
        Delegate ProcessingCompleteDelegate, bool bOrigDirtyFlagValue, bool bOrigTmplDirtyFlagValue, string RPCFilters)
    {
        m_RemoteSession = RemoteBMXSession;
        m_strRPC = RPCCallText;
        m_strFilters = RPCFilters;
        m_delProcessingComplete = ProcessingCompleteDelegate;
        m_dtTarget = TargetDataTable;
        m_bOrigDirtyFlagValue = bOrigDirtyFlagValue;
        m_bOrigTmplDirtyFlagValue = bOrigTmplDirtyFlagValue;
    }

    public bool OrigDirtyFlagValue
    {
        get => m_bOrigDirtyFlagValue;
        set => m_bOrigDirtyFlagValue = value;
    }

    public bool OrigTmplDirtyFlagValue
    {
        get => m_bOrigTmplDirtyFlagValue;
        set => m_bOrigTmplDirtyFlagValue = value;
    }

    public Delegate ProcessingCompleteDelegate
    {
        get => m_delProcessingComplete;
        set => m_delProcessingComplete = value;
    }

    public GalvoZa.BMXNet.RemoteSession RemoteSession
    {
        get => m_RemoteSession;
        set => m_RemoteSession = value;
    }

    public string RPCCallText
    {
        get => m_strRPC;
        set => m_strRPC = value;
    }

    public string RPCFilters
    {
        get => m_strFilters;
        set => m_strFilters = value;
    }

    public DataTable TargetDataTable
    {
        get { return m_dtTarget; }
        set { m_dtTarget = value; }
    }
} // End ProgressiveLoadBWStartArgs

/// <summary>
/// Orders reminder filter values by date, while placing the special codes in a fixed order ahead of
/// real dates.
/// </summary>
public class ReminderFilterComparer : IComparer
{
    public ReminderFilterComparer() { }
    
    public int Compare(object x, object y)
    {

        // With a null present, both values are compared as strings, null becoming empty. A null
        // therefore sorts before any non-empty value instead of being parsed as a date.
        if ((x is null) || (y is null))
        {
            string str1;
            string str2;

            if (x is null) str1 = string.Empty; else str1 = x.ToString();
            if (y is null) str2 = string.Empty; else str2 = y.ToString();

            return string.Compare(str1, str2);
        }

        // Only text that DateTime.TryParse rejects goes to the code mapping, so a real date never
        // collides with a code.
        if (!DateTime.TryParse(x.ToString(), out var dt1))
        {
            dt1 = ConvertSpecialDateString(x.ToString());
        }

        if (!DateTime.TryParse(y.ToString(), out var dt2))
        {
            dt2 = ConvertSpecialDateString(y.ToString());
        }


        return DateTime.Compare(dt1, dt2);
    } // end Compare

    /// <summary>
    /// Maps the codes to times on 1 January of year 1: NDA at 12:00:00, {D} at 12:00:01, N/A at
    /// 12:01 and U at 12:02. They sort in that order, all before any real date. Any other
    /// unparseable text gets DateTime.MinValue and ties with NDA.
    /// </summary>
    private DateTime ConvertSpecialDateString(string strDate)
    {
        switch (strDate)
        {
            case "N/A":
                return DateTime.Parse("01/01/0001 12:01:00 AM");
            case "NDA":
                return DateTime.Parse("01/01/0001 12:00:00 AM");
            case "U":
                return DateTime.Parse("01/01/0001 12:02:00 AM");
            case "{D}":
                return DateTime.Parse("01/01/0001 12:00:01 AM");
            default:
                return DateTime.MinValue;
        }

    }

} // End ReminderFilterComparer

/// <summary>
/// Sorts cells by the date in their own value.
/// </summary>
public class ReminderSortComparer : IComparer
{
    public ReminderSortComparer() { }

    public int Compare(object x, object y)
    {
        var cell1 = (UltraGridCell) x;
        var cell2 = (UltraGridCell) y;

        // A failed TryParse leaves the date at DateTime.MinValue, so unparseable cells tie with
        // each other and sort first.
        DateTime.TryParse(cell1.Value.ToString(), out var date1);
        DateTime.TryParse(cell2.Value.ToString(), out var date2);

        return DateTime.Compare(date1, date2);
    } // end Compare

} // End ReminderSortComparer class

/// <summary>
/// Lets a date editor show reminder values that may hold the codes N/A, NDA, U or {D}.
/// </summary>
internal class ReminderDateDataFilter : IEditorDataFilter
{
    object IEditorDataFilter.Convert(EditorDataFilterConvertArgs args)
    {
        switch (args.Direction)
        {
            case ConversionDirection.EditorToDisplay:
                // Setting Handled in every branch tells the editor this filter has done the
                // conversion.
                args.Handled = true;


                
                // The special codes become the same fixed dates ReminderFilterComparer uses, so
                // the editor can treat them as dates.
                if (args.Value.ToString() == "N/A")
                {
                    return "01/01/0001 12:01:00 AM";
                }
                else if (args.Value.ToString() == "NDA")
                {
                    return "01/01/0001 12:00:00 AM";
                }
                else if (args.Value.ToString() == "U")
                {
                    return "01/01/0001 12:02:00 AM";
                }
                else if (args.Value.ToString() == "{D}")
                {
                    return "01/01/0001 12:00:01 AM";
                }
                else
                {
                    return args.Value;
                }
                       

            // Reverses the mapping. A value equal to one of the four fixed dates turns back into
            // its code, and any other value passes through.
            case ConversionDirection.DisplayToEditor:
                args.Handled = true;
                
                if (Convert.ToDateTime(args.Value) == DateTime.Parse("01/01/0001 12:01:00 AM"))
                {
                    return "N/A";
                }
                else if (Convert.ToDateTime(args.Value) == DateTime.Parse("01/01/0001 12:00:00 AM"))
                {
                    return "NDA";
                }
                else if (Convert.ToDateTime(args.Value) == DateTime.Parse("01/01/0001 12:02:00 AM"))
                {
                    return "U";
                }
                else if (Convert.ToDateTime(args.Value) == DateTime.Parse("01/01/0001 12:00:01 AM"))
                {
                    return "{D}";
                }
                else
                {
                    return args.Value;
                }
                

            // Values moving between the owner and the editor pass through unchanged, so the codes
            // are stored as text.
            case ConversionDirection.OwnerToEditor:
                args.Handled = true;
                return args.Value;
                
            case ConversionDirection.EditorToOwner:
                args.Handled = true;
                return args.Value;
            default:
                // Reached only for a ConversionDirection this switch does not list.
                throw new Exception("Invalid value passed into ReminderDateDataFilter.Convert()");
        }
    }
}

/// <summary>
/// Orders ages written as a number and a unit, such as "4 YRS", "6 MOS" or "2 DYS". It converts the
/// right value into the left value's unit before comparing.
/// </summary>
public class AgeFilterComparer : IComparer
{
    public AgeFilterComparer() { }

    public int Compare(object x, object y)
    {
        string strX = "";
        string strY = "";

        if (x is not null)
        {
            strX = x.ToString();
        }
        if (y is not null)
        {
            strY = y.ToString();
        }

        // If either value is empty, both are compared as plain text, so an empty or null age sorts
        // first and never reaches the unit parsing.
        if (strX == "" || strY == "")
        {
            return string.Compare(strX, strY);
        }

        // For a left value in years, months are divided by 12 and days by 365.25. For example, "2
        // YRS" against "18 MOS" compares 2 with 1.5 and returns 1.
        if (strX.Contains("YRS"))
        {
            // "M" also matches "MOS", and "D" matches "DYS". Months are checked before days, and a
            // right value with neither unit is taken as years.
            if (strY.Contains("MOS") ||
                strY.Contains("M"))
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY) / 12);
            }
            else if (strY.Contains("DYS") ||
                strY.Contains("D"))
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY) / 365.25);
            }
            else
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY));
            }
        }

        // For a left value in months, days are divided by 30 and years multiplied by 12. For
        // example, "6 MOS" against "90 DYS" compares 6 with 3.
        if (strX.Contains("MOS"))
        {
            if (strY.Contains("MOS") ||
                strY.Contains("M"))
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY));
            }
            else if (strY.Contains("DYS") ||
                strY.Contains("D"))
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY) / 30);
            }
            else
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY) * 12);
            }
        }

        // For a left value in days, months are multiplied by 30 and years by 365.25. For example,
        // "10 DYS" against "1 MOS" compares 10 with 30 and returns -1.
        if (strX.Contains("DYS"))
        {
            if (strY.Contains("MOS") ||
                strY.Contains("M"))
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY) * 30);
            }
            else if (strY.Contains("DYS") ||
                strY.Contains("D"))
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY));
            }
            else
            {
                return CompareDoubles(ExtractNumeric(strX), ExtractNumeric(strY) * 365.25);
            }
        }

        // A left value that is not empty but has none of YRS, MOS or DYS stops the comparison with
        // an exception.
        throw new ArgumentException("Age Filter:  Unknown age qualifier received from RPMS, must be YRS, MOS, or DYS");
    }

    private int CompareDoubles(double dblFirst, double dblSecond)
    {
        // Only the order counts, so values less than one unit apart on the left's scale (2 YRS
        // against 18 MOS) still compare as greater or less, the same both ways round.
        return dblFirst.CompareTo(dblSecond);
    }

    /// <summary>
    /// Same leading-run scan as the cell comparer, so "4 YRS" gives 4. No leading digits throws
    /// here instead of returning -1.
    /// </summary>
    private double ExtractNumeric(string strInput)
    {
        var strAllowed = "0123456789,.";
        var o = new System.Text.StringBuilder();
        for (var i = 0; i < strInput.Length; i++)
        {
            if (strAllowed.Contains(strInput[i].ToString()) == false)
            {
                break;
            }
            o.Append(strInput[i]);
        }
        if (o.ToString() == "")
        {
            throw new ArgumentException("Age Filter:  Invalid age filter value specified, must be like 4 YRS, 2 DYS, 6 MOS, etc.");
        }
        return Convert.ToDouble(o.ToString());
    }
}
