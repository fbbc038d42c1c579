/*
 * Configures the list-and-date base for visit filters. Clinics come from the ClinicStops table
 * under VCLIN, with no display or value column named here. Dates use VSFROM, VSTHRU and the
 * VisitRanges timeframes under VSRANGE; a date is required and future dates are rejected.
 */
using System;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Patients with visits to the chosen clinics in the chosen range.
    /// </summary>
    public class FilterVisits : ListAndDateFilter
    {
        /// <summary>
        /// This constructor is for the designer only and sets no profiles.
        /// </summary>
        [Obsolete("Designer use only")]
        public FilterVisits()
        {
        }

        public FilterVisits(IPanelDefHost host)
            : base(host, "Visit",
                  new FilterListGroup.ListProfile(string.Empty)
                  {
                      Title = "Clinics",
                      ListTag = "VCLIN",
                      TableName = "ClinicStops"
                  },
                  new FilterDateGroup.DateProfile
                  {
                      Title = "Visit Date",
                      DateStartTag = "VSFROM",
                      DateEndTag = "VSTHRU",
                      TimeframeTag = "VSRANGE",
                      TimeframeTableName = "VisitRanges",
                      DateRequired = true,
                      AllowFutureStartDates = false,
                      AllowFutureEndDates = false
                  })
        {
        }
    }
}
