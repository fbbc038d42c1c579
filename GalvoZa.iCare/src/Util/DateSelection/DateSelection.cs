/*
 * Builds a DateSelectionHelper from concrete form controls by wrapping each control in a provider
 * interface, so the helper works against those interfaces rather than the WinForms and
 * Infragistics types. The validator is passed through unchanged.
 */
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;

namespace GalvoZa.iCare.Util.DateSelection
{
	public class DateSelection
	{
		public static DateSelectionHelper GetHelper(IDateSelectionValidator dateSelectionValidator, UltraDateTimeEditor udtStart, UltraDateTimeEditor udtEnd, ComboBox cmbTimeframe, RadioButton radByDate, RadioButton radByTimeframe)
		{
            return new DateSelectionHelper(
                dateSelectionValidator,
                Wrap(udtStart),
                Wrap(udtEnd),
                Wrap(cmbTimeframe),
                Wrap(radByDate),
                Wrap(radByTimeframe)
            );
		}

        /// <summary>
        /// The compiler picks one of the three Wrap overloads from the argument's static type. Each
        /// call returns a new adapter.
        /// </summary>
        private static IComboBoxProvider Wrap(ComboBox cmb)
        {
            return new ControlProviderComboBox(cmb);
        }

        private static IRadioButtonProvider Wrap(RadioButton rad)
        {
            return new ControlProviderRadioButton(rad);
        }

        private static IDateControlProvider Wrap(UltraDateTimeEditor udt)
        {
            return new ControlProviderUltraDateTimeEditor(udt);
        }
	}
}
