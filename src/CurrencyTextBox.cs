using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

/// <summary>
/// Text box holding a decimal, right aligned, formatted with group and decimal separators and kept
/// between a minimum and maximum.
/// </summary>
[ToolboxItem(true)]
[DesignTimeVisible(true)]
public sealed class CurrencyTextBox : TextBox
{
    /// <summary>
    /// Check this to prevent recursion during validation
    /// </summary>
    bool IsValidating = false;

    /// <summary>
    /// NumberFormatInfo object describing expected keystrokes and contents
    /// </summary>
    NumberFormatInfo nfi;

    /// <summary>
    /// Maximum and Minumum value support.
    /// </summary>
    decimal decMaxVal = 9999999999999;
    decimal decMinVal = -9999999999999;

    /// <summary>
    /// Whether formatting is enabled
    /// </summary>
    bool blnFormatEnabled = true;


    /// <summary>
    /// Last value written to the text
    /// </summary>
    decimal lastValidValue = 0;

    private System.ComponentModel.IContainer m_components = null;

    /// <summary>
    /// Constructor
    /// </summary>
    public CurrencyTextBox()
    {
        this.InitializeComponent();
        this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.LostFocus += IncDecBox_LostFocus;

        // A new CultureInfo gives a writable NumberFormatInfo, so these setters change only this
        // control's copy.
        nfi = new CultureInfo("en-US").NumberFormat;
        nfi.CurrencyDecimalSeparator = ".";
        nfi.CurrencyGroupSeparator = ",";
        nfi.CurrencyNegativePattern = 1;
        nfi.CurrencySymbol = string.Empty;
        nfi.NumberDecimalSeparator = ".";
        nfi.NumberGroupSeparator = ",";

        // SetValue(0m) returns at once because lastValidValue starts at 0; ValidateValue forces
        // the empty text to be written as "0.00".
        SetValue(0m);
        ValidateValue();
    }

    public string GetDecimalSeparator()
    {
        return nfi.CurrencyDecimalSeparator;
    }

    public void SetDecimalSeparator(string inVal)
    {
        // Parsing reads the number separators, formatting the currency ones; both follow.
        nfi.CurrencyDecimalSeparator = inVal;
        nfi.NumberDecimalSeparator = inVal;
    }

    /// <summary>
    /// Currency symbol, such as "$" or "£"
    /// </summary>
    [DefaultValue("")]
    [Browsable(false)]
    public string CurrencySymbol
    {
        get
        {
            return nfi.CurrencySymbol;
        }
        set
        {
            nfi.CurrencySymbol = value;
        }
    }

    /// <summary>
    /// Number of decimal places to validate to
    /// </summary>
    public int GetDecimalDigits()
    {
        return nfi.CurrencyDecimalDigits;
    }

    public void SetDecimalDigits(int inVal)
    {
        nfi.CurrencyDecimalDigits = inVal;
        ValidateValue();
    }

    /// <summary>
    /// Symbol for grouping thousands, such as ","
    /// </summary>
    public string GetGroupSeparator()
    {
        return nfi.CurrencyGroupSeparator;
    }

    public void SetGroupSeparator(string inVal)
    {
        nfi.CurrencyGroupSeparator = inVal;
        nfi.NumberGroupSeparator = inVal;
    }

    /// <summary>
    /// Maximum value
    /// </summary>
    public string GetMaximum()
    {
        return decMaxVal.ToString();
    }

    public void SetMaximum(string inVal)
    {
        // On a failed parse TryParse leaves 0 in decMaxVal, so the limit is reset here; the same
        // happens for any value above 9,999,999,999,999.
        if (!Decimal.TryParse(inVal, out decMaxVal) || decMaxVal > Decimal.Parse("9999999999999"))
            decMaxVal = 9999999999999;
    }

    /// <summary>
    /// Minimum value
    /// </summary>
    public string GetMinimum()
    {
        return decMinVal.ToString();
    }

    public void SetMinimum(string inVal)
    {
        if (!Decimal.TryParse(inVal, out decMinVal) || decMinVal < Decimal.Parse("-9999999999999"))
            decMinVal = -9999999999999;
    }


    /// <summary>
    /// Find the number of digits to the left of the decimal place
    /// </summary>
    int DigitsLeft()
    {
        // This is the caret position just after the decimal separator, e.g. "1,234.56" gives 8 - 2
        // = 6; group separators are counted.
        return Text.Length - GetDecimalDigits();
    }



