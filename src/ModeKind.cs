/// <summary>
/// How the grid report keys its groups (PreferencesModel.GroupingMode): Standard is 0, the value the
/// report compares with; the options dialog's two radio buttons set the two values.
/// </summary>
internal enum ModeKind
{
	Standard,
	Alternate
}
