/*
 * Wraps a WinForms ComboBox behind the provider interfaces the date-selection code uses. It
 * forwards SelectedIndexChanged, enable state and error display straight to the control.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.iCare.Util.DateSelection
{
    public class ControlProviderComboBox : IComboBoxProvider, IValidatable, IEnableable, IICareFilterControl
    {
        private readonly ComboBox _cmb;

        public ControlProviderComboBox(ComboBox cmb)
        {
            _cmb = cmb;
        }

        public event EventHandler SelectedIndexChanged
        {
            add { _cmb.SelectedIndexChanged += value; }
            remove { _cmb.SelectedIndexChanged -= value; }
        }

        /// <summary>
        /// The filter name is stored in the combo's Tag, so it shares that property with any other
        /// use of Tag.
        /// </summary>
        public string ICareFilterName
        {
            get { return _cmb.Tag?.ToString(); }
            set { _cmb.Tag = value; }
        }

        /// <summary>
        /// Items must be DataRowView rows or the cast throws. The text comes from the DisplayMember
        /// column, and an empty string means no selection or a null cell.
        /// </summary>
        public string SelectedValue => ((System.Data.DataRowView)_cmb.SelectedItem)?[_cmb.DisplayMember]?.ToString() ?? "";


        /// <summary>
        /// Needs both an index and non-empty text, so a selected item showing blank text counts as
        /// not selected.
        /// </summary>
        public bool ValueIsSelected => _cmb.SelectedIndex != -1 && !string.IsNullOrEmpty(_cmb.Text);

        public void ClearSelection()
        {
            _cmb.SelectedIndex = -1;
        }

        public void SetEnabled(bool enabled)
        {
            _cmb.Enabled = enabled;
        }

        public void SetError(ISetError setter, string message)
        {
            setter.SetError(_cmb, message);
        }
    }
}
