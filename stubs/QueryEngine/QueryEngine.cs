// Stand-in for the storage engine that BinaryRecord talks to, which cannot be had here.
// A loop-back: it answers each request with a reply laid out as BinaryRecord.LoadPayload reads it
// (total size, result code, then the payload). With code 0 the payload is the request's body after
// its length field; with a non-zero code it is the engine's message.
using System;
using System.Runtime.InteropServices;
using System.Text;

public class QueryEngine
{
	private readonly uint code;
	private readonly string message;

	public QueryEngine() : this(0u, null)
	{
	}

	public QueryEngine(uint code, string message)
	{
		this.code = code;
		this.message = message;
	}

	public IntPtr CallAllocate(IntPtr request)
	{
		var length = (uint)Marshal.ReadInt32(request);
		var body = new byte[length - sizeof(uint)];
		Marshal.Copy(request + sizeof(uint), body, 0, body.Length);
		Marshal.FreeHGlobal(request);

		if (code != 0u)
		{
			var text = Encoding.Unicode.GetBytes(message ?? string.Empty);
			body = new byte[sizeof(uint) + text.Length];
			BitConverter.GetBytes((uint)text.Length).CopyTo(body, 0);
			text.CopyTo(body, sizeof(uint));
		}

		var size = 2 * sizeof(uint) + body.Length;
		var reply = Marshal.AllocHGlobal(size);
		Marshal.WriteInt32(reply, size);
		Marshal.WriteInt32(reply + sizeof(uint), (int)code);
		Marshal.Copy(body, 0, reply + 2 * sizeof(uint), body.Length);
		return reply;
	}

	public void CallRelease(IntPtr reply)
	{
		Marshal.FreeHGlobal(reply);
	}
}
