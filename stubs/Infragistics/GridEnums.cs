// Stand-in for the Infragistics WinForms suite: the enums of Infragistics.Win.UltraWinGrid (the grid).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, KeepRowsTogether, FixedAddRowOnTop, FixedAddRowOnBottom, TemplateOnTop, TemplateOnBottom }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowGroupMoving { Default, NotAllowed, WithinBand }
    public enum AllowGroupSwapping { Default, NotAllowed, WithinBand }
    public enum AllowRowSummaries { Default, False, True, SingleSummary, BasedOnDataType }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { Default, OnMouseEnter, Always, OnRowActivate, OnCellActivate }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum CellDisplayStyle { Default, FullEditorDisplay, FormattedText, PlainText }
    public enum ChildRow { First, Last }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand, AllRows }
    public enum ColumnClipMode { Default, Clip, RepeatClippedColumns }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateTime, Time, Integer, Double, Currency }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, NotLike, Match, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain, Custom }
    public enum FilterLogicalOperator { And, Or }
    public enum FixedRowSortOrder { Default, Sorted, FixOrder }
    public enum GridEventIds { InitializeLayout, InitializeRow, BeforeEnterEditMode, AfterEnterEditMode, BeforeCellActivate, AfterSelectChange, AfterCellUpdate, CellChange }
    public enum GroupByMode { Default, Value, Text, Date, FirstCharacter, OutlookDate }
    public enum GroupByRowInitialExpansionState { Default, Collapsed, Expanded }
    public enum GroupBySummaryDisplayStyle { Default, Text, SummaryCells, SummaryCellsAlwaysBelowDescription }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum MergedCellContentArea { Default, VirtualRect, VisibleRect }
    public enum MergedCellEvaluationType { Default, MergeSameValue, MergeSameText }
    public enum MergedCellStyle { Default, Never, Always, OnlyWhenSorted }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    [Flags]
    public enum PropertyCategories { Bands = 1, Groups = 2, Columns = 4, General = 8, SortedColumns = 16, AppearanceCollection = 32, ValueLists = 64, All = 127 }
    public enum RowLayoutSizing { None, Horizontal, Vertical, Both }
    public enum RowSelectorHeaderStyle { Default, None, SeparateElement, ExtendFirstColumn, ColumnChooserButton }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum RowSizingArea { Default, RowSelectorsOnly, RowBordersOnly, EntireRow }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum SiblingRow { First, Last, Next, Previous }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    [Flags]
    public enum SummaryDisplayAreas { Default = 0, None = 1, Top = 2, Bottom = 4, GroupByRowsFooter = 8, InGroupByRows = 16 }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell, NextRow }
    public enum TipStyle { Default, Show, Hide }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum AllowHeaderEditing { Default, Disallow, OnSelectionClick, OnDoubleClick, OnF2 }
    [Flags]
    public enum AllowMultiCellOperation { Default = 0, None = 1, Copy = 2, CopyWithHeaders = 4, Cut = 8, Delete = 16, Paste = 32, Undo = 64, Redo = 128, All = 254 }
    public enum RowFilterAction { Default, AppearancesOnly, DisableFilteredOutRows, HideFilteredOutRows }
    public enum ShowDeleteRowsPrompt { Default, True, False }

    public enum UltraGridAction
    {
        EnterEditMode, ExitEditMode, ScrollCellIntoView, AboveCell, BelowCell, PrevCell, NextCell, PrevCellByTab, NextCellByTab,
        FirstCellInRow, LastCellInRow, FirstCellInBand, LastCellInBand, PrevRow, NextRow, AboveRow, BelowRow, PageUpCell,
        PageDownCell, SelectRowsPageDown, SelectRowsPageUp, FirstRowInBand, LastRowInBand, ToggleCheckbox, UndoCell, DeleteRows
    }
}
