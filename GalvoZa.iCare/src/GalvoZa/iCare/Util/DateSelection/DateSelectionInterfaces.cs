using System;

namespace GalvoZa.iCare.Util.DateSelection
{
    /// <summary>
    /// A control that can be marked as holding a wrong value.
    /// </summary>
    public interface IValidatable
    {
        void SetError(ISetError setter, string message);
    }

    public interface IEnableable
    {
        void SetEnabled(bool enabled);
    }

    /// <summary>
    /// A control whose value is sent as the panel filter of that name.
    /// </summary>
    public interface IICareFilterControl
    {
        string ICareFilterName { get; set; }
    }

    /// <summary>
    /// A date box of a date selection (start or end date).
    /// </summary>
    public interface IDateControlProvider : IValidatable, IEnableable, IICareFilterControl
    {
        DateTime? Value { get; set; }
        event EventHandler ValueChanged;
        event EventHandler Leave;
    }

    /// <summary>
    /// The timeframe list of a date selection.
    /// </summary>
    public interface IComboBoxProvider : IValidatable, IEnableable, IICareFilterControl
    {
        bool ValueIsSelected { get; }
        string SelectedValue { get; }
        void ClearSelection();
        event EventHandler SelectedIndexChanged;
    }

    /// <summary>
    /// One of the "by date" / "by timeframe" choices of a date selection.
    /// </summary>
    public interface IRadioButtonProvider : IValidatable
    {
        bool Checked { get; set; }
        event EventHandler CheckedChanged;
    }

    /// <summary>
    /// Checks a date selection in either mode and marks what is wrong.
    /// </summary>
    public interface IDateSelectionValidator
    {
        void ForceClearErrors(IDateControlProvider dtStart, IDateControlProvider dtEnd, IComboBoxProvider cmbTimeframe);
        bool ValidateByDate(IDateControlProvider dtStart, IDateControlProvider dtEnd, IComboBoxProvider cmbTimeframe, DateValidationSettingsReadOnly settings);
        bool ValidateTimeframe(IDateControlProvider dtStart, IDateControlProvider dtEnd, IComboBoxProvider cmbTimeframe, DateValidationSettingsReadOnly settings);
    }
}
