using System.ComponentModel;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// A TableLayoutPanel that paints double buffered, so the generated input rows of the
    /// editors do not flicker while they are laid out.
    /// </summary>
    public class DBLayoutPanel : TableLayoutPanel
    {
        public DBLayoutPanel()
        {
            this.DoubleBuffered = true;
        }

        public DBLayoutPanel(IContainer container) : this()
        {
            container?.Add(this);
        }
    }
}
