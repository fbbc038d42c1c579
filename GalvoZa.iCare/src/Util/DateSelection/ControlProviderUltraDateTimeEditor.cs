/*
 * Wraps an Infragistics UltraDateTimeEditor behind the date-control interfaces. It forwards Leave
 * and ValueChanged, the filter name, enable state and errors to the editor.
 */
using System;
using Infragistics.Win.UltraWinEditors;

namespace GalvoZa.iCare.Util.DateSelection
{
    public class ControlProviderUltraDateTimeEditor : IDateControlProvider, IValidatable, IEnableable, IICareFilterControl
    {
        private readonly UltraDateTimeEditor _udt;

        public ControlProviderUltraDateTimeEditor(UltraDateTimeEditor udt)
        {
            _udt = udt;
        }

        public event EventHandler Leave
        {
            add { _udt.Leave += value; }
            remove { _udt.Leave -= value; }
        }

        public event EventHandler ValueChanged
        {
            add { _udt.ValueChanged += value; }
            remove { _udt.ValueChanged -= value; }
        }

        public string ICareFilterName
        {
            // The filter name is stored in the editor's Tag.
            get { return _udt.Tag?.ToString(); }
            set { _udt.Tag = value; }
        }

        public DateTime? Value
        {
            // Any editor value that is not a DateTime, including null, reads as null.
            get { return _udt.Value as DateTime?; }
            set { _udt.Value = value; }
        }

        public void SetEnabled(bool enabled)
        {
            _udt.Enabled = enabled;
        }

        public void SetError(ISetError setter, string message)
        {
            setter.SetError(_udt, message);
        }
    }
}
