/// <summary>
/// The licence level of the session, as the licence service names it.
/// </summary>
internal enum LicenseLevel
{
	Basic
}
