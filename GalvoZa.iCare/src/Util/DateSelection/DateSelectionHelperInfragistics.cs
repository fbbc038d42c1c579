/*
 * Builds a DateSelectionHelper from concrete WinForms and Infragistics controls by wrapping each
 * one in a provider adapter. This means DateSelectionHelper works only against the provider
 * interfaces, not the control types.
 */
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;

namespace GalvoZa.iCare.Util.DateSelection
{
    public class DateSelectionHelperInfragistics
    {
        public static DateSelectionHelper GetHelper(IDateSelectionValidator dateSelectionValidator,
            UltraDateTimeEditor udtStart, UltraDateTimeEditor udtEnd, ComboBox cmbTimeframe, RadioButton radByDate, RadioButton radByTimeframe)
        {
            // The compile-time type of each control picks the matching Wrap overload; argument
            // order is start, end, timeframe combo, by-date radio, by-timeframe radio.
            return new DateSelectionHelper(dateSelectionValidator, Wrap(udtStart), Wrap(udtEnd),
                Wrap(cmbTimeframe), Wrap(radByDate), Wrap(radByTimeframe));
        }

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
