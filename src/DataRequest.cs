using System;
using System.Globalization;
using System.IO;

/// <summary>
/// The program's settings store: one section of the settings file in the configuration folder that the
/// shell names. Reads come back boxed as the kind asks (int, bool, string), a missing key gives the default
/// converted to the kind; writes are kept until Close, which saves them.
/// </summary>
sealed class DataRequest
{
    public const string FileName = "settings.xml";

    private readonly XmlSettings _Settings;
    private readonly string _Section;
    private bool _Changed;

    public DataRequest(AppContext context, string section)
    {
        _Section = section;
        _Settings = new XmlSettings(Path.Combine(context.ConfigDirectory(), FileName), null, false, true);
    }

    public object GetValue(string key, ValueKind kind, object defaultValue)
    {
        string text = _Settings.ReadValue(_Section, key, null);
        if (text == null)
            return ToKind(defaultValue, kind);
        switch (kind)
        {
            case ValueKind.Integer:
                return int.Parse(text, CultureInfo.InvariantCulture);
            case ValueKind.Boolean:
                return bool.Parse(text);
            default:
                return text;
        }
    }

    public void SetValue(string key, ValueKind kind, object value)
    {
        _Settings.WriteValue(_Section, key, Convert.ToString(ToKind(value, kind), CultureInfo.InvariantCulture), false);
        _Changed = true;
    }

    /// <summary>Saves what was set since the request was opened.</summary>
    public void Close()
    {
        if (_Changed)
            _Settings.Save();
        _Changed = false;
    }

    private static object ToKind(object value, ValueKind kind)
    {
        switch (kind)
        {
            case ValueKind.Integer:
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            case ValueKind.Boolean:
                return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
            default:
                return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
