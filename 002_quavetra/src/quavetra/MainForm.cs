using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using lcpi.lib.dictionary3;
using lcpi.lib.dictionary3.printers;
using lcpi.lib.dictionary3.printers.old;
using lcpi.lib.dictionary3.sources.fdb;
using lcs3view.common;

namespace quavetra
{
	internal sealed partial class MainForm : Form
	{
		private void OnSyncClick(object sender, EventArgs e)
		{
			this.Synchronize();
		}

		/// <summary>
		/// Shared by the toolbar button and the link label, so both paths run the same checks.
		/// </summary>
		private void Synchronize()
		{
			// Only at NORMAL level are report options edited first; any other level shows the
			// messages window at once.
			if (this.GetActiveView().ccq().com() == MessageLevel.NORMAL)
			{
				ReportOptions options = new ReportOptions(this.GetActiveView().ccq());
				options.Caption("");
				// When the options dialog is declined, the messages window is left unshown.
				if (!options.EditOptions())
				{
					return;
				}
				this.GetActiveView().ccq().afv().Invoke(ActionCode.SHOW_MESSAGES_FORM_TOP, true);
				return;
			}
			else
			{
                this.GetActiveView().ccq().afv().Invoke(ActionCode.SHOW_MESSAGES_FORM_TOP, false);
			}
		}

		private void OnToggleClick(object sender, EventArgs e)
		{
			this.SetPanelExpanded(!this.IsPanelExpanded());
		}

		private void GetContext(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.ShowHelp();
		}

		private void ShowHelp()
		{
			Help.ShowHelp(this, this.GetActiveView().ccq().agh(), "");
		}

		private void OnSyncLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.Synchronize();
		}

		private void OnOpenClick(object sender, EventArgs e)
		{
			this.OpenFile();
		}

		private void OpenFile()
		{
			// Opening is refused unless data loaded successfully and the other guard returns
			// false.
			if (this.GetActiveView().dav().cyk() != LoadingStatus.SUCCESS || this.GetActiveView().ccq().coo().cpn())
			{
				this.GetActiveView().ccq().cpf("");
				return;
			}
			if (this.GetActiveView().daw())
			{
				this.GetActiveView().ccq().afw("");
				return;
			}
			// The wait cursor is restored at the end on every path through the editor.
			this.Cursor = Cursors.WaitCursor;
			this.currentJob = new AgendaTable(this.GetActiveView().ccq());
			if (this.currentJob.ShowEditor())
			{
				// The view is cleared before loading, and again on failure, so no stale rows
				// remain.
				this.ClearView();
				if (this.GetActiveView().ccq(this.currentJob, this.statusLabel2.Text))
				{
					// Marked dirty only after the table was applied.
					this.isDirty = true;
					this.RefreshView();
				}
				else
				{
					this.ClearView();
				}
			}
			this.Cursor = Cursors.Default;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private AgendaTable currentJob;

        private bool isDirty;

        private IContainer components;

        private ToolStripLabel statusLabel2;
	}
}
