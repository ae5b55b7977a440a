using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MonS3API;

/// <summary>
/// Chooses the codes of one of OptionsForm's three filters (PickerKind): the codes offered are the values
/// of the filter's column in the documents that ReportGenerator reads, and the choice comes back
/// ';'-separated, as ReportGenerator.MatchesFilters splits it.
/// </summary>
internal sealed class PickerDialog : Form
{
	private readonly AppContext session;
	private readonly PickerKind kind;
	private readonly MonS3APIDataBase source;
	private string initialValue = string.Empty;
	private string selectedValue = string.Empty;
	private CheckedListBox codeList;

	public PickerDialog(AppContext session, PickerKind kind, MonS3APIDataBase source)
	{
		this.session = session;
		this.kind = kind;
		this.source = source;
		InitializeComponent();
	}

	public void InitialValue(string value)
	{
		initialValue = value;
	}

	public void Caption(string value)
	{
		Text = value;
	}

	public string SelectedValue()
	{
		return selectedValue;
	}

	/// <summary>
	/// Lists the codes, the initial ones checked (kept even when no document holds them), and on OK keeps
	/// the checked ones.
	/// </summary>
	public bool ShowPicker()
	{
		List<string> chosen = new List<string>(initialValue.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries));
		List<string> codes = new List<string>(chosen);
		session.Connection().BeginBatch();
		foreach (string code in ReadCodes())
		{
			if (!codes.Contains(code))
				codes.Add(code);
		}
		session.Connection().EndBatch();
		codes.Sort();
		foreach (string code in codes)
			codeList.Items.Add(code, chosen.Contains(code));

		if (ShowDialog() != DialogResult.OK)
			return false;
		List<string> checkedCodes = new List<string>();
		foreach (object item in codeList.CheckedItems)
			checkedCodes.Add(item.ToString());
		selectedValue = string.Join(";", checkedCodes.ToArray());
		return true;
	}

	/// <summary>
	/// The filter's column (the same token PreferencesModel keeps the choice under) in the issued and
	/// received invoices and the stock documents.
	/// </summary>
	private IEnumerable<string> ReadCodes()
	{
		string column = kind == PickerKind.Primary ? StringTable.to(-954658478) : kind == PickerKind.Secondary ? StringTable.to(-954658462) : StringTable.to(-954658436);
		foreach (string agenda in new string[] { StringTable.to(-954655430), StringTable.to(-954655739), StringTable.to(-954654833) })
		{
			MonS3APIDataSelectResult rows = DateHelper.SelectRows(source, agenda, null, null, null, 0, -1);
			if (rows == null)
				continue;
			do
			{
				string code = rows.GetColByName(column).AsString;
				if (!string.IsNullOrEmpty(code))
					yield return code;
			} while (rows.Next());
		}
	}

	private void InitializeComponent()
	{
		ToolStrip toolStrip = new ToolStrip();
		ToolStripButton okButton = new ToolStripButton(StringTable.Get(-954632196));
		ToolStripButton cancelButton = new ToolStripButton(StringTable.Get(-954632745));
		codeList = new CheckedListBox();
		okButton.Click += delegate { DialogResult = DialogResult.OK; };
		cancelButton.Click += delegate { DialogResult = DialogResult.Cancel; };
		toolStrip.Items.AddRange(new ToolStripItem[] { okButton, cancelButton });
		codeList.Dock = DockStyle.Fill;
		codeList.CheckOnClick = true;
		ClientSize = new Size(320, 360);
		Controls.Add(codeList);
		Controls.Add(toolStrip);
		FormBorderStyle = FormBorderStyle.SizableToolWindow;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
	}
}
