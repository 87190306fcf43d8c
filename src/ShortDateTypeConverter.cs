using System;
using System.ComponentModel;
using System.Globalization;

/// <summary>
/// Shows a ScanItem as its date in the current culture's short date format.
/// </summary>
public sealed class ShortDateTypeConverter : TypeConverter
{
    public ShortDateTypeConverter()
    {
    }
    
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
        // Every destination type gets the string form, so value must be a non-null ScanItem.
        // Anything else fails the cast or throws on null.
        ScanItem scanItem = (ScanItem)value;
        return scanItem.GetDate().ToShortDateString();
    }
    
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
        if (destinationType == typeof(string))
        {
            return true;
        }
        return base.CanConvertTo(context, destinationType);
    }
}
