/*
 * Holds a group of text settings that default to empty strings, plus one flag that defaults to
 * false; it has no behaviour.
 */
namespace GalvoZa.iCare
{
	public class ExternalRPCText
	{
		public string DeleteDataCall { get; set; } = "";

		public string FieldDefinitionCall { get; set; } = "";

		public string FieldDefinitionFilter { get; set; } = "";

		public string FormType { get; set; } = "";

		public string LoadDatatoEditCall { get; set; } = "";

		public bool PreventAppendingReplaceTokens { get; set; } = false;

		public string SaveDataCall { get; set; } = "";
	}
}
