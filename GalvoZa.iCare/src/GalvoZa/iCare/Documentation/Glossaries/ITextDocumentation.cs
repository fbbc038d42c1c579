namespace GalvoZa.iCare.Documentation.Glossaries
{
    /// <summary>
    /// A glossary whose text is built from the server's data.
    /// </summary>
    public interface ITextDocumentation : IDocumentation
    {
        bool IsRichText { get; }
        string GetText();
    }
}
