using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare
{
    /// <summary>
    /// An expandable group box that paints double buffered, used for the generated groups of
    /// the editors and the CMET worksheet.
    /// </summary>
    public class DBUltraExpandableGroupBox : UltraExpandableGroupBox
    {
        public DBUltraExpandableGroupBox()
        {
            this.DoubleBuffered = true;
        }

        public DBUltraExpandableGroupBox(IContainer container) : this()
        {
            container?.Add(this);
        }
    }
}
