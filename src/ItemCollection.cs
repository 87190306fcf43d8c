/*
 * Keeps the ordered GLItem rows of one GlacialList and passes their changes on to subscribers. The
 * Add, Create and Insert methods all go through InsertItem, which sets each item's parent and
 * forwards its ChangedEvent through OnItemChanged. Inserts, removals and clears raise
 * ItemCollectionChanged events. The suspended flag mutes only the forwarded item changes, not
 * these collection events. The selection helpers read or reset each item's Selected flag, and the
 * Find methods scan by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DalleTec.UI.ListView;
using ItemChangedEventArgs = DalleTec.UI.ListView.ItemChangedEventArgs;

[System.Reflection.DefaultMember("Item")]
public sealed class ItemCollection : CollectionBase
{
    private ItemChangedHandler changedHandler;
    private GlacialList owner;
    private bool suspended;

    public ItemCollection(GlacialList list)
    {
        SetOwner(list);
    }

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
    /// While suspended, nothing is forwarded, so bulk edits raise no per-item events; the trace
    /// line is still written.
    /// </summary>
    public void OnItemChanged(object sender, ItemChangedEventArgs e)
    {
        GlacialList.WriteTrace("GLItemCollection::Item_Changed");
        if (changedHandler != null && !IsSuspended())
        {
            changedHandler(sender, e);
        }
    }

    /// <summary>
    /// CollectionBase.Clear calls this before it empties the list, so subscribers are told while
    /// the items are still present. The event fires even while suspended.
    /// </summary>
    protected override void OnClear()
    {
        if (changedHandler != null)
        {
            changedHandler(this, new ItemChangedEventArgs(ItemChangeKind.ItemCollectionChanged, null, null, null));
        }
    }

    public void SetSuspended(bool value)
    {
        suspended = value;
    }

    public bool IsSuspended()
    {
        return suspended;
    }

    public GlacialList GetOwner()
    {
        return owner;
    }

    /// <summary>
    /// Points every item already held at the new owner; during construction the list is still
    /// empty.
    /// </summary>
    public void SetOwner(GlacialList list)
    {
        owner = list;
        foreach (GLItem item in List)
        {
            item.Parent = owner;
        }
    }

    public GLItem ItemAt(int index)
    {
        return (GLItem)List[index];
    }

    /// <summary>
    /// Writes the slot directly. Unlike InsertItem, it does not set Parent, subscribe to
    /// ChangedEvent or raise an event.
    /// </summary>
    public void SetItemAt(int index, GLItem item)
    {
        List[index] = item;
    }

    public ArrayList SelectedItems()
    {
        ArrayList arrayList = new ArrayList();
        for (int i = 0; i < Count; i++)
        {
            if (ItemAt(i).Selected)
            {
                arrayList.Add(ItemAt(i));
            }
        }
        return arrayList;
    }

    public ArrayList SelectedIndices()
    {
        ArrayList arrayList = new ArrayList();
        for (int i = 0; i < Count; i++)
        {
            if (ItemAt(i).Selected)
            {
                arrayList.Add(i);
            }
        }
        return arrayList;
    }

    public void AddRange(GLItem[] items)
    {
        bool lockTaken = false;
        try
        {
            // lockTaken lets the finally block release the monitor only if Enter actually acquired
            // it.
            Monitor.Enter(List.SyncRoot, ref lockTaken);
            for (int i = 0; i < items.Length; i++)
            {
                AddItem(items[i]);
            }
        }
        finally
        {
            if (lockTaken)
            {
                Monitor.Exit(List.SyncRoot);
            }
        }
    }

    public GLItem AddItemByText(string text)
    {
        return CreateItem(-1, text);
    }

    public int AddItem(GLItem item)
    {
        return InsertItem(-1, item);
    }

    /// <summary>
    /// Writes the text into the first sub-item, then inserts the item. Only the item is returned,
    /// not its index.
    /// </summary>
    public GLItem CreateItem(int index, string text)
    {
        GLItem item = new GLItem(GetOwner());
        item.SubItems.GetSubItem(0).Text = text;
        index = InsertItem(index, item);
        return item;
    }

    /// <summary>
    /// A negative index appends and returns the position List.Add reports, for example 3 in a list
    /// of three. Any other index inserts the item there and is returned as given. The item is
    /// subscribed before it is stored.
    /// </summary>
    public int InsertItem(int index, GLItem item)
    {
        item.Parent = GetOwner();
        item.ChangedEvent += OnItemChanged;
        if (index < 0)
        {
            index = List.Add(item);
        }
        else
        {
            List.Insert(index, item);
        }
        if (changedHandler != null)
        {
            changedHandler(this, new ItemChangedEventArgs(ItemChangeKind.ItemCollectionChanged, null, null, null));
        }
        return index;
    }

    /// <summary>
    /// An out-of-range index is ignored and raises no event.
    /// </summary>
    public void RemoveItemAt(int index)
    {
        if (index >= Count || index < 0) return;
        List.RemoveAt(index);
        if (changedHandler != null)
        {
            changedHandler(this, new ItemChangedEventArgs(ItemChangeKind.ItemCollectionChanged, null, null, null));
        }
    }

    public void RemoveItem(GLItem item)
    {
        List.Remove(item);
        if (changedHandler != null)
        {
            changedHandler(this, new ItemChangedEventArgs(ItemChangeKind.ItemCollectionChanged, null, null, null));
        }
    }

    public void ClearSelection()
    {
        for (int i = 0; i < List.Count; i++)
        {
            ItemAt(i).Selected = false;
        }
    }

    /// <summary>
    /// Clears Selected on every other item and leaves the given item's own flag as it was.
    /// </summary>
    public void SelectOnly(GLItem selected)
    {
        for (int i = 0; i < List.Count; i++)
        {
            GLItem item = ItemAt(i);
            if (item != selected)
            {
                item.Selected = false;
            }
        }
    }

    /// <summary>
    /// A start below 0 or past Count scans from 0, so with 5 items a start of 7 scans all five. A
    /// start equal to Count scans nothing and returns -1.
    /// </summary>
    public int FindItemWithSubItemText(int start, int column, string text)
    {
        if (start < 0 || start > Count)
        {
            start = 0;
        }
        for (int i = start; i < Count; i++)
        {
            if (text == ItemAt(i).SubItems.GetSubItem(column).Text)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Searches strictly after start. An out-of-range start becomes -1, so the scan begins at 0.
    /// With a start of 2, the first index checked is 3.
    /// </summary>
    public int FindNextSelected(int start)
    {
        if (start < 0 || start > Count)
        {
            start = -1;
        }
        for (int i = start + 1; i < Count; i++)
        {
            if (ItemAt(i).Selected)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Compares with == instead of calling List.IndexOf and returns the first matching position, or
    /// -1.
    /// </summary>
    public int IndexOfItem(GLItem item)
    {
        for (int i = 0; i < Count; i++)
        {
            if (item == ItemAt(i))
            {
                return i;
            }
        }
        return -1;
    }
}
