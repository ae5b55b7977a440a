using System;
using System.Xml;
using System.IO;

internal sealed class XmlSettings
{
	string _Path;
	bool _ToFile;
	bool _Loaded;
	XmlDocument _XmlDocFile;
	XmlElement _XmlElementRoot;
	XmlNode _XmlNodeElementNode;
	XmlNode _XmlNodeValueNode;
	string _IniRoot;
	bool _LowerCase;
	string _LastValue;

	public XmlSettings(string Path, string IniRoot, bool LowerCase, bool ToFile)
	{
		// A null or empty root name falls back to "quavetra". That name is applied only when a new
		// document is built.
		if (string.IsNullOrEmpty(IniRoot))
			_IniRoot = "quavetra";
		else
			_IniRoot = IniRoot;
		this._LowerCase = LowerCase;
		if (_LowerCase)
		{
			_IniRoot = _IniRoot.ToLower();
		}
		this._LastValue = string.Empty;
		this._Path = Path;
		this._ToFile = ToFile;
		_Init();
	}

	public string GetLastValue()
	{
		return this._LastValue;
	}

	void SetLastValue(string value)
	{
		this._LastValue = value;
	}

	public string ReadValue(string NodeName, string ValueName, string DefaultRetVal)
	{
		string RetVal = DefaultRetVal;
		// Nothing was loaded from the file or string, so every read returns the caller's default
		// without touching the document.
		if (!this._Loaded)
		{
			return RetVal;
		}
		// Lower-casing the names here must match WriteValue and the root name chosen in the
		// constructor, or values written in one case are never found in the other.
		if (this._LowerCase)
		{
			NodeName = NodeName.ToLower();
			ValueName = ValueName.ToLower();
		}
		this._XmlNodeElementNode = _XmlElementRoot.SelectSingleNode(NodeName);
		if (this._XmlNodeElementNode == null)
		{
			return RetVal;
		}
		this._XmlNodeValueNode = _XmlNodeElementNode.SelectSingleNode(ValueName);
		if (this._XmlNodeValueNode == null)
		{
			return RetVal;
		}
		RetVal = _XmlNodeValueNode.InnerText;
		return RetVal;
	}

	public bool ReadBool(string NodeName, string ValueName, bool DefaultRetVal)
	{
		bool RetVal = DefaultRetVal;
		string ret = this.ReadValue(NodeName, ValueName, string.Empty);
		// An empty or missing value falls back to the default. Any other text must parse as a
		// boolean, or Convert.ToBoolean throws.
		if (ret != string.Empty)
		{
			RetVal = Convert.ToBoolean(ret);
		}
		return RetVal;
	}

	public int ReadInt(string NodeName, string ValueName, int DefaultRetVal)
	{
		int RetVal = DefaultRetVal;
		string ret = this.ReadValue(NodeName, ValueName, string.Empty);
		// An empty or missing value falls back to the default. Other text must parse as an Int32,
		// so "12" gives 12 while "1.5" or a value above Int32.MaxValue throws.
		if (ret != string.Empty)
		{
			RetVal = Convert.ToInt32(ret);
		}
		return RetVal;
	}

	public void WriteValue(string NodeName, string ValueName, string NewValue, bool SaveNow)
	{
		// With no loaded document, the first write starts a fresh one with a declaration and the
		// configured root. Anything in an unreadable file is then replaced on the next save to
		// file.
		if (!this._Loaded)
		{
			_InitXml();
		}
		if (this._LowerCase)
		{
			NodeName = NodeName.ToLower();
			ValueName = ValueName.ToLower();
		}
		this._XmlNodeElementNode = _XmlElementRoot.SelectSingleNode(NodeName);
		// A missing section or value element is created, so a write always leaves exactly one
		// addressable node for the pair.
		if (_XmlNodeElementNode == null)
		{
			var sectionNode = _XmlDocFile.CreateNode(XmlNodeType.Element, NodeName, string.Empty);
			_XmlElementRoot.AppendChild(sectionNode);
			this._XmlNodeElementNode = sectionNode;
		}
		this._XmlNodeValueNode = _XmlNodeElementNode.SelectSingleNode(ValueName);
		if (_XmlNodeValueNode == null)
		{
			var valueNode = _XmlDocFile.CreateNode(XmlNodeType.Element, ValueName, string.Empty);
			_XmlNodeElementNode.AppendChild(valueNode);
			this._XmlNodeValueNode = valueNode;
		}
		_XmlNodeValueNode.InnerText = NewValue;
		if (SaveNow)
		{
			this.Save();
		}
	}

	public void WriteBool(string NodeName, string ValueName, bool NewValue, bool SaveNow)
	{
		WriteValue(NodeName, ValueName, Convert.ToString(NewValue), SaveNow);
	}

	public void WriteInt(string NodeName, string ValueName, int NewValue, bool SaveNow)
	{
		WriteValue(NodeName, ValueName, Convert.ToString(NewValue), SaveNow);
	}

	public void Save()
	{
		if (!this._Loaded)
		{
			_InitXml();
		}
		// In string mode nothing goes to disk. The serialized XML is only available afterwards
		// through GetLastValue.
		if (this._ToFile)
		{
			_XmlDocFile.Save(_Path);
		}
		else
		{
			StringWriter writer = new StringWriter();
			_XmlDocFile.Save(writer);
			SetLastValue(writer.ToString());
		}
	}

	public void Release()
	{
		_XmlDocFile = null;
	}

	/// <summary>
	/// In string mode _Path holds the XML text itself rather than a file path.
	/// </summary>
	void _Init()
	{
		StringReader strReader;
		this._Loaded = false;
		if (this._ToFile)
		{
			if (File.Exists(_Path) == false)
			{
				return;
			}
		}
		else
		{
			if (string.IsNullOrEmpty(_Path))
			{
				return;
			}
		}
		this._XmlDocFile = new XmlDocument();
		// Setting the resolver to null stops Load from fetching external DTDs or entities named in
		// the settings text.
		this._XmlDocFile.XmlResolver = null;
		try
		{
			if (this._ToFile)
			{
				_XmlDocFile.Load(_Path);
			}
			else
			{
				strReader = new StringReader(_Path);
				_XmlDocFile.Load(strReader);
			}
		}
		catch
		{
			return;
		}
		this._XmlElementRoot = _XmlDocFile.DocumentElement;
		this._Loaded = true;
	}

	void _InitXml()
	{
		_XmlDocFile = new XmlDocument();
		XmlNode XNode = _XmlDocFile.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);
		_XmlDocFile.AppendChild(XNode);
		XmlElement XElem = _XmlDocFile.CreateElement(string.Empty, _IniRoot, string.Empty);
		_XmlDocFile.AppendChild(XElem);
		this._XmlElementRoot = XElem;
		this._Loaded = true;
	}
}
