/*
 * Checks date-range and timeframe selections against a DateValidationSettingsReadOnly and reports
 * problems by setting error messages on the controls through the ISetError host. Both public
 * validate methods first clear errors on all three controls and then run one private check, so
 * only the current mode's messages remain. Date checks compare calendar days against today's local
 * date and ignore time of day. DateValidationSettings is the mutable holder that converts
 * implicitly to the read-only form these methods take.
 */
using System;

namespace GalvoZa.iCare.Util.DateSelection
{
    public class DefaultDateValidator : IDateSelectionValidator
    {
        public const string ERROR_END_BEFORE_START = "End date must be after start date";
        public const string ERROR_START_PAST = "Start date cannot be in the past";
        public const string ERROR_START_FUTURE = "Start date cannot be in the future";
        public const string ERROR_END_PAST = "End date cannot be in the past";
        public const string ERROR_END_FUTURE = "End date cannot be in the future";

        public const string ERROR_MISSING_VALUE = "Select a value";
        public const string ERROR_NO_VALUE_SELECTED = "A date range or timeframe is required";


        private readonly ISetError _host;

        public DefaultDateValidator(ISetError host)
        {
            _host = host;
        }

        /// <summary>
        /// A null message is passed to clear each control's error.
        /// </summary>
        public void ForceClearErrors(IDateControlProvider dtStart, IDateControlProvider dtEnd, IComboBoxProvider cmbTimeframe)
        {
            dtStart.SetError(_host, null);
            dtEnd.SetError(_host, null);
            cmbTimeframe.SetError(_host, null);
        }

        public bool ValidateByDate(IDateControlProvider dtStart, IDateControlProvider dtEnd, IComboBoxProvider cmbTimeframe, DateValidationSettingsReadOnly settings)
        {
            ForceClearErrors(dtStart, dtEnd, cmbTimeframe);
            return Validate(dtStart, dtEnd, settings);
        }

        public bool ValidateTimeframe(IDateControlProvider dtStart, IDateControlProvider dtEnd, IComboBoxProvider cmbTimeframe, DateValidationSettingsReadOnly settings)
        {
            ForceClearErrors(dtStart, dtEnd, cmbTimeframe);
            return Validate(cmbTimeframe, settings);
        }

        /// <summary>
        /// Fails only when empty input is disallowed and nothing is selected; which timeframe is
        /// chosen is not checked.
        /// </summary>
        private bool Validate(IComboBoxProvider cmbTimeframe, DateValidationSettingsReadOnly settings)
        {
            if (!settings.AllowNoDateEntered && !cmbTimeframe.ValueIsSelected)
            {
                cmbTimeframe.SetError(_host, ERROR_NO_VALUE_SELECTED);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checking does not stop at the first failure: every rule that applies sets its message
        /// and clears success, so one call can flag both controls.
        /// </summary>
        private bool Validate(IDateControlProvider dtStart, IDateControlProvider dtEnd, DateValidationSettingsReadOnly settings)
        {
            var startDate = dtStart.Value?.Date;
            var endDate = dtEnd.Value?.Date;
            var currentDate = DateTime.Now.Date;
            var success = true;

            // Both dates empty is the only case that AllowNoDateEntered decides. The error appears
            // on the start control.
            if (startDate == null && endDate == null)
            {
                if (settings.AllowNoDateEntered)
                    return true;

                dtStart.SetError(_host, ERROR_NO_VALUE_SELECTED);
                return false;
            }

            // For example, a start and end on the same day fail the next check unless
            // AllowStartEndOnSameDate is set, while an end one day later passes. When only one
            // date is null, the null checks below skip the comparison.
            var sameDateAllowed = endDate == startDate && settings.AllowStartEndOnSameDate;

            if (!sameDateAllowed && endDate != null && startDate != null && endDate <= startDate)
            {
                dtEnd.SetError(_host, ERROR_END_BEFORE_START);
                success = false;
            }

            //if one or both dates are empty, it is fair to allow any selection other tahn this specific check
            if (!settings.AllowPastStartDates && startDate != null && startDate < currentDate)
            {
                dtStart.SetError(_host, ERROR_START_PAST);
                success = false;
            }
            if (!settings.AllowFutureStartDates && startDate != null && startDate > currentDate)
            {
                dtStart.SetError(_host, ERROR_START_FUTURE);
                success = false;
            }
            if (!settings.AllowPastEndDates && endDate != null && endDate < currentDate)
            {
                dtEnd.SetError(_host, ERROR_END_PAST);
                success = false;
            }
            if (!settings.AllowFutureEndDates && endDate != null && endDate > currentDate)
            {
                dtEnd.SetError(_host, ERROR_END_FUTURE);
                success = false;
            }

            // A lone date always fails, even when AllowNoDateEntered is true. The message goes on
            // the empty control, whose earlier checks were all skipped, so it carries no other
            // message.
            if (startDate == null || endDate == null)
            {
                if (startDate == null)
                    dtStart.SetError(_host, ERROR_MISSING_VALUE);
                else
                    dtEnd.SetError(_host, ERROR_MISSING_VALUE);
                success = false;
            }

            return success;
        }
    }
    
    /// <summary>
    /// Every flag defaults to false, meaning not allowed, so callers must set each case they
    /// permit.
    /// </summary>
    public class DateValidationSettings
    {
        public bool AllowFutureEndDates { get; set; }
        public bool AllowFutureStartDates { get; set; }
        public bool AllowNoDateEntered { get; set; }
        public bool AllowPastEndDates { get; set; }
        public bool AllowPastStartDates { get; set; }
        public bool AllowStartEndOnSameDate { get; set; }

        /// <summary>
        /// Builds a new read-only snapshot from the current flags on each conversion. The argument
        /// order here must match the read-only constructor's parameters.
        /// </summary>
        public static implicit operator DateValidationSettingsReadOnly(DateValidationSettings dvs)
        {
            return new DateValidationSettingsReadOnly(
                dvs.AllowPastStartDates,
                dvs.AllowFutureStartDates,
                dvs.AllowPastEndDates,
                dvs.AllowFutureEndDates,
                dvs.AllowNoDateEntered,
                dvs.AllowStartEndOnSameDate
            );
        }
    }
}
