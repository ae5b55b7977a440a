/// <summary>
/// Section commands that the shell hands to the current module through IInputControl.Bind.
/// </summary>
internal enum DialogSettings
{
	Info,
	Obecne,
	Doklady,
	PolozkyDokladu,
	Zasoby,
	Cenik,
	Strediska,
	Zakazky,
	Cinnosti,
	Komentare,
	Search
}
