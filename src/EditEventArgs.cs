/*
 * Carries the AnchorPosition picked in a selector to the handlers of its edit event, defaulting to
 * Center.
 */
using System;

public sealed class EditEventArgs : EventArgs
{
    private AnchorPosition value;
    
    public EditEventArgs()
    {
        this.value = AnchorPosition.Center;
    }
    
    public EditEventArgs(AnchorPosition position)
    {
        this.value = position;
    }
    
    public AnchorPosition GetValue()
    {
        return this.value;
    }
}