    /// <summary>
    /// Parses the text into a decimal number, capped at the maximum value.
    /// Returns 0 when the text is empty or cannot be parsed.
    /// </summary>
    public decimal ParseValue()
    {
        decimal Result = 0;
        try
        {
            if (Text.Trim().Length > 0)
            {
                // Only the maximum is applied here; values below the minimum come back unchanged
                // and are clamped in SetValue.
                decimal initV = Convert.ToDecimal(Text.Trim(), nfi);

                if (initV > decMaxVal)
                {
                    Result = decMaxVal;
                }
                else
                {
                    Result = initV;
                }
            }
        }
        catch (Exception ex)
        {
            // Text that cannot be parsed reads as 0 rather than throwing.
            Result = 0;
        }
        return Result;
    }

    public void SetValue(decimal inVal)
    {
        // An unchanged value leaves the text as it is; callers that need reformatting first set
        // lastValidValue to another value.
        if (lastValidValue == inVal) return;
        if (inVal > decMaxVal)
        {
            lastValidValue = decMaxVal;
        }
        else if (inVal < decMinVal)
        {
            lastValidValue = decMinVal;
        }
        else
        {
            lastValidValue = inVal;
        }


        // We need to remember the cursor position, and calculate what the new 
        //  position will be, which is complicated because the text may have got shorter or 
        //  longer after formatting. The following code is clumsy but functional I believe.
        int SelStart = SelectionStart;
        // How many characters long is the string currently?
        int CurLen = this.Text.Length;

        try
        {
            // Put formatted string in placeholder
            string formatted = lastValidValue.ToString("C", nfi);
            // Suppress events caused by changing text
            IsValidating = true;
            // Put text in text field
            Text = formatted;
            // Restore change processing
            IsValidating = false;
        }
        catch (Exception ex)
        {
            // IF we can't format the value right, show an empty string (this shouldn't happen much if the validation this class does is correct).
            Text = string.Empty;
        }

        // Find new length and adjust cursor position
        int NewLen = this.Text.Length;
        // The caret moves by the length change, e.g. "999.00" with caret 3 becomes "1,000.00", two
        // characters longer, so the caret goes to 5.
        CurLen = NewLen - CurLen;
        SelStart += CurLen;
        SelectionStart = SelStart > 0 ? SelStart : 0;

    }

    public decimal GetValue()
    {
        return ParseValue();
    }
    public void AssignValue(decimal inValue)
    {
        SetValue(inValue);
    }

    public bool GetFormatEnabled()
    {
        return blnFormatEnabled;
    }

    public void SetFormatEnabled(bool inVal)
    {
        blnFormatEnabled = inVal;
    }

    /// <summary>
    /// Removes the character before the cursor.
    /// </summary>
    void BackSpace()
    {
        int CurStart = this.SelectionStart;
        if (CurStart > 0)
        {
            // With the caret just after the decimal separator, backspace only steps over it
            // instead of deleting it.
            if (CurStart != DigitsLeft())
            {
                String NewStr = this.Text;
                NewStr = NewStr.Remove(CurStart - 1, 1);
                this.Text = NewStr;
                // Setting Text reformats through OnTextChanged; if the text shrank further, the
                // caret moves back by the extra amount, e.g. "1,234.00" with caret 5 becomes
                // "123.00" with caret 3.
                if (NewStr.Length > this.Text.Length)
                    if (CurStart > (NewStr.Length - this.Text.Length))
                        CurStart -= (NewStr.Length - this.Text.Length);
            }
            this.SelectionStart = CurStart - 1;
        }
    }

    void DelKey()
    {

        int CurStart = this.SelectionStart;
        if (CurStart < this.Text.Length)
        {
            // Just before the decimal separator, delete steps over it instead of deleting it.
            if (CurStart != DigitsLeft() - 1)
            {
                String NewStr = this.Text;
                NewStr = NewStr.Remove(CurStart, 1);
                this.Text = NewStr;
                int newpos = CurStart - (NewStr.Length - this.Text.Length);
                this.SelectionStart = newpos >= 0 ? newpos : CurStart;
            }
            else
            {
                this.SelectionStart = CurStart + 1;
            }
        }
    }

