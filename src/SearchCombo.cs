/*
 * Text box framed by four one-pixel labels, acting as a search field. Typing updates the cached
 * text and raises the subscribed handler with the control as sender. Setting Text writes to the
 * inner box, which triggers the same path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed class SearchCombo : UserControl
{
    private string text = string.Empty;

    private EventHandler textChangedHandler;

    private IContainer components;

    public Label lbBottom;

    public Label lbRight;

    public Label lbLeft;

    public Label lbTop;

    private TextBox txtInput;

    public SearchCombo()
    {
        this.InitializeComponent();
        // Recolours all four border labels with one palette colour, replacing the colour set
        // during InitializeComponent.
        this.lbBottom.BackColor = (this.lbTop.BackColor = (this.lbLeft.BackColor = (this.lbRight.BackColor = ThemeColors.ColorPalette.color_1)));
    }

    public override string Text
    {
        get
        {
            return this.text;
        }
        set
        {
            this.text = value;
            this.txtInput.Text = this.text;
        }
    }

    /// <summary>
    /// Forwards to the inner text box, so the colour applies to the typed text.
    /// </summary>
    public override Color ForeColor
    {
        get
        {
            return this.txtInput.ForeColor;
        }
        set
        {
            this.txtInput.ForeColor = value;
        }
    }

    /// <summary>
    /// Adds the handler without a lock: the compare-exchange stores the combined delegate only if
    /// the field still holds the value read, and otherwise retries with the newer value.
    /// </summary>
    public void AddTextChangedHandler(EventHandler handler)
    {
        EventHandler current = this.textChangedHandler;
        EventHandler original;
        do
        {
            original = current;
            EventHandler combined = (EventHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.textChangedHandler, combined, original);
        }
        while (current != original);
    }

    /// <summary>
    /// Same retry loop as adding, but removes the handler; removing one that was never added leaves
    /// the delegate unchanged.
    /// </summary>
    public void RemoveTextChangedHandler(EventHandler handler)
    {
        EventHandler current = this.textChangedHandler;
        EventHandler original;
        do
        {
            original = current;
            EventHandler combined = (EventHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.textChangedHandler, combined, original);
        }
        while (current != original);
    }

    private void txtInput_TextChanged(object sender, EventArgs e)
    {
        this.text = this.txtInput.Text;
        if (this.textChangedHandler != null)
        {
            this.textChangedHandler(this, e);
        }
    }

    protected override void Dispose(Boolean disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.lbBottom = new Label();
        this.lbRight = new Label();
        this.lbLeft = new Label();
        this.lbTop = new Label();
        this.txtInput = new TextBox();
        this.SuspendLayout();
        this.lbBottom.BackColor = Color.DodgerBlue;
        this.lbBottom.Dock = DockStyle.Bottom;
        this.lbBottom.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbBottom.Location = new Point(1, 26);
        this.lbBottom.Margin = new Padding(0);
        this.lbBottom.Name = "lbBottom";
        this.lbBottom.Size = new Size(180, 1);
        this.lbBottom.TabIndex = 12;
        this.lbBottom.Text = "label1";
        this.lbBottom.TextAlign = ContentAlignment.MiddleLeft;
        this.lbRight.BackColor = Color.DodgerBlue;
        this.lbRight.Dock = DockStyle.Right;
        this.lbRight.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbRight.Location = new Point(181, 1);
        this.lbRight.Margin = new Padding(0);
        this.lbRight.Name = "lbRight";
        this.lbRight.Size = new Size(1, 26);
        this.lbRight.TabIndex = 11;
        this.lbRight.Text = "label1";
        this.lbRight.TextAlign = ContentAlignment.MiddleLeft;
        this.lbLeft.BackColor = Color.DodgerBlue;
        this.lbLeft.Dock = DockStyle.Left;
        this.lbLeft.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbLeft.Location = new Point(0, 1);
        this.lbLeft.Margin = new Padding(0);
        this.lbLeft.Name = "lbLeft";
        this.lbLeft.Size = new Size(1, 26);
        this.lbLeft.TabIndex = 10;
        this.lbLeft.Text = "label1";
        this.lbLeft.TextAlign = ContentAlignment.MiddleLeft;
        this.lbTop.BackColor = Color.DodgerBlue;
        this.lbTop.Dock = DockStyle.Top;
        this.lbTop.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbTop.Location = new Point(0, 0);
        this.lbTop.Margin = new Padding(0);
        this.lbTop.Name = "lbTop";
        this.lbTop.Size = new Size(182, 1);
        this.lbTop.TabIndex = 9;
        this.lbTop.Text = "label1";
        this.lbTop.TextAlign = ContentAlignment.MiddleLeft;
        this.txtInput.BorderStyle = BorderStyle.None;
        this.txtInput.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtInput.ForeColor = SystemColors.ScrollBar;
        this.txtInput.Location = new Point(2, 2);
        this.txtInput.Multiline = true;
        this.txtInput.Name = "txtInput";
        this.txtInput.Size = new Size(178, 23);
        this.txtInput.TabIndex = 13;
        this.txtInput.TextChanged += new EventHandler(this.txtInput_TextChanged);
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.txtInput);
        this.Controls.Add(this.lbBottom);
        this.Controls.Add(this.lbRight);
        this.Controls.Add(this.lbLeft);
        this.Controls.Add(this.lbTop);
        this.Name = "SearchCombo";
        this.Size = new Size(182, 27);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
