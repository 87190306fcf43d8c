/*
 * Lets a designer collection editor add columns to a GlacialList, giving each new column a
 * generated name and repainting the list after an edit.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using DalleTec.UI.ListView;

internal sealed class ColumnCollectionEditor : CollectionEditor
{
    private Int32 nextColumnNumber = 1;

    public ColumnCollectionEditor(Type type)
        : base(type)
    {
    }

    public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider,
                                     Object value)
    {
        GlacialList glacialList = (GlacialList)context.Instance;
        Object result = base.EditValue(context, provider, value);
        glacialList.Refresh();
        return result;
    }

    protected override Object CreateInstance(Type itemType)
    {
        Object[] items;
        String name;
        // Tries Column1, Column2 and so on until GetItems returns no items for the candidate name;
        // the counter always moves past the accepted number.
        do
        {
            name = "Column" + this.nextColumnNumber.ToString();
            items = this.GetItems(name);
            this.nextColumnNumber++;
        }
        while (items.Length != 0);
        Object result = base.CreateInstance(itemType);
        ((GLColumn)result).Name = name;
        return result;
    }
}
