/*
 * A text box with a button docked to its right. Clicking the button invokes every handler in a
 * private delegate list. Handlers are added and removed with compare-exchange loops, and the
 * constructor adds a no-op handler so the list holds at least one entry when the button is
 * clicked. Each property is a pair of same-named methods, a getter and a setter, and each setter
 * copies its value onto the inner text box, button or tooltip.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System;

public sealed class TextPickerBox : UserControl
{
    /// <summary>
    /// Starts out holding `IgnoreEvent`, so `PickButton_Click` can invoke it without a null check.
    /// </summary>
    private EventHandler buttonClicked;

    private bool readOnly;

    private string toolTipText;
    private IContainer components;
    internal TextBox valueBox;
    internal Button pickButton;
    private ToolTip toolTip;

    private bool buttonEnabled = true;
    /// <summary>
    /// 32767, which is also the default limit of a `TextBox`. This field reaches `valueBox` only
    /// once the setter is called.
    /// </summary>
    private int maxInputLength = short.MaxValue;

    public TextPickerBox()
    {
        InitializeComponent();
        AddButtonClicked(new System.EventHandler(IgnoreEvent));
    }

    /// <summary>
    /// Reads the list, combines the new handler in, and stores the result only if the field still
    /// holds the list that was read. If another thread changed the field in between,
    /// `CompareExchange` returns the newer list, which becomes `previous` on the next pass, and the
    /// combine is retried.
    /// </summary>
    public void AddButtonClicked(EventHandler handler)
    {
        EventHandler current = buttonClicked;
        EventHandler previous;
        do
        {
            previous = current;
            EventHandler combined = (EventHandler)System.Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref buttonClicked, combined, previous);
        }
        while ((object)current != (object)previous);
    }

    /// <summary>
    /// Same retry loop as `AddButtonClicked`. `Delegate.Remove` drops the last matching entry, and
    /// removing a handler that is absent leaves the list unchanged.
    /// </summary>
    public void RemoveButtonClicked(EventHandler handler)
    {
        EventHandler current = buttonClicked;
        EventHandler previous;
        do
        {
            previous = current;
            EventHandler remaining = (EventHandler)System.Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref buttonClicked, remaining, previous);
        }
        while ((object)current != (object)previous);
    }

    public void IgnoreEvent(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Moves focus back to the text box after a click on the button.
    /// </summary>
    private void PickButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        valueBox.Select();
    }

    /// <summary>
    /// Handlers receive null event args and must not read `e`.
    /// </summary>
    private void PickButton_Click(object sender, System.EventArgs e)
    {
        EventHandler handler = buttonClicked;
        handler(this, null);
    }

    public string Value()
    {
        return valueBox.Text;
    }

    public void Value(string value)
    {
        valueBox.Text = value;
    }

    public bool IsReadOnly()
    {
        return readOnly;
    }

    /// <summary>
    /// Affects only the text box; the button stays clickable unless `ButtonEnabled(false)` is also
    /// called.
    /// </summary>
    public void IsReadOnly(bool value)
    {
        readOnly = value;
        valueBox.ReadOnly = readOnly;
    }

    public bool ButtonEnabled()
    {
        return buttonEnabled;
    }

    public void ButtonEnabled(bool value)
    {
        buttonEnabled = value;
        pickButton.Enabled = buttonEnabled;
    }

    public int MaxInputLength()
    {
        return maxInputLength;
    }

    public void MaxInputLength(int value)
    {
        maxInputLength = value;
        valueBox.MaxLength = maxInputLength;
    }

    public Image ButtonImage()
    {
        return pickButton.Image;
    }

    public void ButtonImage(Image value)
    {
        pickButton.Image = value;
    }

    public void ButtonText(string value)
    {
        pickButton.Text = value;
    }

    public override string ToString()
    {
        return Value();
    }

    public string ToolTipText()
    {
        return toolTipText;
    }

    /// <summary>
    /// The tooltip is attached to the button only, not to the text box.
    /// </summary>
    public void ToolTipText(string value)
    {
        toolTipText = value;
        toolTip.SetToolTip(pickButton, ToolTipText());
    }

    /// <summary>
    /// Takes out the no-op handler added by the constructor and unhooks both button events before
    /// the base class disposes the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (buttonClicked != null)
            {
                RemoveButtonClicked(new System.EventHandler(IgnoreEvent));
            }
            if (pickButton != null)
            {
                pickButton.Click -= new System.EventHandler(PickButton_Click);
            }
            if (pickButton != null)
            {
                pickButton.MouseUp -= new System.Windows.Forms.MouseEventHandler(PickButton_MouseUp);
            }
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The tooltip is created with `components` as its container, so `Dispose` releases it along
    /// with the container. `MaximumSize` caps the height at 23 pixels, one text-box row.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextPickerBox));
        valueBox = new System.Windows.Forms.TextBox();
        pickButton = new System.Windows.Forms.Button();
        toolTip = new System.Windows.Forms.ToolTip(components);
        SuspendLayout();
        valueBox.Dock = System.Windows.Forms.DockStyle.Fill;
        valueBox.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
        valueBox.Location = new System.Drawing.Point(0, 0);
        valueBox.Name = StringTable.to(-954642069);
        valueBox.Size = new System.Drawing.Size(235, 23);
        valueBox.TabIndex = 1;
        pickButton.Dock = System.Windows.Forms.DockStyle.Right;
        pickButton.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
        pickButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.to(-954642076));
        pickButton.Location = new System.Drawing.Point(235, 0);
        pickButton.Name = StringTable.to(-954642034);
        pickButton.Size = new System.Drawing.Size(22, 23);
        pickButton.TabIndex = 2;
        pickButton.TabStop = false;
        pickButton.UseVisualStyleBackColor = true;
        pickButton.Click += new System.EventHandler(PickButton_Click);
        pickButton.MouseUp += new System.Windows.Forms.MouseEventHandler(PickButton_MouseUp);
        toolTip.ShowAlways = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(valueBox);
        this.Controls.Add(pickButton);
        this.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
        this.MaximumSize = new System.Drawing.Size(2333, 23);
        this.Name = StringTable.to(-954642018);
        this.Size = new System.Drawing.Size(257, 23);
        ResumeLayout(false);
        PerformLayout();
    }
}
