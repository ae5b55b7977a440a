/// <summary>
/// How much the shell asks the user: at NORMAL a re-run opens the report options first.
/// </summary>
internal enum MessageLevel
{
	NORMAL
}
