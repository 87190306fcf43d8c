/*
 * A combo-box cell editor. Once Matches binds it to a list cell, it shows that cell's text with
 * three fixed choices, and Refresh writes the chosen text back to the sub-item.
 */
using System.Windows.Forms;
using DalleTec.UI.ListView;

internal sealed class ComboCellEditor : ComboBox, IListItemSource
{
    private System.ComponentModel.Container components;

    // Fields
    protected GLItem item;
    protected GLSubItem subItem;
    protected GlacialList grid;

    // Methods
    public ComboCellEditor()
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
    /// Records the item, sub-item and list, replaces any earlier choices and returns true for every
    /// cell.
    /// </summary>
    public bool Matches(GLItem currentItem, GLSubItem currentSubItem, GlacialList list)
    {
        item = currentItem;
        subItem = currentSubItem;
        grid = list;
        this.Items.Clear();
        this.Text = currentSubItem.Text;
        this.Items.Add("i1");
        this.Items.Add("i2");
        this.Items.Add("i3");
        return true;
    }
    /// <summary>
    /// Declared with new, so it replaces Control.Refresh only for calls made through this type. It
    /// needs a bound sub-item, so Matches or SetSubItem must run first.
    /// </summary>
    public new void Refresh()
    {
        subItem.Text = this.Text;
    }
}
