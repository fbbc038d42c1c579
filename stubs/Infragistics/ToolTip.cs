// Stand-in for the Infragistics WinForms suite: the tool tip manager (Infragistics.Win.UltraWinToolTip).
// Shows the tool tips of the controls on its containing control through a WinForms ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private readonly ToolTip toolTip = new ToolTip();

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>The form or control whose controls the manager shows tool tips for.</summary>
        public Control ContainingControl { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
