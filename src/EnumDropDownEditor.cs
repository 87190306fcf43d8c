using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

/// <summary>
/// Supplies a drop-down editor for AnchorPosition properties that shows an AnchorPositionSelector.
/// EditValue seeds the selector with the current value, subscribes HandleEdit and opens the
/// drop-down. DropDownControl does not return until the drop-down closes. HandleEdit records the
/// chosen value and closes the drop-down, so EditValue returns that choice. If the drop-down closes
/// without an edit, EditValue returns the value it was given.
/// </summary>
internal sealed class EnumDropDownEditor : UITypeEditor, IDisposable
{
    private bool disposed;
    private IWindowsFormsEditorService editorService;
    private AnchorPositionSelector selectorControl;
    private AnchorPosition selectedValue = AnchorPosition.Center;
    
    // Methods
    public EnumDropDownEditor()
    {
        this.selectorControl = new AnchorPositionSelector();
    }

    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
        // Without the Windows Forms editor service there is nowhere to host the drop-down, so the
        // method returns null.
        this.editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
        if (this.editorService != null)
        {
            if (context == null)
            {
                return null;
            }
            this.selectorControl.SetValue((AnchorPosition)value);
            this.selectorControl.AddEditHandler(new EditHandler(this.HandleEdit));
            // Pre-storing the incoming value makes EditValue return it unchanged if the user
            // dismisses the drop-down without picking anything.
            this.selectedValue = (AnchorPosition)value;
            this.editorService.DropDownControl(this.selectorControl);
            return this.selectedValue;
        }
        return null;
    }
    
    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
        // The drop-down style is offered only when a real object is being edited. Otherwise the
        // base style applies.
        if (context != null && context.Instance != null)
        {
            return UITypeEditorEditStyle.DropDown;
        }
        return base.GetEditStyle(context);
    }
    
    public override bool GetPaintValueSupported(ITypeDescriptorContext context)
    {
        return false;
    }
    
    // Event handler
    private void HandleEdit(object sender, EditEventArgs e)
    {
        this.selectedValue = e.GetValue();
        // Unsubscribing after the first pick keeps the next EditValue call, which subscribes
        // again, from reaching a stale handler.
        this.selectorControl.RemoveEditHandler(new EditHandler(this.HandleEdit));
        this.editorService.CloseDropDown();
    }
    
    // Dispose(bool executing)
    protected void ReleaseResources(bool disposing)
    {
        if (!this.disposed)
        {
            if (disposing)
            {
                this.selectorControl.Dispose();
            }
            // The flag makes repeated Dispose calls harmless, because the selector is disposed at
            // most once.
            this.disposed = true;
        }
    }
    
    public void Dispose()
    {
        this.ReleaseResources(true);
        GC.SuppressFinalize(this);
    }
}
