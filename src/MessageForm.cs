/*
 * Borderless, centered wait window with one message label and a link. SetMessage replaces the text
 * and pumps pending window messages. Clicking the link sets the host context's cancel flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

internal sealed class MessageForm : Form
{
  private IContainer components;

  private Panel panelMain;

  private Label labelMessage;

  private LinkLabel linkWhatHappened;

  private AppContext hostContext;

  public MessageForm(AppContext context)
  {
    this.InitializeComponent();
    this.SetHostContext(context);
  }

  public AppContext GetHostContext()
  {
    return this.hostContext;
  }

  public void SetHostContext(AppContext value)
  {
    this.hostContext = value;
  }

  public string GetMessage()
  {
    return this.labelMessage.Text;
  }

  /// <summary>
  /// DoEvents processes pending messages, such as the label repaint and a click on the link, while
  /// the caller keeps working on the UI thread.
  /// </summary>
  public void SetMessage(string message)
  {
    this.labelMessage.Text = message;
    Application.DoEvents();
  }

  public bool GetLinkVisible()
  {
    return this.linkWhatHappened.Visible;
  }

  public void SetLinkVisible(bool visible)
  {
    this.linkWhatHappened.Visible = visible;
  }

  /// <summary>
  /// Clicking the link sets the host context's cancel flag, which stops the running load.
  /// </summary>
  private void OnWhatHappenedClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    this.GetHostContext().SetCancelled(true);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
    {
      this.components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageForm));
    this.panelMain = new Panel();
    this.linkWhatHappened = new LinkLabel();
    this.labelMessage = new Label();
    this.panelMain.SuspendLayout();
    base.SuspendLayout();
    this.panelMain.BorderStyle = BorderStyle.FixedSingle;
    this.panelMain.Controls.Add(this.linkWhatHappened);
    this.panelMain.Controls.Add(this.labelMessage);
    this.panelMain.Dock = DockStyle.Fill;
    this.panelMain.Location = new Point(0, 0);
    this.panelMain.Name = "bcgMain";
    this.panelMain.Size = new Size(379, 81);
    this.panelMain.TabIndex = 0;
    this.linkWhatHappened.AutoSize = true;
    this.linkWhatHappened.LinkBehavior = LinkBehavior.NeverUnderline;
    this.linkWhatHappened.Location = new Point(159, 54);
    this.linkWhatHappened.Name = "llbWhatAppened";
    this.linkWhatHappened.Size = new Size(55, 15);
    this.linkWhatHappened.TabIndex = 1;
    this.linkWhatHappened.TabStop = true;
    this.linkWhatHappened.Text = "Co se stalo?";
    this.linkWhatHappened.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnWhatHappenedClicked);
    this.labelMessage.Location = new Point(3, 32);
    this.labelMessage.Name = "lblProcent";
    this.labelMessage.Size = new Size(370, 17);
    this.labelMessage.TabIndex = 0;
    this.labelMessage.Text = "45 %";
    this.labelMessage.TextAlign = ContentAlignment.TopCenter;
    base.AutoScaleDimensions = new SizeF(7f, 15f);
    base.AutoScaleMode = AutoScaleMode.Font;
    this.BackColor = Color.White;
    base.ClientSize = new Size(379, 81);
    base.ControlBox = false;
    base.Controls.Add(this.panelMain);
    this.Font = new Font("Microsoft Sans Serif", 9f);
    base.FormBorderStyle = FormBorderStyle.None;
    base.Icon = (Icon)resources.GetObject("$this.Icon");
    base.Name = "frmWait";
    base.ShowIcon = false;
    base.ShowInTaskbar = false;
    base.StartPosition = FormStartPosition.CenterScreen;
    this.Text = "frmWait";
    this.panelMain.ResumeLayout(false);
    this.panelMain.PerformLayout();
    base.ResumeLayout(false);
  }
}
