/*
 * A clickable on/off switch made of two overlapping images and a text label: one image shows at a
 * time, and the label shows the on or off text for the current state. A click on the control or
 * any child flips the state, which refreshes the display at once, and then invokes the stored
 * toggle handlers with null event args. Pointer enter and leave on any part switch the label
 * between the hover and normal colours. Handlers are added and removed through methods that update
 * one delegate field with compare-and-swap loops.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed class ToggleLink : UserControl
{
    /// <summary>
    /// The constructor adds HandleToggle, so the list starts with one entry and the click handlers
    /// invoke it without a null check.
    /// </summary>
    private EventHandler _toggled;
    private IContainer components;
    private PictureBox btnPos;
    private Label lblTxt;
    private PictureBox btnNgtv;
    /// <summary>
    /// Starts on, so the first refresh shows the positive image and the on text.
    /// </summary>
    private bool _isOn = true;
    private string _onText = StringTable.to(-954642417);
    private string _offText = StringTable.to(-954642388);
    private Color _hoverColor = Color.Blue;
    private Color _normalColor = Color.Black;

    public ToggleLink()
    {
        // The child controls must exist before sub_Refresh sets their visibility and text.
        sub_IntializeComponents();
        sub_Refresh();
        AddToggled(new EventHandler(HandleToggle));
    }

    /// <summary>
    /// Combines the handler with the value just read and publishes the result only if the field
    /// still holds that value; otherwise it retries with the newer value, so a concurrent add or
    /// remove is not lost. Adding one handler twice lists it twice.
    /// </summary>
    public void AddToggled(EventHandler handler)
    {
        EventHandler current = _toggled;
        EventHandler previous;
        do
        {
            previous = current;
            EventHandler combined = (EventHandler) Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref _toggled, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    /// <summary>
    /// Delegate.Remove drops the last occurrence of the handler; a handler that is not in the list
    /// leaves the list unchanged.
    /// </summary>
    public void RemoveToggled(EventHandler handler)
    {
        EventHandler current = _toggled;
        EventHandler previous;
        do
        {
            previous = current;
            EventHandler remaining = (EventHandler) Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref _toggled, remaining, previous);
        }
        while (!ReferenceEquals(current, previous));
    }

    public bool IsOn()
    {
        return _isOn;
    }

    /// <summary>
    /// Each setter refreshes, so the images and label follow the state without a separate call.
    /// </summary>
    public void IsOn(bool boolData)
    {
        _isOn = boolData;
        sub_Refresh();
    }

    public string OnText()
    {
        return _onText;
    }

    public void OnText(string stringData)
    {
        _onText = stringData;
        sub_Refresh();
    }

    public string OffText()
    {
        return _offText;
    }

    public void OffText(string stringData)
    {
        _offText = stringData;
        sub_Refresh();
    }

    /// <summary>
    /// Does nothing; the constructor subscribes it so the handler list is not empty.
    /// </summary>
    public void HandleToggle(object sender, EventArgs e) { }

    private void sub_Refresh()
    {
        btnPos.Visible = IsOn();
        btnNgtv.Visible = !IsOn();
        lblTxt.Text = IsOn() ? OnText() : OffText();

        // DoEvents paints the change at once, but it also runs any other queued messages inside
        // this call.
        Application.DoEvents();
    }

    /// <summary>
    /// The state flips before the handlers run, so they read the new value through IsOn.
    /// </summary>
    private void on_CtrlClick(object sender, EventArgs e)
    {
        IsOn(!IsOn());
        _toggled.Invoke(this, null);
    }

    /// <summary>
    /// The label, both images and the control each wire their own click and hover handlers, because
    /// events on a child control are not raised on its parent.
    /// </summary>
    private void on_LblClick(object sender, EventArgs e)
    {
        IsOn(!IsOn());
        _toggled.Invoke(this, null);
    }

    private void on_BtnPosClick(object sender, EventArgs e)
    {
        IsOn(!IsOn());
        _toggled.Invoke(this, null);
    }

    private void on_BtnNgtvClick(object sender, EventArgs e)
    {
        IsOn(!IsOn());
        _toggled.Invoke(this, null);
    }

    private void on_MouseEnter(object sender, EventArgs e)
    {
        this.lblTxt.ForeColor = this._hoverColor;
    }

    private void on_MouseLeave(object sender, EventArgs e)
    {
        this.lblTxt.ForeColor = this._normalColor;
    }

    private void on_LblMouseEnter(object sender, EventArgs e)
    {
        this.lblTxt.ForeColor = this._hoverColor;
    }

    private void on_LblMouseLeave(object sender, EventArgs e)
    {
        this.lblTxt.ForeColor = this._normalColor;
    }

    private void on_BtnPosMouseEnter(object sender, EventArgs e)
    {
        this.lblTxt.ForeColor = this._hoverColor;
    }

    private void on_BtnPosMouseLeave(object sender, EventArgs e)
    {
        this.lblTxt.ForeColor = this._normalColor;
    }

    private void on_BtnNgtvMouseEnter(object sender, EventArgs e)
    {
        this.lblTxt.ForeColor = this._hoverColor;
    }

    private void on_BtnNgtvMouseLeave(object sender, EventArgs e)
    {
        this.lblTxt.ForeColor = this._normalColor;
    }

    protected override void Dispose(bool boolDisposing)
    {
        if (boolDisposing && components != null)
            components.Dispose();
        base.Dispose(boolDisposing);
    }

    private void sub_IntializeComponents()
    {
        // Both images are loaded by name from this control's resources.
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ToggleLink));
        btnPos = new PictureBox();
        lblTxt = new Label();
        btnNgtv = new PictureBox();
        ((System.ComponentModel.ISupportInitialize) this.btnPos).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.btnNgtv).BeginInit();
        this.SuspendLayout();

        btnPos.Image = (Image)resources.GetObject(StringTable.to(-954642355));
        btnPos.Location = new System.Drawing.Point(1, 1);
        btnPos.Name = StringTable.to(-954642352);
        btnPos.Size = new System.Drawing.Size(16, 16);
        // AutoSize then resizes the box to its image, replacing the 16 by 16 size.
        btnPos.SizeMode = PictureBoxSizeMode.AutoSize;
        btnPos.TabIndex = 0;
        btnPos.TabStop = false;
        btnPos.MouseLeave += new System.EventHandler(on_BtnPosMouseLeave);
        btnPos.Click += new System.EventHandler(on_BtnPosClick);
        btnPos.MouseEnter += new System.EventHandler(on_BtnPosMouseEnter);

        lblTxt.AutoSize = true;
        lblTxt.Location = new System.Drawing.Point(21, 2);
        lblTxt.Name = StringTable.to(-954642323);
        lblTxt.Size = new System.Drawing.Size(13, 13);
        lblTxt.TabIndex = 1;
        // The first refresh in the constructor replaces this text.
        lblTxt.Text = StringTable.to(-954642305);
        lblTxt.MouseLeave += new System.EventHandler(on_LblMouseLeave);
        lblTxt.Click += new System.EventHandler(on_LblClick);
        lblTxt.MouseEnter += new System.EventHandler(on_LblMouseEnter);

        btnNgtv.Image = (Image)resources.GetObject(StringTable.to(-954642316));
        btnNgtv.Location = new System.Drawing.Point(1, 1);
        btnNgtv.Name = StringTable.to(-954642299);
        btnNgtv.Size = new System.Drawing.Size(16, 16);
        btnNgtv.SizeMode = PictureBoxSizeMode.AutoSize;
        btnNgtv.TabIndex = 2;
        btnNgtv.TabStop = false;
        btnNgtv.MouseLeave += new System.EventHandler(on_BtnNgtvMouseLeave);
        btnNgtv.Click += new System.EventHandler(on_BtnNgtvClick);
        btnNgtv.MouseEnter += new System.EventHandler(on_BtnNgtvMouseEnter);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.Control;
        this.Controls.Add(this.lblTxt);
        this.Controls.Add(this.btnPos);
        this.Controls.Add(this.btnNgtv);
        // Cursor is an ambient property, so the label and images also show the hand.
        this.Cursor = System.Windows.Forms.Cursors.Hand;
        this.DoubleBuffered = true;
        this.Name = StringTable.to(-954642288);
        this.Size = new System.Drawing.Size(150, 18);
        this.MouseLeave += new System.EventHandler(on_MouseLeave);
        this.Click += new System.EventHandler(on_CtrlClick);
        this.MouseEnter += new System.EventHandler(on_MouseEnter);
        ((System.ComponentModel.ISupportInitialize) this.btnPos).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.btnNgtv).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
