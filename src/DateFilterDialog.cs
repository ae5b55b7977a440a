/// <summary>
/// The controller behind TextEntryDialog: it keeps the action code the caller opened it for, the
/// pattern the dialog edits, and the shell that shows its warnings. Execute shows the dialog; after
/// OK the entered text is the search text.
/// </summary>
internal sealed class DateFilterDialog
{
	private AppContext context;

	private ActionCode actionCode;

	private string numberPattern = string.Empty;

	public DateFilterDialog(AppContext context, ActionCode actionCode)
	{
		this.context = context;
		this.actionCode = actionCode;
	}

	public ActionCode GetActionCode()
	{
		return actionCode;
	}

	public AppContext GetNotifier()
	{
		return context;
	}

	public string GetNumberPattern()
	{
		return numberPattern;
	}

	public void SetNumberPattern(string value)
	{
		numberPattern = value;
	}

	/// <summary>
	/// The text the dialog stored on OK, the same value as the pattern.
	/// </summary>
	public string GetSearchText()
	{
		return GetNumberPattern();
	}

	/// <summary>
	/// Returns true only when the dialog was closed with OK, which it allows only for a non-blank
	/// text.
	/// </summary>
	public bool Execute()
	{
		using (TextEntryDialog dialog = new TextEntryDialog())
		{
			dialog.SetModel(this);
			return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK;
		}
	}
}
