using System;
using System.Collections.Generic;

/// <summary>
/// Keeps at most one box checked; clicking the checked box leaves it checked, so the group never
/// ends up empty once a box is selected.
/// </summary>
public sealed class CheckBoxGroup
{
    private CustomCheckBox selectedCheckBox;

    public List<CustomCheckBox> CheckBoxes = new List<CustomCheckBox>();

    public CheckBoxGroup()
    {
    }

    public void Clear()
    {
        CheckBoxes.Clear();
    }

    public void Add(CustomCheckBox checkBox)
    {
        checkBox.method_0(OnCheckBoxClicked);
        CheckBoxes.Add(checkBox);
        if (checkBox.method_18())
        {
            selectedCheckBox = checkBox;
        }
    }

    public void AddRange(CustomCheckBox[] items)
    {
        CheckBoxes.AddRange(items);
        foreach (var cb in items)
        {
            // When several boxes arrive checked, the last one in the array becomes the selection.
            if (cb.method_18())
            {
                selectedCheckBox = cb;
            }
            cb.method_0(OnCheckBoxClicked);
        }
    }

    private void OnCheckBoxClicked(object sender, EventArgs e)
    {
        // Handlers are detached while states change so that setting a box's state cannot re-enter
        // this method.
        foreach (var cb in CheckBoxes)
        {
            cb.method_1(OnCheckBoxClicked);
        }

        // Re-asserts the check on the already selected box so a click cannot clear it.
        if (sender == selectedCheckBox)
        {
            selectedCheckBox.method_19(true);
        }
        else
        {
            var sel = (CustomCheckBox)sender;
            sel.method_19(true);
            foreach (var cb in CheckBoxes)
            {
                if (cb != sel)
                {
                    cb.method_19(false);
                }
            }
            selectedCheckBox = sel;
        }

        foreach (var cb in CheckBoxes)
        {
            cb.method_0(OnCheckBoxClicked);
        }
    }

    private CustomCheckBox GetSelected()
    {
        return selectedCheckBox;
    }
}