    void Insert(string ch, int position, int selectionLength)
    {
        // Pieces split on group separators before and after the edit; their difference is taken
        // off the caret position.
        int PertinentDigitsLeft = Text.Substring(0, position).Split(new[] { GetGroupSeparator() }, StringSplitOptions.None).Length;

        String NewStr = this.Text;
        // If the replaced selection held the decimal point it is put back, e.g. "12.50" with "2.5"
        // selected and 7 typed gives "17.0".
        bool containDec = Text.Substring(position, selectionLength).Contains(GetDecimalSeparator());
        NewStr = NewStr.Remove(position, selectionLength);

        if (containDec)
            ch += GetDecimalSeparator();

        NewStr = NewStr.Insert(position, ch);

        try
        {
            SetValue(Convert.ToDecimal(NewStr, nfi));
        }
        catch
        {
            // A result that cannot be parsed becomes 0.
            SetValue(0);
        }
        int initText = position + 1 > this.Text.Length ? this.Text.Length : position + 1;
        string s = !string.IsNullOrEmpty(this.Text) ? this.Text.Substring(0, initText) : this.Text;
        int PertinentDigitsRight = s.Split(new[] { GetGroupSeparator() }, StringSplitOptions.None).Length;
        this.SelectionStart = position + 1 - (PertinentDigitsLeft - PertinentDigitsRight);

    }

    private void InsertAtSelection(string text)
    {
        Insert(text, this.SelectionStart, this.SelectionLength);
    }

    void ValidateValue()
    {
        IsValidating = true;
        decimal hold = ParseValue();
        // Decimal.MaxValue is above the clamped maximum, so it never equals the parsed value and
        // SetValue always rewrites the text.
        lastValidValue = Decimal.MaxValue; //Forcing change
        SetValue(hold);
        IsValidating = false;
    }

    void ValidateValueNoSep()
    {
        IsValidating = true;
        decimal hold = ParseValue();
        // Text that parses to 0, such as empty or "-", is left as typed so editing can continue.
        // Either way the text may no longer show the last value, so the next SetValue rewrites it.
        lastValidValue = Decimal.MaxValue; //Forcing change
        if (hold != 0)
        {
            SetValue(hold);
        }
        IsValidating = false;
    }

