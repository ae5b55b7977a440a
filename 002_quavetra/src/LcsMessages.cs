/// <summary>
/// Messages of the numbering dialog (TextEntryDialog): the help under the pattern for invoices and
/// for documents, and the warning for an empty pattern.
/// </summary>
internal static class LcsMessages
{
	public static string form_Numbering_help_invc
	{
		get { return "Invoice numbering pattern."; }
	}

	public static string form_Numbering_help_doc
	{
		get { return "Document numbering pattern."; }
	}

	public static string form_Numbering_warning
	{
		get { return "The numbering pattern must not be empty."; }
	}
}
