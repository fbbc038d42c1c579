namespace GalvoZa.iCare
{
    /// <summary>
    /// A document window registered with iCareDocumentManager (the panel views in Panel_views).
    /// </summary>
    public interface DocumentView
    {
    }

    public partial class DPanelView : DocumentView
    {
    }
}
