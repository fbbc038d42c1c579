/*
 * Defines the medication filter purely by configuring the list-and-date base. Its taxonomy list
 * shows TAXONOMY_NAME and stores TAXONOMY_IEN under MEDTAX. Its date group uses MDFROM, MDTHRU and
 * the MedicationRanges timeframes under MDRANGE, requires a date and rejects future start and end
 * dates.
 */
using System;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Patients given medications of the chosen taxonomies in the chosen range.
    /// </summary>
    public class FilterMedications : ListAndDateFilter
    {
        /// <summary>
        /// This constructor is for the designer and passes no profiles; the obsolete mark steers
        /// code to the host constructor.
        /// </summary>
        [Obsolete("Designer use only")]
        public FilterMedications()
        {
        }

        public FilterMedications(IPanelDefHost host)
            : base(host, "Medications",
                  new FilterListGroup.ListProfile(string.Empty)
                  {
                      Title = "Medication Taxonomies",
                      ListTag = "MEDTAX",
                      TableName = "MedicationTaxonomies",
                      DisplayColumn = "TAXONOMY_NAME",
                      ValueColumn = "TAXONOMY_IEN"
                  },
                  new FilterDateGroup.DateProfile
                  {
                      Title = "Medication Date",
                      DateStartTag = "MDFROM",
                      DateEndTag = "MDTHRU",
                      TimeframeTag = "MDRANGE",
                      TimeframeTableName = "MedicationRanges",
                      DateRequired = true,
                      AllowFutureStartDates = false,
                      AllowFutureEndDates = false
                  })
        {
        }
    }
}
