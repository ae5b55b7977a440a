/// <summary>
/// The session's settings that the dialogs read through AppContext.Settings(): the text of a choice
/// list's "nothing chosen" item, and the accounting data whose codes PickerDialog offers.
/// </summary>
internal sealed class SessionSettings
{
	private readonly AppContext session;

	public SessionSettings(AppContext session)
	{
		this.session = session;
	}

	public string NoneItemText()
	{
		return string.Empty;
	}

	public MonS3API.MonS3APIDataBase PickerSource()
	{
		return session.Connection().DataBase();
	}
}
