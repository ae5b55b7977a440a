/*
 * A modal dialog that edits the display text held by an AppState controller. Load copies
 * Controller().DisplayText() into the text box. OK writes the text back only if it isn't blank,
 * and Cancel just sets the result. Because KeyPreview is on, Enter and Escape are routed to the
 * same toolbar buttons, so the keyboard takes the same validation path as a mouse click.
 * Controller must be set before the form loads, because Load reads from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class InputDialog : Form
{
    private IContainer components;

    private ToolStrip toolStrip;

    private ToolStripButton okButton;

    private ToolStripButton cancelButton;

    private Panel mainPanel;

    private Label detailsLabel;

    private Label textLabel;

    private TextBox textBox;

    private AppState controller;

    public InputDialog()
      : base()
    {
        InitializeComponent();
    }

    public AppState Controller()
    {
        return controller;
    }

    public void Controller(AppState value)
    {
        controller = value;
    }

    private void InputDialog_Load(object sender, EventArgs e)
    {
        ShowCurrentText();
    }

    private void ShowCurrentText()
    {
        textBox.Text = Controller().DisplayText();
    }

    /// <summary>
    /// Trimming only decides whether the text is blank, and the value stored is untrimmed. For
    /// example, "   " is rejected with an info message and false, while " abc " is stored with its
    /// spaces.
    /// </summary>
    private bool ApplyText()
    {
        bool result = false;
        if (string.IsNullOrEmpty(textBox.Text.Trim()))
        {
            Controller().Context().ShowInfo(@"Saat-ı Hicrî için bir ekran yazısı belirlemelisiniz.");
            return result;
        }

        Controller().DisplayText(textBox.Text);
        result = true;
        return result;
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        Cancel();
    }

    private void Cancel()
    {
        DialogResult = DialogResult.Cancel;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        Confirm();
    }

    private void Confirm()
    {
        // Assigning DialogResult closes a modal form, so when ApplyText fails nothing is assigned
        // and the dialog stays open for correction.
        if (ApplyText())
        {
            DialogResult = DialogResult.OK;
        }
    }

    private void InputDialog_KeyDown(object sender, KeyEventArgs e)
    {
        // The two checks are independent, and PerformClick raises each button's Click handler, so
        // Enter goes through Confirm's validation.
        if (e.KeyValue == (int)Keys.Enter)
        {
            okButton.PerformClick();
        }

        if (e.KeyValue == (int)Keys.Escape)
        {
            cancelButton.PerformClick();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the toolbar and the panel. The button images, the icon and the details text come from
    /// the form's resources, and the Load and KeyDown handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(InputDialog));
        toolStrip = new ToolStrip();
        okButton = new ToolStripButton();
        cancelButton = new ToolStripButton();
        mainPanel = new Panel();
        textLabel = new Label();
        textBox = new TextBox();
        detailsLabel = new Label();
        toolStrip.SuspendLayout();
        mainPanel.SuspendLayout();
        SuspendLayout();
        toolStrip.Items.AddRange(new ToolStripItem[2]
        {
          okButton,
          cancelButton
        });
        toolStrip.Location = new System.Drawing.Point(0, 0);
        toolStrip.Name = @"ToolStrip1";
        toolStrip.Size = new Size(408, 25);
        toolStrip.TabIndex = 2;
        toolStrip.Text = @"ToolStrip1";
        okButton.AutoToolTip = false;
        okButton.Image = (Image)componentResourceManager.GetObject(@"Tamam.ico");
        okButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        okButton.Name = "ToolStripButtonOk";
        okButton.Size = new System.Drawing.Size(86, 22);
        okButton.Text = @"       Tamam      ";
        okButton.Click += OkButton_Click;
        cancelButton.AutoToolTip = false;
        cancelButton.Image = (Image)componentResourceManager.GetObject(@"Vazgecs.ico");
        cancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        cancelButton.Name = "ToolStripButtonCancel";
        cancelButton.Size = new System.Drawing.Size(62, 22);
        cancelButton.Text = @"     Vazgeç    ";
        cancelButton.Click += CancelButton_Click;
        mainPanel.Controls.Add(textLabel);
        mainPanel.Controls.Add(textBox);
        mainPanel.Controls.Add(detailsLabel);
        mainPanel.Dock = DockStyle.Fill;
        mainPanel.Location = new System.Drawing.Point(0, 25);
        mainPanel.Name = "PanelMain";
        mainPanel.Size = new Size(408, 169);
        mainPanel.TabIndex = 3;
        textLabel.AutoSize = true;
        textLabel.Location = new System.Drawing.Point(14, 102);
        textLabel.Name = "LabelHqText";
        textLabel.Size = new System.Drawing.Size(95, 15);
        textLabel.TabIndex = 5;
        textLabel.Text = "Ekran Yazısı (**)";
        textBox.Location = new System.Drawing.Point(17, 123);
        textBox.Name = "TextBoxHqText";
        textBox.Size = new System.Drawing.Size(376, 23);
        textBox.TabIndex = 4;
        detailsLabel.Location = new System.Drawing.Point(14, 14);
        detailsLabel.Name = "LabelDetails";
        detailsLabel.Size = new System.Drawing.Size(380, 82);
        detailsLabel.TabIndex = 0;
        detailsLabel.Text = componentResourceManager.GetString("LabelDetails.Text");
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(408, 194);
        Controls.Add(mainPanel);
        Controls.Add(toolStrip);
        Font = new System.Drawing.Font("Segoe UI", 9f);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)componentResourceManager.GetObject("Talvifen.ico");
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "NowPlayingPropertiesForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Saatı Düzenle";
        Load += InputDialog_Load;
        KeyDown += InputDialog_KeyDown;
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
