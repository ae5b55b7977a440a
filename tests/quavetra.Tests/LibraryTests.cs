using System;
using System.IO;
using Xunit;

public class LibraryTests
{
	[Fact]
	public void BinaryRecordRoundTripsItsFieldsThroughTheEngine()
	{
		var record = new BinaryRecord(new QueryEngine(), null, null, "ab", false);
		var when = new DateTime(2024, 2, 29, 13, 45, 7, 250);
		record.WriteInt32(-7);
		record.WriteDecimal(1234.5678m);
		record.WriteString("žluťoučký");
		record.WriteString(null);
		record.WriteBool(true);
		record.WriteDateTime(when);
		record.WriteDate(new DateTime(1800, 1, 1));
		record.LoadPayload();

		// The reply echoes the request body: two tagged tokens and the integrity string come first.
		Assert.Equal(new byte[16], record.ReadBytes());
		Assert.Equal(new byte[16], record.ReadBytes());
		Assert.Equal("ab", record.ReadString());
		Assert.Equal(-7, record.ReadInt32());
		Assert.Equal(1234.5678m, record.ReadDecimal());
		Assert.Equal("žluťoučký", record.ReadString());
		Assert.Equal(string.Empty, record.ReadString());
		Assert.True(record.ReadBool());
		Assert.Equal(when, record.ReadDateTime());
		Assert.Equal(default(DateTime), record.ReadDate());
	}

	[Fact]
	public void BinaryRecordRaisesTheEngineErrorUnlessSilent()
	{
		var error = Assert.Throws<StoreException>(() => new BinaryRecord(new QueryEngine(42, "locked"), null, null, "ab", false).LoadPayload());
		Assert.Equal("locked", error.Message);
		Assert.Equal((ErrorCode)42, error.GetCode());

		new BinaryRecord(new QueryEngine(42, "locked"), null, null, "ab", true).LoadPayload();
	}

	[Fact]
	public void CsvParserSplitsQuotedFieldsAndRejectsMalformedLines()
	{
		Assert.Equal(new object[] { "a", "b;c", "say \"hi\"", "" }, CsvParser.SplitLine("  a;\"b;c\";\"say \"\"hi\"\"\";").ToArray());
		Assert.Equal(new object[] { "" }, CsvParser.SplitLine("").ToArray());
		Assert.Empty(CsvParser.SplitLine(null));
		Assert.Empty(CsvParser.SplitLine("a\"b;c"));
		Assert.Empty(CsvParser.SplitLine("\"open;c"));
		Assert.Empty(CsvParser.SplitLine("\"a\"x;c"));
	}

	[Fact]
	public void StringCipherRoundTripsAndRejectsGarbage()
	{
		var secret = StringCipher.Encrypt("heslo 123");
		Assert.NotEqual("heslo 123", secret);
		Assert.Equal("heslo 123", StringCipher.Decrypt(secret));
		Assert.Equal(string.Empty, StringCipher.Decrypt("not base64!"));
		Assert.Equal("6566", StringCipher.ConcatCharCodes("AB"));
	}

	[Fact]
	public void SecureSettingsStoreSavesEncryptedAndLoadsBack()
	{
		var file = Path.GetTempFileName();
		try
		{
			var store = new SecureSettingsStore();
			store.FilePath(file);
			store.SetValue("user", "first");
			store.SetValue("user", "second");
			Assert.True(store.Save());
			Assert.DoesNotContain("second", File.ReadAllText(file));

			var loaded = new SecureSettingsStore();
			loaded.FilePath(file);
			Assert.True(loaded.Load());
			Assert.True(loaded.TryGetValue("user", out var value));
			Assert.Equal("second", value);
			Assert.False(loaded.TryGetValue("other", out _));

			File.WriteAllText(file, "garbage");
			var broken = new SecureSettingsStore();
			broken.FilePath(file);
			Assert.False(broken.Load());
			Assert.False(string.IsNullOrEmpty(broken.LastError()));
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void KeyValueListReplacesByExactKeyAndRoundTripsText()
	{
		var list = new KeyValueList();
		list.SetValue("abc", "1");
		list.SetValue("ab", "x:y");
		list.SetValue("ab", "z:w");
		Assert.Equal("z:w", list.GetValue("ab"));
		Assert.Equal("1", list.GetValue("abc"));
		Assert.Equal(string.Empty, list.GetValue("a"));

		var copy = new KeyValueList();
		copy.LoadText(list.ToText());
		Assert.Equal(1, copy.IndexOfKey("ab"));
		Assert.Equal("z:w", copy.GetValue("ab"));
	}

	[Fact]
	public void AppInfo2TakesTheConfigFolderFromTheUpdateFile()
	{
		var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		try
		{
			var info = new AppInfo2(dir);
			info.LoadVersionInfo();
			Assert.Equal(info.BasePath() + StringTable.to(-954646523) + Path.DirectorySeparatorChar, info.ConfigDirectory());

			File.WriteAllText(info.BasePath() + StringTable.to(-954646511),
				"[other]\n" + StringTable.to(-954646479) + "=/wrong\n[" + StringTable.to(-954646495) + "]\n " + StringTable.to(-954646479) + " = /srv/conf \n");
			info.LoadVersionInfo();
			Assert.Equal("/srv/conf" + Path.DirectorySeparatorChar, info.ConfigDirectory());
		}
		finally
		{
			Directory.Delete(dir, true);
		}
	}
}
