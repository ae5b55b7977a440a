/// <summary>
/// Messages of the numbering dialog (TextEntryDialog): the help under the pattern for invoices and
/// for documents, and the warning for an empty pattern. Their texts are not part of the sources, so
/// each gives its own name as a token, as StringTable does for its ids.
/// </summary>
internal static class LcsMessages
{
	public static string form_Numbering_help_invc
	{
		get { return "form_Numbering_help_invc"; }
	}

	public static string form_Numbering_help_doc
	{
		get { return "form_Numbering_help_doc"; }
	}

	public static string form_Numbering_warning
	{
		get { return "form_Numbering_warning"; }
	}
}
