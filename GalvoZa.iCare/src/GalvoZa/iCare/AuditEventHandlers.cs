namespace GalvoZa.iCare
{
    /// <summary>
    /// Raised by the grid tool bars when the user prints, exports or copies grid data, so that
    /// the owner records it in the audit log.
    /// </summary>
    public delegate void PrintAuditEventHandler(object sender, PrintAuditEventArgs e);

    public delegate void ExportAuditEventHandler(object sender, ExportAuditEventArgs e);

    public delegate void CopyAuditEventHandler(object sender, CopyAuditEventArgs e);
}
