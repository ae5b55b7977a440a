/// <summary>
/// Result code of a query engine's reply; 0 is success.
/// </summary>
public enum ErrorCode
{
	None = 0
}
