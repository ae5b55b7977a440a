/// <summary>
/// How the grid report groups rows with an empty value. evpt_Main must stay 0: the preferences
/// return default(EmptyValue).
/// </summary>
internal enum EmptyValue
{
	evpt_Main = 0
}
