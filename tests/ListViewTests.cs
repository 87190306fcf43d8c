using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DalleTec.UI.ListView;
using Xunit;
using ItemChangedEventArgs = DalleTec.UI.ListView.ItemChangedEventArgs;

public class ListViewTests
{
    // Border 1 + header 24: row 0 spans y 25..44, column 0 x 1..100, column 1 x 101..200.
    private static GlacialList CreateList()
    {
        GlacialList list = new GlacialList();
        list.Size = new Size(300, 120);
        list.HeaderHeight = 24;
        list.ItemHeight = 20;
        GLColumn name = new GLColumn { Name = "Name", Text = "Name", Width = 100, Sortable = true };
        GLColumn check = new GLColumn { Name = "Check", Text = "On", Width = 100, CheckBoxes = true, CheckBoxOnly = true };
        list.Columns.AddRange(new GLColumn[] { name, check });
        return list;
    }

    private static GLItem AddRow(GlacialList list, string text)
    {
        GLItem item = new GLItem(list);
        item.SubItems.AddRange(new GLSubItem[] { new GLSubItem { Text = text }, new GLSubItem { Checked = false } });
        list.Items.AddItem(item);
        return item;
    }

    private static void Click(Control control, int x, int y)
    {
        MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        typeof(GlacialList).GetMethod("OnMouseDown", flags).Invoke(control, new object[] { args });
        typeof(GlacialList).GetMethod("OnMouseUp", flags).Invoke(control, new object[] { args });
    }

    [Fact]
    public void AddedItemsAreCountedAndFoundByText()
    {
        GlacialList list = CreateList();
        AddRow(list, "alpha");
        AddRow(list, "beta");
        AddRow(list, "gamma");
        Assert.Equal(3, list.Items.Count);
        Assert.Equal(1, list.Items.FindItemWithSubItemText(0, 0, "beta"));
        Assert.Equal(-1, list.Items.FindItemWithSubItemText(0, 0, "delta"));
    }

    [Fact]
    public void VerticalScrollShowsWhenRowsOverflow()
    {
        GlacialList list = CreateList();
        int changes = 0;
        list.VerticalScrollVisibilityChanged += (sender, e) => changes++;
        for (int i = 0; i < 4; i++)
        {
            AddRow(list, "row" + i);
        }
        Assert.False(list.VerticallScrollVisible);
        AddRow(list, "row4");
        AddRow(list, "row5");
        Assert.True(list.VerticallScrollVisible);
        list.Items.RemoveItemAt(5);
        list.Items.RemoveItemAt(4);
        Assert.False(list.VerticallScrollVisible);
        Assert.Equal(2, changes);
    }

    [Fact]
    public void ClickOnCheckCellFlipsItAndReportsTheCell()
    {
        GlacialList list = CreateList();
        AddRow(list, "alpha");
        GLItem item = AddRow(list, "beta");
        List<ItemChangedEventArgs> changes = new List<ItemChangedEventArgs>();
        list.ItemChangedEvent += (sender, e) => changes.Add(e);
        Click(list, 150, 50);
        GLSubItem cell = item.SubItems.GetSubItem(1);
        Assert.True(cell.Checked);
        ItemChangedEventArgs check = changes.Find(e => e.GetChangeKind() == ItemChangeKind.CheckChanged);
        Assert.Same(item, check.GetItem());
        Assert.Same(cell, check.GetSubItem());
        Assert.Contains(changes, e => e.GetChangeKind() == ItemChangeKind.SubItemChanged && e.GetSubItem() == cell);
    }

    [Fact]
    public void ClickOnRowSelectsOnlyThatRow()
    {
        GlacialList list = CreateList();
        GLItem first = AddRow(list, "alpha");
        GLItem second = AddRow(list, "beta");
        int selectedRow = -1;
        list.SelectedIndexChanged += (sender, e) => selectedRow = e.GetFirstValue();
        Click(list, 50, 30);
        Click(list, 50, 50);
        Assert.Equal(1, selectedRow);
        Assert.Single(list.SelectedItems);
        Assert.Same(second, list.SelectedItems[0]);
        Assert.False(first.Selected);
    }

    [Fact]
    public void HeaderClickSortsAndReversesAndKeepsNewRowsInOrder()
    {
        GlacialList list = CreateList();
        AddRow(list, "10");
        AddRow(list, "2");
        AddRow(list, "b");
        int clicked = -1;
        list.ColumnClickedEvent += (sender, e) => clicked = e.GetSecondValue();
        Click(list, 50, 10);
        Assert.Equal(0, clicked);
        Assert.Equal(new[] { "10", "2", "b" }, Texts(list));
        AddRow(list, "a");
        Assert.Equal(new[] { "10", "2", "a", "b" }, Texts(list));
        Click(list, 50, 10);
        Assert.Equal(new[] { "b", "a", "2", "10" }, Texts(list));
    }

    [Fact]
    public void NumericColumnSortsByValue()
    {
        GlacialList list = CreateList();
        list.Columns.ColumnAt(0).NumericSort = true;
        AddRow(list, "10");
        AddRow(list, "9");
        list.SortColumn(0);
        Assert.Equal(new[] { "9", "10" }, Texts(list));
    }

    private static string[] Texts(GlacialList list)
    {
        string[] texts = new string[list.Items.Count];
        for (int i = 0; i < texts.Length; i++)
        {
            texts[i] = list.Items.ItemAt(i).Text;
        }
        return texts;
    }
}
