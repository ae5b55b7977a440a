/*
 * Event handlers on a partial Windows Forms form route button and link clicks to a few actions,
 * each reaching its data through GetActiveView(). The sync button and link share one path that
 * either edits report options first or invokes a messages action directly, depending on the view's
 * message level. Opening a file checks session status, connection restriction and initialization
 * before building an AgendaTable and running an export under a wait cursor.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;

	internal sealed partial class MainForm : Form
	{
		private void OnSyncClick(object sender, EventArgs e)
		{
			this.Synchronize();
		}

		private void Synchronize()
		{
			// Only the NORMAL level shows the options editor; every other level passes false to
			// the same action.
			if (this.GetActiveView().View().Level() == MessageLevel.NORMAL)
			{
				ReportOptions options = new ReportOptions(this.GetActiveView().View());
				options.Caption("");
				// Cancelling the editor returns without invoking the action.
				if (!options.EditOptions())
				{
					return;
				}
				this.GetActiveView().View().GetActionHandler().Invoke(ActionCode.SHOW_MESSAGES_FORM_TOP, true);
				return;
			}
			else
			{
                this.GetActiveView().View().GetActionHandler().Invoke(ActionCode.SHOW_MESSAGES_FORM_TOP, false);
			}
		}

		private void OnToggleClick(object sender, EventArgs e)
		{
			this.SetPanelExpanded(!this.IsPanelExpanded());
		}

		private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.ShowHelp();
		}

		private void ShowHelp()
		{
			Help.ShowHelp(this, this.GetActiveView().View().HelpFile(), "");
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
			if (this.GetActiveView().Session().Status() != LoadingStatus.SUCCESS || this.GetActiveView().View().Connection().IsRestricted())
			{
				this.GetActiveView().View().ShowInfo("");
				return;
			}
			if (this.GetActiveView().Initialized())
			{
				this.GetActiveView().View().ShowError("");
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			this.currentJob = new AgendaTable(this.GetActiveView().View());
			if (this.currentJob.ShowEditor())
			{
				this.ClearView();
				// On a failed export the view is cleared again and isDirty keeps its previous
				// value.
				if (this.GetActiveView().RunExport(this.currentJob, this.statusLabel2.Text))
				{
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
            // The components container is disposed only on an explicit dispose and only when it
            // exists.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
	}

