using System.Windows.Forms;

/// <summary>
/// The view that FormHost2 embeds: the host is attached first, the view is then prepared, and
/// each section command it is handed is shown.
/// </summary>
internal sealed class PreviewForm : Form
{
	private FormHost2 host;
	private readonly Label commandLabel = new Label();

	public PreviewForm()
	{
		commandLabel.Dock = DockStyle.Fill;
		commandLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		Controls.Add(commandLabel);
	}

	public void SetHost(FormHost2 value)
	{
		host = value;
	}

	public bool PrepareForShow()
	{
		commandLabel.Text = host.Action.ToString();
		return true;
	}

	public void HandleCommand(DialogSettings command)
	{
		commandLabel.Text = command.ToString();
	}
}
