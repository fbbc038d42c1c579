namespace GalvoZa.iCare.Documentation
{
    /// <summary>
    /// A help file or glossary the program can show.
    /// </summary>
    public interface IDocumentation
    {
        string Title { get; }
    }
}
