// Stand-in for the Infragistics WinForms suite: the progress bar (Infragistics.Win.UltraWinProgressBar).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented, SegmentedPartial, Office2007Continuous, Office2010 }

    public class UltraProgressBar : ProgressBar, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private ProgressBarStyle style;

        public UltraProgressBar() { }

        public new ProgressBarStyle Style
        {
            get => style;
            set
            {
                style = value;
                base.Style = value == ProgressBarStyle.Segmented || value == ProgressBarStyle.SegmentedPartial
                    ? System.Windows.Forms.ProgressBarStyle.Blocks : System.Windows.Forms.ProgressBarStyle.Continuous;
            }
        }

        /// <summary>
        /// Stored only: the stub never applies these, whereas Infragistics draws with them.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
        public AppearanceBase Appearance { get; set; }
    }
}
