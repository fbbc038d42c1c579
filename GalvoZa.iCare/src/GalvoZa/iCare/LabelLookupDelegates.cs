namespace GalvoZa.iCare
{
    /// <summary>
    /// Raised when the value shown by a LabelLookup is edited and saved.
    /// </summary>
    public delegate void LabelLookupValueEditedEventHandler(object sender, LabelLookup.LabelLookupValueEditedEventArgs e);

    /// <summary>
    /// Raised when a LabelLookup's key changes to a value of its list.
    /// </summary>
    public delegate void LabelLookupKeyValueChangedEventHandler(object sender, LabelLookup.LabelLookupKeyValueEventArgs e);

    /// <summary>
    /// Replaces the {TOKEN} placeholders of a text with the values of the form that owns the
    /// lookup, e.g. a table screen that names the current patient.
    /// </summary>
    public delegate string delTokenParseMethod(string source);
}
