using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ShellTests
{
	static void Click(Control control)
	{
		MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
		onClick.Invoke(control, new object[] { EventArgs.Empty });
	}

	static SelectionForm LicenceScreen(AppContext shell)
	{
		return shell.GetMainPanel().Controls.OfType<SelectionForm>().Single();
	}

	[Fact]
	public void StartShowsTheLicenceScreenWhoseButtonsReachTheShell()
	{
		AppContext shell = new AppContext(new[] { "sample.xml" });
		try
		{
			shell.Show();
			Application.DoEvents();
			SelectionForm screen = LicenceScreen(shell);
			Assert.True(screen.Visible);

			// Renew and change ask the licence again; it refuses, so a fresh licence screen replaces the old one.
			foreach (string button in new[] { "RenewLicenseButton", "ChangeLicenseButton" })
			{
				SelectionForm before = LicenceScreen(shell);
				Click(before.Controls[button]);
				Assert.True(before.IsDisposed);
				Assert.NotSame(before, LicenceScreen(shell));
			}

			// Contact support opens the notice modally; a timer inside its message loop closes it.
			NoticeDialog notice = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				notice = Application.OpenForms.OfType<NoticeDialog>().FirstOrDefault();
				if (notice != null)
				{
					timer.Stop();
					notice.DialogResult = DialogResult.No;
				}
			};
			timer.Start();
			Click(LicenceScreen(shell).Controls["ContactSupportButton"]);
			timer.Stop();
			Assert.NotNull(notice);
			Assert.True(notice.IsDisposed);
		}
		finally
		{
			shell.Close();
		}
	}

	[Fact]
	public void AModuleChosenFromTheDropDownAsksTheLicenceFirst()
	{
		AppContext shell = new AppContext(new[] { "sample.xml" });
		try
		{
			shell.Show();
			Application.DoEvents();
			SelectionForm before = LicenceScreen(shell);

			// Past the check, the grid report would edit its preferences in a modal OptionsForm: a timer closes it.
			OptionsForm editor = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				editor = Application.OpenForms.OfType<OptionsForm>().FirstOrDefault();
				if (editor != null)
					editor.DialogResult = DialogResult.Cancel;
			};
			timer.Start();
			((ToolStripDropDownButton)shell.SectionBar().Items["Modules"]).DropDownItems["GridReport"].PerformClick();
			Application.DoEvents();
			timer.Stop();

			Assert.Null(editor);
			Assert.True(before.IsDisposed);
			Assert.True(LicenceScreen(shell).Visible);
			Assert.Empty(shell.GetMainPanel().Controls.OfType<ReportGridForm>());
		}
		finally
		{
			shell.Close();
		}
	}

	class Module : IInputControl
	{
		public Control Panel;
		public bool Closed;
		public DialogSettings? Bound;

		public ActionCode Action { get { return ActionCode.None; } }

		public bool ShowIn(Control control)
		{
			Panel = control;
			return true;
		}

		public void Bind(DialogSettings settings)
		{
			Bound = settings;
		}

		public void Close()
		{
			Closed = true;
		}
	}

	[Fact]
	public void SwitchingModulesClosesTheCurrentOneAndSectionsGoToTheNext()
	{
		using (AppContext shell = new AppContext(new string[0]))
		{
			Module first = new Module();
			Module next = new Module();
			shell.OpenModule(first);
			shell.OpenModule(next);
			Assert.True(first.Closed);
			Assert.False(next.Closed);
			Assert.Same(shell.GetMainPanel(), next.Panel);

			((ToolStripButton)shell.SectionBar().Items[(int)DialogSettings.Doklady]).PerformClick();
			Assert.Equal(DialogSettings.Doklady, next.Bound);
			Assert.Null(first.Bound);
		}
	}

	[Fact]
	public void PreviewAndEmbeddedViewsOpenThroughTheActionHandlerAndShowTheirSection()
	{
		using (AppContext shell = new AppContext(new string[0]))
		{
			shell.GetActionHandler()(ActionCode.Preview, false);
			PreviewForm preview = shell.GetMainPanel().Controls.OfType<PreviewForm>().Single();
			((ToolStripButton)shell.SectionBar().Items[(int)DialogSettings.Cenik]).PerformClick();
			Assert.Equal("Cenik", preview.Controls[0].Text);

			shell.GetActionHandler()(ActionCode.Embedded, false);
			Assert.True(preview.IsDisposed);
			EmbeddedForm embedded = shell.GetMainPanel().Controls.OfType<EmbeddedForm>().Single();
			Assert.Equal("Embedded", embedded.Controls[0].Text);
			((ToolStripButton)shell.SectionBar().Items[(int)DialogSettings.Zasoby]).PerformClick();
			Assert.Equal("Zasoby", embedded.Controls[0].Text);
		}
	}

	[Fact]
	public void WaitWindowShowsTheStatusAndItsLinkCancels()
	{
		AppContext shell = new AppContext(new string[0]);
		try
		{
			shell.Show();
			shell.SetCancelled(false);
			shell.UpdateStatus("s1", true);
			MessageForm wait = shell.OwnedForms.OfType<MessageForm>().Single();
			Assert.True(wait.Visible);
			Assert.Equal("s1", wait.GetMessage());
			Assert.True(wait.GetLinkVisible());

			LinkLabel link = wait.Controls[0].Controls.OfType<LinkLabel>().Single();
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
			Assert.True(shell.IsCancelled());

			shell.EndWait();
			Assert.False(wait.Visible);
		}
		finally
		{
			shell.Close();
		}
	}

	[Theory]
	[InlineData((int)RecordCategory.Doklady, (int)ModuleKind.SkladoveDoklady, (int)CounterpartyRef.ReceiptSlip, "ReceiptSlips")]
	[InlineData((int)RecordCategory.Doklady, (int)ModuleKind.SkladoveDoklady, (int)CounterpartyRef.Receipt, "InvoicesIssued")]
	[InlineData((int)RecordCategory.Doklady, (int)ModuleKind.PrijateFaktury, (int)CounterpartyRef.None, "InvoicesReceived")]
	[InlineData((int)RecordCategory.Doklady, (int)ModuleKind.VystaveneObjednavky, (int)CounterpartyRef.None, "OrdersIssued")]
	[InlineData((int)RecordCategory.Zakazky, (int)ModuleKind.OstatniPohledavky, (int)CounterpartyRef.None, "Projects")]
	[InlineData((int)RecordCategory.Strediska, (int)ModuleKind.OstatniPohledavky, (int)CounterpartyRef.None, "Organizations")]
	[InlineData((int)RecordCategory.Cinnosti, (int)ModuleKind.OstatniPohledavky, (int)CounterpartyRef.None, "Activities")]
	[InlineData((int)RecordCategory.Obecne, (int)ModuleKind.OstatniPohledavky, (int)CounterpartyRef.None, "Model")]
	public void OpeningARecordShowsTheViewerOnTheKindItsCategoryAndDocumentMapTo(int categoryValue, int moduleValue, int slipValue, string kind)
	{
		RecordCategory category = (RecordCategory)categoryValue;
		ModuleKind module = (ModuleKind)moduleValue;
		CounterpartyRef slip = (CounterpartyRef)slipValue;
		string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
		File.WriteAllText(data, "<NewDataSet><Years><Year>2024</Year><Ext>24</Ext></Years><Connection><AgendaKey>1.0</AgendaKey></Connection></NewDataSet>");
		try
		{
			using (AppContext shell = new AppContext(new[] { data }))
			{
				new S3ObjectOpener(shell, category, module, "24", slip, 42, shell).OpenObject();
				Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Name == "lcs3view");
				Assert.Equal(kind + "\r\n42\r\n2024", viewer.Controls["record"].Text);
				viewer.Close();

				// Items and stock open no viewer.
				new S3ObjectOpener(shell, RecordCategory.Zasoby, module, "24", slip, 42, shell).OpenObject();
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Name == "lcs3view");
			}
		}
		finally
		{
			File.Delete(data);
		}
	}

	[Fact]
	public void XmlSettingsReadDefaultsThenWriteSaveAndReload()
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
		try
		{
			XmlSettings settings = new XmlSettings(path, "Root", true, true);
			Assert.Equal("d", settings.ReadValue("Sec", "Name", "d"));
			Assert.Equal(7, settings.ReadInt("Sec", "Count", 7));
			Assert.True(settings.ReadBool("Sec", "Flag", true));

			settings.WriteValue("Sec", "Name", "x", false);
			settings.WriteInt("Sec", "Count", 12, false);
			settings.WriteBool("Sec", "Flag", false, false);
			Assert.False(File.Exists(path));
			settings.Save();

			// Lower-case mode finds the values whatever the case of the names.
			XmlSettings reloaded = new XmlSettings(path, "Root", true, true);
			Assert.Equal("x", reloaded.ReadValue("SEC", "NAME", "d"));
			Assert.Equal(12, reloaded.ReadInt("sec", "count", 0));
			Assert.False(reloaded.ReadBool("Sec", "Flag", true));

			// String mode keeps the document in memory: Save hands the text back instead of writing a file.
			XmlSettings text = new XmlSettings(null, null, false, false);
			text.WriteInt("A", "B", 5, true);
			Assert.Equal(5, new XmlSettings(text.GetLastValue(), null, false, false).ReadInt("A", "B", 0));
		}
		finally
		{
			File.Delete(path);
		}
	}
}
