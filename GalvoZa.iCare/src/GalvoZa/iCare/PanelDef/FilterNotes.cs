/*
 * Configures the list-and-date base for note filters. The note-title list is the shared documents
 * table under its shared tag, with no display or value column named here. The date group uses
 * NTFROM, NTTHRU and the NoteRanges timeframes under NTRANGE, requires a date and rejects future
 * dates.
 */
using System;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Patients with notes of the chosen titles written in the chosen range.
    /// </summary>
    public class FilterNotes : ListAndDateFilter
    {
        /// <summary>
        /// This constructor is for the designer only; real use goes through the host constructor.
        /// </summary>
        [Obsolete("Designer use only")]
        public FilterNotes()
        {
        }

        public FilterNotes(IPanelDefHost host)
            : base(host, "Notes",
                  new FilterListGroup.ListProfile(string.Empty)
                  {
                      Title = "Note Titles",
                      ListTag = Constants.GlobalTables.Shared.DOCUMENTS_TAG,
                      TableName = Constants.GlobalTables.Shared.DOCUMENTS
                  },
                  new FilterDateGroup.DateProfile
                  {
                      Title = "Note Date",
                      DateStartTag = "NTFROM",
                      DateEndTag = "NTTHRU",
                      TimeframeTag = "NTRANGE",
                      TimeframeTableName = "NoteRanges",
                      DateRequired = true,
                      AllowFutureStartDates = false,
                      AllowFutureEndDates = false
                  })
        {
        }
    }
}
