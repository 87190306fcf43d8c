using System;
using System.Windows.Forms;
using System.Text;
using Util;

/// <summary>
/// Rich text control that can show only stars,
/// similar to a password type textbox
/// </summary>
public sealed class TextInput : RichTextBox
{
    private EventHandler textChanged;
    private StringBuilder plainText;
    /// <summary>
    /// '\0' means no custom mask; '●' is then used.
    /// </summary>
    private char maskChar = '\0';
    /// <summary>
    /// Off by default; plainText is only tracked while masked.
    /// </summary>
    private bool masked;
    private bool highlightOnFocus;
    /// <summary>
    /// Set while the mask is written to Text, so the TextChanged that assignment raises is ignored.
    /// </summary>
    private bool writingMask;

    /// <summary>
    /// Constructor
    /// </summary>
    public TextInput()
    {
        this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        this.plainText = new StringBuilder();
        this.SetMaskChar('\0');
        this.DetectUrls = false;
    }

    public void AddTextChangedHandler(EventHandler handler)
    {
        EventHandler @event = this.textChanged;
        EventHandler d2;
        do
        {
            d2 = @event;
            EventHandler a = (EventHandler)Delegate.Combine(d2, handler);
            @event = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.textChanged, a, d2);
        }
        while (@event != d2);
    }

    public void RemoveTextChangedHandler(EventHandler handler)
    {
        EventHandler @event = this.textChanged;
        EventHandler d2;
        do
        {
            d2 = @event;
            EventHandler value = (EventHandler)Delegate.Remove(d2, handler);
            @event = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.textChanged, value, d2);
        }
        while (@event != d2);
    }

    public char GetMaskChar()
    {
        return this.maskChar;
    }

    public void SetMaskChar(char value)
    {
        this.maskChar = value;
    }

    public bool IsMasked()
    {
        return masked;
    }

    public void SetMasked(bool value)
    {
        masked = value;
    }

    /// <summary>
    /// With highlight on focus, the whole text is selected when the box gets the focus.
    /// </summary>
    public void SetHighlightOnFocus(bool value)
    {
        this.highlightOnFocus = value;
    }

    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);
        if (this.highlightOnFocus)
        {
            this.SelectAll();
        }
    }

    public string GetPlainText()
    {
        return this.plainText.ToString();
    }

    public void ClearText()
    {
        // The buffer is emptied before Text, so the TextChanged raised by the assignment sees both
        // lengths at 0.
        this.plainText.Length = 0;
        this.Text = string.Empty;
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // Adds the Win32 extended window style bit 0x20 (WS_EX_TRANSPARENT).
            createParams.ExStyle |= 32;
            return createParams;
        }
    }


    protected override void OnTextChanged(EventArgs e)
    {
        if (this.writingMask)
        {
            return;
        }
        // Re-applies ForeColor and Font to the whole text, so pasted formatting does not survive;
        // the caret is then restored.
        int selectionStart = this.SelectionStart;
        this.SelectAll();
        this.SelectionColor = this.ForeColor;
        this.SelectionFont = this.Font;
        this.SelectionStart = selectionStart;
        this.SelectionLength = 0;
        if (IsMasked())
        {
            // The edit is inferred from the length change and the caret. One character longer
            // counts as typed just before the caret and is inserted there; any other growth
            // replaces the buffer with the control's text.
            if (this.plainText.Length < this.Text.Length)
            {
                if (this.Text.Length == (this.plainText.Length + 1))
                {
                    this.plainText.Insert(selectionStart - 1, this.Text[selectionStart - 1]);
                }
                else
                {
                    this.plainText.Length = 0;
                    this.plainText.Append(this.Text);
                }
            }
            else if (this.Text.Length == (this.plainText.Length - 1))
            {
                // One character shorter drops the buffered character at the caret. For example,
                // "abcd" with one backspace after the "b" becomes "acd".
                this.plainText.Remove(selectionStart, 1);
            }
            else
            {
                this.plainText.Length = 0;
                this.plainText.Append(this.Text);
            }
            this.writingMask = true;
            if (this.GetMaskChar() == '\0')
            {
                this.Text = this.plainText.ToString().MaskString('●');
            }
            else
            {
                this.Text = this.plainText.ToString().MaskString(this.GetMaskChar());
            }
            this.writingMask = false;

            // The caret goes back to where the edit left it.
            this.Select(selectionStart, 0);
        }

        // base.OnTextChanged is not called, so only handlers added through AddTextChangedHandler
        // are notified; the standard TextChanged event does not fire.
        if (this.textChanged != null)
        {
            this.textChanged(this, e);
        }
    }
}
