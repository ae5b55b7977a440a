/// <summary>
/// The display text that InputDialog edits, and the shell that shows its messages: DisplayText() reads the
/// text, DisplayText(text) sets it, Context() gives the shell. Execute opens the dialog on this state.
/// </summary>
internal sealed class AppState
{
	private AppContext context;

	private string text = string.Empty;

	public AppState(AppContext context)
	{
		this.context = context;
	}

	public AppContext Context()
	{
		return context;
	}

	public string DisplayText()
	{
		return text;
	}

	public void DisplayText(string value)
	{
		text = value;
	}

	/// <summary>
	/// Returns true only when the dialog was closed with OK, which it allows only for a non-blank
	/// text.
	/// </summary>
	public bool Execute()
	{
		using (InputDialog dialog = new InputDialog())
		{
			dialog.Controller(this);
			return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK;
		}
	}
}
