/*
 * Tab variant of the panel form. It only changes the background: solid in the designer,
 * transparent at run time so the surrounding container shows through.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    public class PanelDefTabBase : PanelDefFormBase
    {
        public PanelDefTabBase() { }

        public PanelDefTabBase(IPanelDefHost host) : base(host) { }

        protected override void SetBackgroundForDesignOrRun(Control control)
        {
            if (ProgramContext.IsInDesignMode)
            {
                control.BackColor = Color.FromKnownColor(KnownColor.Window);
            }
            else
            {
                control.BackColor = Color.Transparent;
            }
        }
    }
}
