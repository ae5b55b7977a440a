/// <summary>
/// Module ids and commands that modules and forms send to the shell.
/// </summary>
internal enum ActionCode
{
	None,
	Report,
	Preview,
	Embedded,
	Find,
	Faktura,
	Doklad,
	ExportExcel,
	SHOW_MESSAGES_FORM_TOP,
	RenewLicense,
	ChangeLicense,
	ContactSupport
}
