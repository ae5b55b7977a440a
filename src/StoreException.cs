using System;

/// <summary>
/// A query engine's failure reply: its result code and message.
/// </summary>
public class StoreException : Exception
{
	private readonly ErrorCode code;

	public StoreException(ErrorCode code, string message) : base(message)
	{
		this.code = code;
	}

	public ErrorCode GetCode()
	{
		return code;
	}
}
