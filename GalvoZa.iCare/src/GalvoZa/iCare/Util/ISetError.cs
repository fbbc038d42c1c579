using System.Windows.Forms;

namespace GalvoZa.iCare.Util
{
    /// <summary>
    /// Marks a control as holding a wrong value (an empty message clears the mark).
    /// </summary>
    public interface ISetError
    {
        void SetError(Control control, string message);
    }
}
