/*
 * Tests several custom WinForms widgets only through their public setters and getters. The tests
 * expect progress values to be clamped, a counter image to be chosen by value, a checkbox to
 * toggle and report each change, and a status tile colour to depend on its category tag and issue
 * count. Checkbox clicks are simulated by reflection, without showing a window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class WidgetTests
{
    /// <summary>
    /// Reaches the private "imgGlyph" control and invokes its protected OnMouseDown and OnMouseUp
    /// in that order. If the field is renamed, GetField returns null and the test fails with a
    /// NullReferenceException.
    /// </summary>
    private static void ClickGlyph(CustomCheckBox box)
    {
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        Control glyph = (Control)typeof(CustomCheckBox).GetField("imgGlyph", flags).GetValue(box);
        MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
        typeof(Control).GetMethod("OnMouseDown", flags).Invoke(glyph, new object[] { args });
        typeof(Control).GetMethod("OnMouseUp", flags).Invoke(glyph, new object[] { args });
    }

    [Fact]
    public void ProgressReachesTheValueSetWithinItsRange()
    {
        ProgressIndicator bar = new ProgressIndicator();
        bar.SetMaximum(40);
        // Twenty steps of 3 from 0 would reach 60, so expecting 40 checks that the value is capped
        // at the maximum.
        for (int i = 0; i < 20; i++)
            bar.SetValue(bar.GetValue() + 3);
        Assert.Equal(40, bar.GetValue());
        bar.SetValue(12);
        Assert.Equal(12, bar.GetValue());
        // A negative value is expected to clamp to 0, not to be rejected.
        bar.SetValue(-1);
        Assert.Equal(0, bar.GetValue());
    }

    [Fact]
    public void CounterReachesTheValueSetAndShowsItsLevelImage()
    {
        CounterPictureBox counter = new CounterPictureBox();
        List<Image> images = new List<Image>();
        for (int i = 0; i < 5; i++)
            images.Add(new Bitmap(1, 1));
        counter.SetImages(images);
        // Sets the values 1, 38, 75 and so on up to 1481 before the final 1500.
        for (int i = 0; i < 1500; i += 37)
            counter.SetValue(i + 1);
        counter.SetValue(1500);
        Assert.Equal(1500, counter.GetValue());
        // With five images, a value of 1500 is expected to select the fourth image.
        Assert.Same(images[3], counter.Image);
        counter.SetValue(0);
        Assert.Same(images[0], counter.Image);
    }

    [Fact]
    public void CheckBoxClickTogglesAndRaisesItsHandler()
    {
        CustomCheckBox box = new CustomCheckBox();
        int raised = 0;
        box.AddCheckedChanged((sender, e) => raised++);
        ClickGlyph(box);
        Assert.True(box.GetChecked());
        ClickGlyph(box);
        Assert.False(box.GetChecked());
        // Two clicks should raise the handler twice, once per toggle.
        Assert.Equal(2, raised);
    }

    [Fact]
    public void ReadOnlyCheckBoxIgnoresTheClick()
    {
        CustomCheckBox box = new CustomCheckBox();
        int raised = 0;
        box.AddCheckedChanged((sender, e) => raised++);
        box.SetReadOnly(true);
        ClickGlyph(box);
        Assert.False(box.GetChecked());
        Assert.Equal(0, raised);
    }

    [Fact]
    public void StatusTileColourFollowsItsCategoryAndCount()
    {
        StatusField field = new StatusField();
        // Tag is set before SetIssueCount, so the same count of 50 can give different colours for
        // different tags.
        field.Tag = "Cookies";
        field.SetIssueCount(50);
        Assert.Equal(FlatButton.ButtonState.Green, field.GetToggleButton().GetButtonState());
        field.Tag = "UserPassword";
        field.SetIssueCount(50);
        Assert.Equal(FlatButton.ButtonState.Red, field.GetToggleButton().GetButtonState());
        // A negative count is expected to give White, whatever the tag.
        field.SetIssueCount(-1);
        Assert.Equal(FlatButton.ButtonState.White, field.GetToggleButton().GetButtonState());
    }
}
