/// <summary>
/// A TabControl that cancels user tab changes while AllowSelection is false, yet still lets code
/// switch tabs through SetSelectedIndex and SetSelectedTab. Those setters raise selectingByCode
/// around the assignment, and OnSelecting, hooked to Selecting in the constructor, lets such
/// changes through. While selection is blocked, WndProc also answers one window message itself.
/// </summary>
public sealed class SuppressibleTabControl : global::System.Windows.Forms.TabControl
{
	private bool selectingByCode = false;
	private bool allowSelection = true;

	public SuppressibleTabControl()
	{
		base.Selecting += new global::System.Windows.Forms.TabControlCancelEventHandler(OnSelecting);
	}

	public bool AllowSelection
	{
		get
		{
			return allowSelection;
		}
		set
		{
			allowSelection = value;
		}
	}

	public int GetSelectedIndex()
	{
		return SelectedIndex;
	}

	public void SetSelectedIndex(int @value)
	{
		// The flag is true only during the assignment, so the Selecting event it raises is not
		// cancelled.
		selectingByCode = true;
		SelectedIndex = @value;
		selectingByCode = false;
	}

	public global::System.Windows.Forms.TabPage GetSelectedTab()
	{
		return SelectedTab;
	}

	public void SetSelectedTab(global::System.Windows.Forms.TabPage value)
	{
		selectingByCode = true;
		SelectedTab = value;
		selectingByCode = false;
	}

	protected override bool ProcessCmdKey(ref global::System.Windows.Forms.Message msg, global::System.Windows.Forms.Keys keyData)
	{
		selectingByCode = false;

		return base.ProcessCmdKey(ref msg, keyData);
	}

	public void OnSelecting(object sender, global::System.Windows.Forms.TabControlCancelEventArgs e)
	{
		// Cancels only when all four conditions hold; design mode and actions other than Selecting
		// pass.
		if (!AllowSelection && !this.DesignMode && !selectingByCode && e.Action == global::System.Windows.Forms.TabControlAction.Selecting)
		{
			e.Cancel = true;
		}
	}

	protected override void WndProc(ref global::System.Windows.Forms.Message m)
	{
		if (!AllowSelection)
		{
			// While blocked, message 4904 outside design mode skips the base handler and returns
			// 1; all other messages go on as usual.
			if (m.Msg != 4904 || this.DesignMode)
				base.WndProc(ref m);
			else
				m.Result = new global::System.IntPtr(1);
		}
		else
		{
			base.WndProc(ref m);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this != null)
		{
			base.Selecting -= new global::System.Windows.Forms.TabControlCancelEventHandler(OnSelecting);
		}
		base.Dispose(disposing);
	}
}
