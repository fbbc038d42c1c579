using GalvoZa.iCare.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalvoZa.iCare.Extensions
{
    public static class ComboBoxExtensions
    {
        /// <summary>
        /// Adds the passed options to the ComboBox
        /// </summary>
        /// <param name="me">The ComboBox to which options will be added</param>
        /// <param name="options">The collection of options to be added</param>
        /// <param name="capitalizeIEN">By default, the UI expects IEN values to be capitalized. Pass false to prevent that</param>
        public static void AddOptions(this ComboBox me, IEnumerable<string> options, bool capitalizeIEN = true)
        {
            // These member names must match the DataRecord property names so the ComboBox shows
            // DisplayText and uses IEN as the value.
            me.ValueMember = "IEN";
            me.DisplayMember = "DisplayText";
            foreach (var option in options)
                me.Items.Add(new DataRecord(capitalizeIEN ? option.ToUpper() : option, option));
        }

        /// <summary>
        /// Adds the passed options to the ComboBox
        /// </summary>
        /// <param name="me">The ComboBox to which options will be added</param>
        /// <param name="records">The DataRecords (IEN and DisplayText) to be added</param>
        public static void AddOptions(this ComboBox me, params DataRecord[] records)
        {
            // The cast picks the IEnumerable<DataRecord> overload instead of calling this method
            // again.
            AddOptions(me, (IEnumerable<DataRecord>)records);
        }

        /// <summary>
        /// Adds the passed options to the ComboBox
        /// </summary>
        /// <param name="me">The ComboBox to which options will be added</param>
        /// <param name="records">The collection of DataRecords (IEN and DisplayText) to be added</param>
        public static void AddOptions(this ComboBox me, IEnumerable<DataRecord> records)
        {
            me.ValueMember = "IEN";
            me.DisplayMember = "DisplayText";
            foreach (var record in records)
                me.Items.Add(record);
        }

        /// <summary>
        /// Adds the passed options to the ComboBox
        /// </summary>
        /// <param name="me">The ComboBox to which options will be added</param>
        /// <param name="options">The collection of options to be added</param>
        public static void AddOptions(this ComboBox me, params string[] options)
        {
            // The cast selects the string-sequence overload, so IENs are upper-cased as usual.
            AddOptions(me, (IEnumerable<string>)options);
        }

        /// <summary>
        /// Gets the selected DataRecord, if any. Returns null if no DataRecord is selected.
        /// </summary>
        /// <param name="me">The ComboBox whose DataRecord we'll check</param>
        /// <returns>The selected DataRecord or null if no DataRecord is selected</returns>
        public static DataRecord GetSelected(this ComboBox me)
        {
            var selected = me.SelectedItem as DataRecord;
            if (selected != null)
                return selected;

            return null;
        }

        /// <summary>
        /// Gets the IEN of the selected DataRecord
        /// </summary>
        /// <param name="me">The ComboBox to check</param>
        /// <returns>The IEN of the selected DataRecord or null if no DataRecord is selected</returns>
        public static string SelectedIEN(this ComboBox me)
        {
            return me.GetSelected()?.IEN;
        }

        /// <summary>
        /// Checks whether the ComboBox contains an option with the passed ID (which is the IEN)
        /// </summary>
        /// <param name="me">The ComboBox to check</param>
        /// <param name="recordIEN">The ID being checked for. </param>
        /// <returns>True if the ID isfound, false otherwise</returns>
        public static bool SetSelection(this ComboBox me, string recordIEN)
        {
            // The match is exact and case-sensitive, and the first match wins. If nothing matches,
            // the current selection is left as it is.
            for (int idx = 0; idx < me.Items.Count; idx++)
            {
                var record = me.Items[idx] as DataRecord;
                if (record != null && record.IEN == recordIEN)
                {
                    me.SelectedIndex = idx;
                    return true;
                }
            }

            return false;
        }
    }
}
