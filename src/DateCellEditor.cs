/*
 * A date-picker cell editor. Matches loads the text of a list cell as a date, and Refresh writes
 * the picker's text back to the sub-item.
 */
using System;
using System.Windows.Forms;
using Util;
using DalleTec.UI.ListView;

internal sealed class DateCellEditor : DateTimePicker, IListItemSource
{
    private System.ComponentModel.Container components;

    // Fields
    protected GLItem item;
    protected GLSubItem subItem;
    protected GlacialList grid;

    // Methods
    public DateCellEditor()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
    }

    [System.Runtime.CompilerServices.SpecialName]
    public GLItem GetCurrentItem() { return item; }
    [System.Runtime.CompilerServices.SpecialName]
    public void SetCurrentItem(GLItem value) { item = value; }
    [System.Runtime.CompilerServices.SpecialName]
    public GLSubItem GetSubItem() { return subItem; }
    [System.Runtime.CompilerServices.SpecialName]
    public void SetSubItem(GLSubItem value) { subItem = value; }
    [System.Runtime.CompilerServices.SpecialName]
    public GlacialList GetList() { return grid; }
    [System.Runtime.CompilerServices.SpecialName]
    public void SetList(GlacialList value) { grid = value; }

    public string GetText()
    {
        return this.Text;
    }

    /// <summary>
    /// Returns true for every cell. The long format is set first, so Refresh later writes the date
    /// in that form. If assigning the cell text fails, for example with text that is not a date,
    /// the picker falls back to the current date and time.
    /// </summary>
    public bool Matches(GLItem currentItem, GLSubItem currentSubItem, GlacialList list)
    {
        this.Format = DateTimePickerFormat.Long;
        try
        {
            item = currentItem;
            subItem = currentSubItem;
            grid = list;
            this.Text = currentSubItem.Text;
        }
        catch (Exception)
        {
            this.Text = System.DateTime.Now.ToString();
        }
        return true;
    }
    /// <summary>
    /// Overwrites the sub-item text with the picker's long-format text. It needs a sub-item bound
    /// by Matches first.
    /// </summary>
    public new void Refresh()
    {
        subItem.Text = this.Text;
    }
}
