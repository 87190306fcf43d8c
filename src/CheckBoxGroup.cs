/*
 * Makes a set of CustomCheckBox controls act like radio buttons. Each added box gets a
 * checked-changed handler, and the group remembers the last box seen as checked. When any box
 * changes, the handler checks that box again and unchecks the others, so one box stays selected.
 */
using System;
using System.Collections.Generic;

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
        checkBox.AddCheckedChanged(OnCheckBoxClicked);
        CheckBoxes.Add(checkBox);
        // If several added boxes start checked, the last one added becomes the selection.
        if (checkBox.GetChecked())
        {
            selectedCheckBox = checkBox;
        }
    }

    public void AddRange(CustomCheckBox[] items)
    {
        CheckBoxes.AddRange(items);
        foreach (var cb in items)
        {
            if (cb.GetChecked())
            {
                selectedCheckBox = cb;
            }
            cb.AddCheckedChanged(OnCheckBoxClicked);
        }
    }

    private void OnCheckBoxClicked(object sender, EventArgs e)
    {
        // Handlers are detached first so the SetChecked calls below do not raise this handler
        // again for each box they change.
        foreach (var cb in CheckBoxes)
        {
            cb.RemoveCheckedChanged(OnCheckBoxClicked);
        }

        // Clicking the selected box would uncheck it; setting it back to true keeps a selection in
        // place.
        if (sender == selectedCheckBox)
        {
            selectedCheckBox.SetChecked(true);
        }
        else
        {
            var sel = (CustomCheckBox)sender;
            sel.SetChecked(true);
            foreach (var cb in CheckBoxes)
            {
                if (cb != sel)
                {
                    cb.SetChecked(false);
                }
            }
            selectedCheckBox = sel;
        }

        // Reattaching lets the next click be handled.
        foreach (var cb in CheckBoxes)
        {
            cb.AddCheckedChanged(OnCheckBoxClicked);
        }
    }

    private CustomCheckBox GetSelected()
    {
        return selectedCheckBox;
    }
}
