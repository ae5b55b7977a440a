/*
 * Keeps key/value pairs as "key:value" strings in an ArrayList in insertion order. ToText writes
 * one entry per line, and LoadText rebuilds the list by splitting on Environment.NewLine.
 */
using System;
using System.Collections;

internal sealed class KeyValueList
{
    private ArrayList entries;

    public KeyValueList()
      : base()
    {
        entries = new ArrayList();
    }

    public void Clear()
    {
        entries.Clear();
    }

    /// <summary>
    /// Returns an empty string for a missing key; otherwise it removes the "key:" prefix. For
    /// example, key "color" on entry "color:red" gives "red", and on "color:a:b" it gives "a:b".
    /// </summary>
    public string GetValue(string key)
    {
        string text = string.Empty;
        int index = IndexOfKey(key);
        if (index != -1)
        {
            text = entries[index].ToString();
            text = text.Substring(key.Length + 1);
        }

        return text;
    }

    public void SetValue(string key, string text)
    {
        int index = IndexOfKey(key);
        if (index == -1)
        {
            entries.Add(key + @":" + text);
        }
        else
        {
            entries[index] = key + @":" + text;
        }
    }

    /// <summary>
    /// Only the first entry starting with key plus ':' matches, so if LoadText brings in duplicate
    /// keys, GetValue and SetValue see only the first.
    /// </summary>
    public int IndexOfKey(string key)
    {
        int result = -1;
        int position = 0;
        foreach (string entry in entries)
        {
            if (entry.Length > key.Length && entry.StartsWith(key + @":"))
            {
                result = position;
                break;
            }

            position++;
        }

        return result;
    }

    /// <summary>
    /// Each entry, including the last, ends with a newline, and an empty list gives an empty
    /// string.
    /// </summary>
    public string ToText()
    {
        string result = string.Empty;
        foreach (string entry in entries)
        {
            result = result + entry + Environment.NewLine;
        }

        return result;
    }

    /// <summary>
    /// Empty lines are dropped, and lines without a colon are kept but never matched by IndexOfKey.
    /// </summary>
    public void LoadText(string text)
    {
        Clear();
        foreach (string line in text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
        {
            entries.Add(line);
        }
    }
}
