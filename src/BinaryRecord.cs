/*
 * Serializes typed values into a request buffer with a length prefix, passes it to the engine
 * through unmanaged memory, and decodes the reply the engine returns. Each tagged Write method
 * emits a 2-byte type tag and then a raw encoding. The raw writers use BitConverter, so byte order
 * follows the host machine. LoadPayload must run after all writes: it patches in the final length,
 * exchanges the bytes with the engine, and copies the reply into a managed array. Reads then move
 * forward through a shared position cursor and must follow the exact field order of the reply.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

/// <summary>
/// Builds one request packet and decodes the engine's reply. The header is
/// a 4-byte total length, two tagged 16-byte-or-given tokens and a tagged integrity string. With
/// null tokens and integrity "ab": 4 + 22 + 22 + 10 = 58 bytes before any field.
/// </summary>
public sealed class BinaryRecord
{
    private readonly QueryEngine engine;
    /// <summary>
    /// When true, LoadPayload returns quietly on exceptions and on non-zero status codes instead of
    /// throwing.
    /// </summary>
    private readonly bool silent;

    /// <summary>
    /// Shared by every instance and created by the first constructor call. It uses "." as the
    /// decimal separator and no grouping, so decimal text written and parsed here does not depend
    /// on the current thread culture.
    /// </summary>
    private static System.Globalization.CultureInfo cultureInfo;

    private byte[] reply;
    /// <summary>
    /// Read offset into reply. It is a uint but is cast to int when used as an array index.
    /// </summary>
    private uint position;
    /// <summary>
    /// 1024 is only the starting capacity; the stream grows as values are written.
    /// </summary>
    private readonly MemoryStream request = new MemoryStream(1024);

    public BinaryRecord(QueryEngine engine, byte[] clientToken, byte[] serverToken, string integrity, bool silent)
    {
        this.engine = engine;
        this.silent = silent;

        if (cultureInfo == null)
        {
            cultureInfo = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.InvariantCulture.Name);
            cultureInfo.NumberFormat.CurrencyDecimalDigits = 4;
            cultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
            cultureInfo.NumberFormat.CurrencyGroupSeparator = string.Empty;
            cultureInfo.NumberFormat.CurrencySymbol = string.Empty;

            cultureInfo.NumberFormat.NumberDecimalDigits = 4;
            cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            cultureInfo.NumberFormat.NumberGroupSeparator = string.Empty;
        }

        // reserve space for the length
        request.WriteByte(0);
        // LoadPayload later overwrites these four placeholder bytes with the total request length,
        // and that length counts these four bytes too.
        request.WriteByte(0);
        request.WriteByte(0);
        request.WriteByte(0);

        // add the token headers
        if (clientToken == null)
        {
            // A missing token is sent as 16 zero bytes, tagged and length-prefixed like any byte
            // array, so the header layout does not change.
            WriteBytes(new byte[16]);
        }
        else
        {
            WriteBytes(clientToken);
        }

        if (serverToken == null)
        {
            WriteBytes(new byte[16]);
        }
        else
        {
            WriteBytes(serverToken);
        }

        // add the integrity
        WriteString(integrity);
    }

    /// <summary>
    /// Returns the offset to read from and then moves the cursor past it. With position 4 and size
    /// 4, it returns 4 and leaves position at 8. A read past the end of reply throws from the array
    /// access that follows.
    /// </summary>
    public int Advance(uint size)
    {
        var address = (int)position;

        position += size;

        return address;
    }

    public bool ReadBool()
    {
        // Each tagged reader skips the 2-byte type tag without checking its value and then decodes
        // the raw value.
        Advance(sizeof(ushort));

        return ReadBoolValue();
    }

    public byte ReadByte()
    {
        Advance(sizeof(ushort));

        return ReadByteValue();
    }

    public ushort ReadUInt16()
    {
        Advance(sizeof(ushort));

        return ReadUInt16Value();
    }

    public int ReadInt32()
    {
        Advance(sizeof(ushort));

        return ReadInt32Value();
    }

    public long ReadInt64()
    {
        Advance(sizeof(ushort));

        return ReadInt64Value();
    }

    public uint ReadUInt32()
    {
        Advance(sizeof(ushort));

        return ReadUInt32Value();
    }

    public decimal ReadDecimal()
    {
        Advance(sizeof(ushort));

        return ReadDecimalValue();
    }

    public string ReadString()
    {
        Advance(sizeof(ushort));

        return ReadStringValue();
    }

    public System.DateTime ReadDate()
    {
        Advance(sizeof(ushort));

        return ReadDateValue();
    }

    public System.DateTime ReadTime()
    {
        Advance(sizeof(ushort));

        return ReadTimeValue();
    }

    public System.DateTime ReadDateTime()
    {
        Advance(sizeof(ushort));

        return ReadDateTimeValue();
    }

    public byte[] ReadBytes()
    {
        Advance(sizeof(ushort));

        return ReadBytesValue();
    }

    public uint ReadSize()
    {
        Advance(sizeof(ushort));

        return ReadSizeValue();
    }

    public bool ReadBoolValue()
    {
        // Only 255 reads as true; every other byte, including 1, reads as false. This matches
        // WriteBoolValue, which emits only 255 or 0.
        return ReadByteValue() == 255;
    }

    public byte ReadByteValue()
    {
        const int size = sizeof(byte);
        var address = Advance(size);

        return reply[address];
    }

    public ushort ReadUInt16Value()
    {
        const int size = sizeof(ushort);
        var address = Advance(size);

        return BitConverter.ToUInt16(reply, address);
    }

    public int ReadInt32Value()
    {
        const int size = sizeof(int);
        var address = Advance(size);

        return BitConverter.ToInt32(reply, address);
    }

    public long ReadInt64Value()
    {
        const int size = sizeof(long);
        var address = Advance(size);

        return BitConverter.ToInt64(reply, address);
    }

    public uint ReadUInt32Value()
    {
        const int size = sizeof(uint);
        var address = Advance(size);

        return BitConverter.ToUInt32(reply, address);
    }

    public decimal ReadDecimalValue()
    {
        var number = ReadStringValue();

        // The decimal arrives as UTF-16 text with a length prefix, for example "12.5000", and is
        // parsed with the shared culture.
        return decimal.Parse(number, cultureInfo);
    }

    public string ReadStringValue()
    {
        // The length is a byte count, not a character count: "ab" arrives as 4 then 4 bytes. A
        // zero length returns string.Empty and does not advance past any text.
        var length = ReadUInt32Value();

        return length != 0u ? Encoding.Unicode.GetString(reply, Advance(length), (int)length) : string.Empty;
    }

    public System.DateTime ReadDateValue()
    {
        var year = ReadUInt16Value();
        var month = ReadByteValue();
        var day = ReadByteValue();

        // A year below 1900 decodes as default(DateTime), which lets the reply carry an empty
        // date. An invalid month or day throws from the DateTime constructor.
        return year < 1900 ? default(DateTime) : new DateTime(year, month, day);
    }

    public System.DateTime ReadTimeValue()
    {
        var hour = ReadByteValue();
        var minute = ReadByteValue();
        var second = ReadByteValue();
        var millisecond = ReadUInt16Value();

        // The time of day is placed on a fixed base date. A millisecond value above 999 throws.
        return new DateTime(1899, 12, 30, hour, minute, second, millisecond);
    }

    public System.DateTime ReadDateTimeValue()
    {
        var year = ReadUInt16Value();
        var month = ReadByteValue();
        var day = ReadByteValue();
        var hour = ReadByteValue();
        var minute = ReadByteValue();
        var second = ReadByteValue();
        var millisecond = ReadUInt16Value();

        // There is no year floor here, unlike ReadDateValue, so a zero year throws.
        return new DateTime(year, month, day, hour, minute, second, millisecond);
    }

    public byte[] ReadBytesValue()
    {
        var length = ReadUInt32Value();

        if (length == 0u)
        {
            // A zero length returns a new empty array, and the cursor stays just past the length
            // field.
            return new byte[0];
        }

        var buffer = new byte[length];

        Buffer.BlockCopy(reply, Advance(length), buffer, 0, (int)length);

        return buffer;
    }

    public uint ReadSizeValue()
    {
        return ReadUInt32Value();
    }

    public void WriteNull()
    {
        // A null is only the tag; no value bytes follow it.
        WriteRawUInt16(1);
    }

    public void WriteBool(bool item)
    {
        // Tags 1 to 15 identify the encoding for the engine; the Read methods here skip the tags
        // without checking them.
        WriteRawUInt16(2);

        WriteBoolValue(item);
    }

    public void WriteByte(byte item)
    {
        WriteRawUInt16(3);

        WriteRawByte(item);
    }

    public void WriteUInt16(ushort item)
    {
        WriteRawUInt16(4);

        WriteRawUInt16(item);
    }

    public void WriteInt32(int item)
    {
        WriteRawUInt16(5);

        WriteRawInt32(item);
    }

    public void WriteInt64(long item)
    {
        WriteRawUInt16(6);

        WriteRawInt64(item);
    }

    public void WriteUInt32(uint item)
    {
        WriteRawUInt16(7);

        WriteRawUInt32(item);
    }

    public void WriteDecimal(decimal item)
    {
        WriteRawUInt16(8);

        WriteDecimalText(item);
    }

    public void WriteDecimalValue(decimal item)
    {
        // Same text encoding as WriteDecimal; only the tag differs (9 instead of 8).
        WriteRawUInt16(9);

        WriteDecimalText(item);
    }

    public void WriteString(string item)
    {
        WriteRawUInt16(10);

        WriteRawString(item);
    }

    public void WriteDate(System.DateTime item)
    {
        WriteRawUInt16(11);

        WriteRawDate(item);
    }

    public void WriteTime(System.DateTime item)
    {
        WriteRawUInt16(12);

        WriteRawTime(item);
    }

    public void WriteDateTime(System.DateTime item)
    {
        WriteRawUInt16(13);

        WriteRawDateTime(item);
    }

    public void WriteBytes(byte[] item)
    {
        WriteRawUInt16(14);

        WriteRawBytes(item);
    }

    public void WriteUInt32Value(uint item)
    {
        // Same bytes as WriteUInt32 except for tag 15.
        WriteRawUInt16(15);

        WriteSize(item);
    }

    public void WriteBoolValue(bool value)
    {
        if (value)
        {
            WriteRawByte(255);
        }
        else
        {
            WriteRawByte(0);
        }
    }

    public void WriteRawByte(byte value)
    {
        request.WriteByte(value);
    }

    public void WriteRawUInt16(ushort value)
    {
        request.Write(BitConverter.GetBytes(value), 0, sizeof(ushort));
    }

    public void WriteRawInt32(int value)
    {
        request.Write(BitConverter.GetBytes(value), 0, sizeof(int));
    }

    public void WriteRawInt64(long value)
    {
        request.Write(BitConverter.GetBytes(value), 0, sizeof(long));
    }

    public void WriteRawUInt32(uint value)
    {
        request.Write(BitConverter.GetBytes(value), 0, sizeof(uint));
    }

    public void WriteDecimalText(decimal value)
    {
        WriteRawString(value.ToString(cultureInfo));
    }

    public void WriteRawString(string value)
    {
        // no value, treated as empty string
        if (string.IsNullOrEmpty(value))
        {
            // Null and "" both become a zero length, so the reader cannot tell them apart and
            // returns string.Empty for both.
            WriteRawUInt32(0);
        }
        else
        {
            var buffer = Encoding.Unicode.GetBytes(value);

            // The prefix counts UTF-16 bytes, which is twice the character count for most text.
            WriteRawUInt32((uint)buffer.Length);
            request.Write(buffer, 0, buffer.Length);
        }
    }

    public void WriteRawDate(System.DateTime value)
    {
        // Year goes into 2 bytes, then month and day into 1 byte each, giving 4 bytes per date.
        // This matches ReadDateValue.
        WriteRawUInt16((ushort)value.Year);
        WriteRawByte((byte)value.Month);
        WriteRawByte((byte)value.Day);
    }

    public void WriteRawTime(System.DateTime value)
    {
        WriteRawByte((byte)value.Hour);
        WriteRawByte((byte)value.Minute);
        WriteRawByte((byte)value.Second);
        // Hour, minute and second take 1 byte each and milliseconds take 2, so a time is 5 bytes
        // and a date-time is 9.
        WriteRawUInt16((ushort)value.Millisecond);
    }

    public void WriteRawDateTime(System.DateTime value)
    {
        WriteRawDate(value);
        WriteRawTime(value);
    }

    public void WriteRawBytes(byte[] value)
    {
        // A null array throws here. The constructor avoids this for tokens by substituting
        // zero-filled arrays.
        WriteRawUInt32((uint)value.Length);
        request.Write(value, 0, value.Length);
    }

    public void WriteSize(uint value)
    {
        WriteRawUInt32(value);
    }

    public void LoadPayload()
    {
        uint length = 0;
        uint code;

        try
        {
            // The total includes the 4-byte length prefix.
            length = (uint)request.Length;

            // insert final length
            request.Seek(0, SeekOrigin.Begin);
            // Seeking back is needed because the stream sits at its end. ToArray below still
            // returns the whole buffer, whatever the stream position is.
            request.Write(BitConverter.GetBytes(length), 0, sizeof(uint));

            var pointer = Marshal.AllocHGlobal((int)length);

            Marshal.Copy(request.ToArray(), 0, pointer, (int)length);
            // The engine returns a pointer to its reply. The first four bytes of that reply hold
            // its total length, including those four bytes.
            pointer = engine.CallAllocate(pointer);

            {
                var sizeField = new byte[sizeof(uint)];
                Marshal.Copy(pointer, sizeField, 0, sizeof(uint));

                var size = BitConverter.ToUInt32(sizeField, 0);
                reply = new byte[size];

                // The whole reply is copied, including its length field. The memory is released
                // only after this copy, because the bytes are read from engine memory.
                Marshal.Copy(pointer, reply, 0, (int)size);
                engine.CallRelease(pointer);
            }

            // Skips the reply's length field; the next 4 bytes are the status code, and 0 means
            // success.
            position = sizeof(uint);
            code = ReadUInt32Value();
        }
        catch
        {
            // In silent mode a failure returns without an error, and reply may be null or hold
            // an earlier reply.
            if (silent)
            {
                return;
            }

            throw;
        }

        if (silent || code == 0u)
        {
            return;
        }

        // For a non-zero code, an error message follows as a raw string and is thrown together
        // with the code.
        var message = ReadStringValue();

        throw new StoreException((ErrorCode)code, message);
    }
}
