using System;
using System.Windows.Forms;
using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// What the panel definition dialog offers the filter and tab controls it hosts.
    /// </summary>
    public interface IPanelDefHost : ISetError
    {
        PnlDocument Panel { get; }
        bool NewPanel { get; }
        bool IsPanelDirty { get; set; }
        bool NewColumn { get; set; }
        bool LoadPatientsOnExit { get; set; }
        bool IsInitializing { get; }
        IWin32Window TopLevelWindow { get; }
        ITableCache GetTableCache();
        string GetSelectedTabKey();
        void SetAgeTooltip(Control control, string text);
    }

    /// <summary>
    /// A filter control of the panel definition: it shows a panel's filters and writes them back.
    /// </summary>
    public interface IPanelDefFilter
    {
        string GetFilterList();
        int GetIndexedFiltersCount(out bool isValid);
        void InitFilterValues2(PnlFilters filters);
        void UpdateFilters2(PnlFilters filters);
    }

    /// <summary>
    /// A filter on the patients themselves (demographics, tags, communities ...).
    /// </summary>
    public interface IPatientFilter : IPanelDefFilter
    {
        string GetPatientFilterListText();
    }

    /// <summary>
    /// A filter on the patients' PCC data (labs, measurements, exams ...).
    /// </summary>
    public interface IPccFilter : IPanelDefFilter
    {
        string GetPccFilterListText();
    }

    public interface ITimeframeFiltersEnabled
    {
        bool TimeframeFiltersEnabled();
    }

    public interface IInitDefinitions2Tab
    {
        void InitDefinitions2Tab(PnlDocument panel);
    }

    public interface IUpdateParams2
    {
        void UpdateParams2(PnlParams parameters, PanelParameterValues values);
    }

    public interface IRaisePanelDirtied
    {
        event EventHandler<PanelDefDirtyEventArgs> PanelDirtied;
        void NotifyPanelDirtied(bool needsPopulate);
    }
}
