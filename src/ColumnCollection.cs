/*
 * Keeps the ordered GLColumn list of one GlacialList and tells subscribers about changes. Columns
 * join through AddColumn, which points each at the owner, forwards its own change events through
 * OnColumnChanged and gives it a name not yet in use, so IndexOfName and WidthOfColumns find it by
 * that name. Adding, removing and clearing each raise a ColumnCollectionChanged event on the
 * shared handler. The state helpers reset or test the header state of each column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DalleTec.UI.ListView;

[System.Reflection.DefaultMember("Item")]
public sealed class ColumnCollection : CollectionBase
{
    /// <summary>
    /// Subscribers for change events forwarded from the columns and for changes raised by the
    /// collection itself; null while nobody listens.
    /// </summary>
    private ItemChangedHandler changedHandler;
    private GlacialList owner;

    public ColumnCollection(GlacialList list)
    {
        SetOwner(list);
    }

    /// <summary>
    /// Adds without a lock. It builds the combined delegate from the value it read, and the
    /// compare-exchange stores it only if the field still holds that value. If another thread
    /// changed the field in between, the loop retries with the newer value, so no subscription is
    /// lost.
    /// </summary>
    public void AddChangedHandler(ItemChangedHandler handler)
    {
        ItemChangedHandler @event = changedHandler;
        ItemChangedHandler d2;
        do
        {
            d2 = @event;
            ItemChangedHandler a = (ItemChangedHandler)Delegate.Combine(d2, handler);
            @event = System.Threading.Interlocked.CompareExchange<ItemChangedHandler>(ref changedHandler, a, d2);
        }
        while (@event != d2);
    }

    /// <summary>
    /// Uses the same retry loop as AddChangedHandler, with Delegate.Remove in place of Combine.
    /// </summary>
    public void RemoveChangedHandler(ItemChangedHandler handler)
    {
        ItemChangedHandler @event = changedHandler;
        ItemChangedHandler d2;
        do
        {
            d2 = @event;
            ItemChangedHandler value = (ItemChangedHandler)Delegate.Remove(d2, handler);
            @event = System.Threading.Interlocked.CompareExchange<ItemChangedHandler>(ref changedHandler, value, d2);
        }
        while (@event != d2);
    }

    /// <summary>
    /// AddColumn hooks this to each column's ChangedEvent, so a change to a column reaches this
    /// collection's subscribers.
    /// </summary>
    public void OnColumnChanged(object sender, ItemChangedEventArgs e)
    {
        if (changedHandler != null)
        {
            changedHandler(sender, e);
        }
    }

    public GlacialList GetOwner()
    {
        return owner;
    }

    public void SetOwner(GlacialList list)
    {
        owner = list;
    }

    public GLColumn ColumnAt(int index)
    {
        return this.List[index] as GLColumn;
    }

    public GLColumn ColumnByName(string name)
    {
        int index = IndexOfName(name);
        return index < 0 ? null : this.List[index] as GLColumn;
    }

    /// <summary>
    /// Linear scan by exact name. If the loop runs off the end, i equals Count and -1 is returned;
    /// otherwise the index of the first match is returned.
    /// </summary>
    public int IndexOfName(string name)
    {
        int i;
        for (i = 0; i < this.List.Count; i++)
        {
            GLColumn GLColumn = this.List[i] as GLColumn;
            if (GLColumn.Name == name)
                break;
        }
        if (i == this.List.Count)
            return -1;
        else
            return i;
    }

    public int TotalWidth()
    {
        int totalWidth = 0;
        for (int i = 0; i < this.List.Count; i++)
        {
            GLColumn GLColumn = this.List[i] as GLColumn;
            totalWidth += GLColumn.Width;
        }
        return totalWidth;
    }

    /// <summary>
    /// Sums the widths of up to count columns, starting at the named one and stopping at the last
    /// column. With four columns 50 wide and the name at index 2, count 5 is cut to 2 and the
    /// result is 100. An unknown name gives 0.
    /// </summary>
    public int WidthOfColumns(string name, int count)
    {
        int hsposition = IndexOfName(name);
        int columnnumber = 0;
        if (hsposition == -1)
            return columnnumber;
        if ((count + hsposition) > Count)
            count = Count - hsposition;
        for (int i = hsposition; i < (hsposition + count); i++)
            columnnumber += (ColumnAt(i)).Width;
        return columnnumber;
    }

    public void AddColumn(GLColumn column)
    {
        column.Parent = GetOwner();
        column.ChangedEvent += OnColumnChanged;
        // Appends "x" until the name is unused, so an existing "Name" makes the new column
        // "Namex", or "Namexx" if that is taken too.
        while (IndexOfName(column.Name) != -1)
            column.Name = column.Name + "x";
        this.List.Add(column);
        if (changedHandler != null)
        {
            changedHandler(this, new ItemChangedEventArgs(ItemChangeKind.ColumnCollectionChanged, column, null, null));
        }
    }

    public GLColumn CreateColumn(string text, int width)
    {
        GLColumn GLColumn = new GLColumn();
        GLColumn.Text = text;
        GLColumn.Name = text;
        GLColumn.Width = width;
        GLColumn.State = ColumnStates.csNone;
        GLColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        GLColumn.Parent = GetOwner();
        AddColumn(GLColumn);

        return GLColumn;
    }

    public GLColumn CreateAlignedColumn(string text, int width, System.Windows.Forms.HorizontalAlignment alignment)
    {
        GLColumn GLColumn = new GLColumn();
        GLColumn.Text = text;
        GLColumn.Name = text;
        GLColumn.Width = width;
        GLColumn.State = ColumnStates.csNone;
        // Maps the horizontal alignment onto the middle row of ContentAlignment; Left falls to
        // MiddleLeft.
        GLColumn.TextAlignment = alignment == System.Windows.Forms.HorizontalAlignment.Right ? System.Drawing.ContentAlignment.MiddleRight : alignment == System.Windows.Forms.HorizontalAlignment.Center ? System.Drawing.ContentAlignment.MiddleCenter : System.Drawing.ContentAlignment.MiddleLeft;
        AddColumn(GLColumn);

        return GLColumn;
    }

    public void AddRange(GLColumn[] columns)
    {
        // Holds the list's sync root for the whole batch, while each column still raises its own
        // event inside the lock.
        lock (this.List.SyncRoot)
        {
            for (int i = 0; i < columns.Length; i++)
                AddColumn(columns[i]);
        }
    }

    public void RemoveColumnAt(int index)
    {
        // An out-of-range index is ignored and raises no event.
        if (index >= Count || index < 0) return;
        List.RemoveAt(index);
        if (changedHandler != null)
        {
            changedHandler(this, new ItemChangedEventArgs(ItemChangeKind.ColumnCollectionChanged, null, null, null));
        }
    }

    public void ClearColumns()
    {
        this.List.Clear();
        if (changedHandler != null)
        {
            changedHandler(this, new ItemChangedEventArgs(ItemChangeKind.ColumnCollectionChanged, null, null, null));
        }
    }

    public int IndexOfColumn(GLColumn column)
    {
        return this.List.IndexOf(column);
    }

    public void ResetStates()
    {
        foreach (GLColumn GLColumn in this.List)
        {
            GLColumn.State = ColumnStates.csNone;
        }
    }

    /// <summary>
    /// Resets only hot columns; pressed states stay, unlike ResetStates.
    /// </summary>
    public void ClearHotStates()
    {
        foreach (GLColumn GLColumn in this.List)
        {
            if (GLColumn.State == ColumnStates.csHot)
            {
                GLColumn.State = ColumnStates.csNone;
            }
        }
    }

    public bool AnyPressed()
    {
        foreach (GLColumn GLColumn in this.List)
        {
            if (GLColumn.State == ColumnStates.csPressed)
            {
                return true;
            }
        }
        return false;
    }
}
