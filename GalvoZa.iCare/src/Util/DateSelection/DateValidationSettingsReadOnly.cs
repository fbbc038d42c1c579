/*
 * Holds the date-entry rules a validator checks: whether past or future start and end dates, an
 * empty entry, and equal start and end dates are allowed. Each value is fixed at construction
 * except AllowNoDateEntered.
 */
namespace GalvoZa.iCare.Util.DateSelection
{
    public class DateValidationSettingsReadOnly {
        public DateValidationSettingsReadOnly(bool allowPastStart, bool allowFutureStart, bool allowPastEnd,
            bool allowFutureEnd, bool allowNoDateEntered, bool allowStartEndOnSameDate) {
            AllowPastStartDates = allowPastStart;
            AllowFutureStartDates = allowFutureStart;
            AllowPastEndDates = allowPastEnd;
            AllowFutureEndDates = allowFutureEnd;
            AllowNoDateEntered = allowNoDateEntered;
            AllowStartEndOnSameDate = allowStartEndOnSameDate;
        }

        public bool AllowFutureEndDates { get; }
        public bool AllowFutureStartDates { get; }
        /// <summary>
        /// The only rule that can be changed after construction.
        /// </summary>
        public bool AllowNoDateEntered { get; set; }
        public bool AllowPastEndDates { get; }
        public bool AllowPastStartDates { get; }
        public bool AllowStartEndOnSameDate { get; }
    }
}
