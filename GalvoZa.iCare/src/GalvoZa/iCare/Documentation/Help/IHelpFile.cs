namespace GalvoZa.iCare.Documentation.Help
{
    /// <summary>
    /// A compiled help file and the topic it opens on.
    /// </summary>
    public interface IHelpFile : IDocumentation
    {
        string HelpFile { get; }
        string DefaultTopic { get; }
    }
}
