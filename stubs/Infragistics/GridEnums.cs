// Stand-in for the Infragistics WinForms suite: the enums of Infragistics.Win.UltraWinGrid (the grid).
// Default is the "not set" value of a setting.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand }
    public enum AllowGroupMoving { Default, NotAllowed }
    public enum AllowGroupSwapping { Default, NotAllowed }
    public enum AllowRowSummaries { Default, False }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { Default, Always, OnRowActivate, OnCellActivate }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum CellDisplayStyle { Default, FullEditorDisplay }
    public enum ChildRow { First }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand, AllRows }
    public enum ColumnClipMode { Default, Clip, RepeatClippedColumns }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, DropDownValidate, Button, Date, DateTime }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, StartsWith, Contains, Like }
    public enum FilterLogicalOperator { And, Or }
    public enum FixedRowSortOrder { Default, Sorted }
    public enum GridEventIds { InitializeRow, BeforeEnterEditMode, AfterEnterEditMode, BeforeCellActivate, AfterSelectChange, AfterCellUpdate, CellChange, BeforePerformAction }
    public enum GroupByMode { Default, Value }
    public enum GroupByRowInitialExpansionState { Default, Collapsed, Expanded }
    public enum GroupBySummaryDisplayStyle { Default, Text }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum MergedCellContentArea { Default, VirtualRect, VisibleRect }
    public enum MergedCellEvaluationType { Default, MergeSameValue, MergeSameText }
    public enum MergedCellStyle { Default, Never, Always, OnlyWhenSorted }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    [Flags]
    public enum PropertyCategories { Columns = 1, General = 2, SortedColumns = 4, ValueLists = 8, All = 15 }
    public enum RowLayoutSizing { Default, Both }
    public enum RowSelectorHeaderStyle { Default, SeparateElement, ExtendFirstColumn, ColumnChooserButton }
    public enum RowSizing { Default, Fixed, Free, AutoFixed, AutoFree }
    public enum RowSizingArea { Default, RowBordersOnly, EntireRow }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum Scrollbars { Default, Automatic }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum SiblingRow { First, Last, Next, Previous }
    public enum SortIndicator { None, Ascending, Descending }
    public enum SummaryDisplayAreas { Default, None }
    public enum SupportDataErrorInfo { Default, RowsAndCells }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell, NextRow }
    public enum TipStyle { Default, Hide }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate }
    /// <summary>
    /// ViewStyle has only SingleBand in this stub, unlike Infragistics, which also offers
    /// MultiBand.
    /// </summary>
    public enum ViewStyle { SingleBand }
    /// <summary>
    /// ViewStyleBand lacks the Horizontal value that Infragistics defines.
    /// </summary>
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
    public enum AllowHeaderEditing { Default }
    public enum AllowMultiCellOperation { Default }
    public enum RowFilterAction { Default }

    public enum UltraGridAction
    {
        EnterEditMode, ExitEditMode, ScrollCellIntoView, AboveCell, BelowCell, PrevCell, PrevCellByTab, FirstCellInRow,
        LastCellInRow, FirstCellInBand, LastCellInBand, PrevRow, NextRow, BelowRow, PageUpCell, PageDownCell, SelectRowsPageDown
    }
}
