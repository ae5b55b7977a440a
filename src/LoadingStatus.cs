/// <summary>
/// Outcome of the report session's load; only a SUCCESS load allows the price export.
/// </summary>
internal enum LoadingStatus
{
	SUCCESS,
	NOT_LOADED
}
