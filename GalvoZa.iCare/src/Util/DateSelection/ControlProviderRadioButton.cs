/*
 * Wraps a WinForms RadioButton as an IRadioButtonProvider, passing Checked and CheckedChanged
 * straight through and routing error display to the button.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.iCare.Util.DateSelection
{
    public class ControlProviderRadioButton : IRadioButtonProvider, IValidatable
    {
        private readonly RadioButton _radButton;

        public ControlProviderRadioButton(RadioButton radButton)
        {
            _radButton = radButton;
        }

        /// <summary>
        /// Handlers attach to the RadioButton itself, so they receive it as sender;
        /// DateSelectionHelper relies on that when it inspects sender.
        /// </summary>
        public event EventHandler CheckedChanged
        {
            add { _radButton.CheckedChanged += value; }
            remove { _radButton.CheckedChanged -= value; }
        }

        public bool Checked
        {
            get { return _radButton.Checked; }
            set { _radButton.Checked = value; }
        }

        public void SetError(ISetError setter, string message)
        {
            setter.SetError(_radButton, message);
        }
    }
}