    /// <summary>
    /// Manage text change events
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
        // Text written by SetValue sets IsValidating, which stops this from validating again.
        if (!IsValidating)
            ValidateValueNoSep();
        base.OnTextChanged(e);
    }

    /// <summary>
    /// Keep track of keystrokes to prevent undesired ones
    /// </summary>
    /// <remarks>
    /// e.Handled determines whether a character is accepted as input.
    /// </remarks>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        if (this.ReadOnly)
            return;
        if (char.IsDigit(e.KeyChar))
        {
            // With no decimals, a digit typed over "0" replaces it, giving "7" rather than "70".
            if (GetDecimalDigits() == 0 && this.Text == "0")
            {
                this.Text = e.KeyChar.ToString();
                this.SelectionStart = this.Text.Length;
                e.Handled = true;
                return;
            }

            if ((this.SelectionLength > 0) || (GetDecimalDigits() == 0))
            {
                InsertAtSelection(e.KeyChar.ToString());
                e.Handled = true;
                return;
            }
            else
            {
                // In the fractional part a digit overwrites the next character; at the very end it
                // is rejected, so the number of decimals stays fixed.
                if (this.SelectionStart > this.Text.Length - GetDecimalDigits() - 1)
                {
                    if (this.SelectionStart == this.Text.Length)
                    {
                        e.Handled = true;
                        return;
                    }
                    this.SelectionLength = 1;
                    // Handled stays false, so the base TextBox replaces the one-character
                    // selection with the typed digit.
                    return;
                }
                else
                {
                    // Digits are OK anywhere to right of "-" and to left of decimal point
                    int MinusPos = this.Text.IndexOf('-');
                    if (this.SelectionStart > MinusPos)
                    {
                        // A leading zero of a zero value is selected so the typed digit replaces
                        // it.
                        if (this.SelectionStart == 0 && ParseValue() == 0 && this.Text[0] == '0')
                        {
                            this.SelectionLength = 1;
                            return;
                        }
                    }
                    else
                    {
                        // Digits typed left of the minus sign are rejected.
                        e.Handled = true;
                        return;
                    }
                }
            }
        }
        else if (e.KeyChar == '-')
        {
            if (this.SelectionStart == 0)
            {
                // An empty text takes the minus as typed.
                if (this.Text.Length == 0)
                    return;
                if (char.IsDigit(this.Text[0]))
                {
                    if (this.SelectionLength > 0)
                    {
                        // Selects the integer part up to the decimal separator, which the typed
                        // '-' then replaces.
                        this.SelectionLength = this.Text.Length - GetDecimalDigits() - 1;
                        return;
                    }
                }
                else if (this.Text[0] == '-')
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    if (this.Text[0].ToString() == Keys.OemPeriod.ToString() ||
                        this.Text[0].ToString() == Keys.Decimal.ToString())
                        return;
                }
            }
            else
            {
                // With the caret after the first character of a zero value, that character is
                // selected so '-' replaces it.
                if ((this.SelectionStart == 1) && ParseValue() == 0)
                {
                    this.SelectionStart = 0;
                    this.SelectionLength = 1;
                    return;
                }
                e.Handled = true;
                return;
            }
        }
        else
        {
            // All other characters are rejected; the decimal point is handled in OnKeyDown by
            // moving the caret.
            e.Handled = true;
        }
    }

    /// <summary>
    /// Keep track of delete and backspace keys
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (this.ReadOnly)
            return;
        if (e.Alt) return;

        if (e.Control)
        {
            // valid Ctrl commands:
            // Ctrl-C (copy to clipboard)
            // Ctrl-Ins (copy to clipboard)
            // Ctrl-V (paste from clipboard)
            // All other Ctrl commands are reserved
            //
            switch (e.KeyCode)
            {
                case Keys.C:
                case Keys.Insert:
                    {
                        // copy to clipboard
                        if (!string.IsNullOrEmpty(this.SelectedText))
                            Clipboard.SetText(this.SelectedText);
                        break;
                    }
                case Keys.V:
                    {
                        // paste from clipboard
                        Paste();
                        e.Handled = true;
                        break;
                    }
            }
        }
        else if (e.Shift)
        {
            // valid Shift commands:
            // Shift-Ins (paste from clipboard)
            // All other Shift commands are reserved
            //
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    {
                        // paste from clipboard
                        Paste();
                        e.Handled = true;
                        break;
                    }
            }
        }
        else
        {
            // process backspace and delete keys to go to a smarter backspace/delete along non-digits
            switch (e.KeyCode)
            {
                case Keys.Back:
                    {
                        if (this.Text.Length <= 1)
                        {
                            // SetValue skips an unchanged value, so setting 1 and then 0 forces
                            // "0.00" to be written, which is then fully selected.
                            SetValue(1);
                            SetValue(0);
                            this.SelectionStart = 0;
                            this.SelectionLength = this.Text.Length;
                        }
                        else if (this.SelectionLength > 0)
                            Insert(string.Empty, SelectionStart, SelectionLength);
                        else
                            BackSpace();
                        e.Handled = true;
                        break;
                    }
                case Keys.Delete:
                    if (this.Text.Length <= 1)
                    {
                        SetValue(1);
                        SetValue(0);
                        this.SelectionStart = 0;
                        this.SelectionLength = this.Text.Length;
                    }
                    else if (this.SelectionLength > 0)
                        Insert(string.Empty, SelectionStart, SelectionLength);
                    else
                        DelKey();
                    e.Handled = true;
                    break;
                case Keys.Up:
                    // Steps by one; SetValue keeps the result within the minimum and maximum.
                    SetValue(ParseValue() + 1);
                    e.Handled = true;
                    break;
                case Keys.Down:
                    SetValue(ParseValue() - 1);
                    e.Handled = true;
                    break;
                case Keys.Decimal:
                case Keys.OemPeriod:
                    // Moves the caret just past the decimal separator; the key press itself is
                    // rejected in OnKeyPress.
                    this.SelectionStart = DigitsLeft() > 0 ? DigitsLeft() : 0;
                    break;
            }
        }
    }

    private void InitializeComponent()
    {
        SuspendLayout();
        ResumeLayout(false);

    }

    /// <summary>
    /// Events
    /// </summary>
    private void IncDecBox_Enter(object sender, EventArgs e)
    {
        this.SelectAll();
    }

    private void IncDecBox_LostFocus(object sender, EventArgs e)
    {
        ValidateValue();
    }

    /// <summary>
    /// New overridden OnDoubleClick event:
    /// Highlights all text when the control is double clicked.
    /// </summary>
    /// <paramref name="e" />
    protected override void OnDoubleClick(EventArgs e)
    {
        base.OnDoubleClick(e);

        this.SelectionStart = 0;
        this.SelectionLength = this.Text.Length;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (m_components != null))
        {
            m_components.Dispose();
        }
        base.Dispose(disposing);
    }

    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);

        this.SelectionStart = 0;
        this.SelectionLength = this.Text.Length;
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        // Prevent mouse from resetting the cursor after moving cursor to
        // start of text.
        base.OnMouseUp(e);

        // Selecting all after every mouse-up means a click always selects the whole text.
        this.SelectionStart = 0;
        this.SelectionLength = this.Text.Length;
    }

    private void Paste()
    {
        string buff = Clipboard.GetText();
        decimal pasteValue = 0;
        // TryParse reads the control's own separators; clipboard text that does not parse leaves
        // the value unchanged.
        if (Decimal.TryParse(buff, NumberStyles.Number, nfi, out pasteValue))
            SetValue(pasteValue);
    }
}
