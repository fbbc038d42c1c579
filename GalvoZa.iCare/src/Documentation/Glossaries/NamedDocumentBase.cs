/*
 * Adds a UniqueID, fixed at construction, that subclasses can read in titles and row filters.
 */
namespace GalvoZa.iCare.Documentation.Glossaries
{
    public abstract class NamedDocumentBase : TextDocumentationBase
    {
        protected NamedDocumentBase(string uniqueId)
        {
            UniqueID = uniqueId;
        }

        public string UniqueID { get; protected set; }
    }
}
