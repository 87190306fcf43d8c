/*
 * Lets a DateTime property be edited as text, for example in a property grid. It parses incoming
 * strings into DateTime values and formats outgoing ones with the short date pattern of the
 * CalendarControl that owns the property. Any other source or target type goes to the base
 * expandable-object converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

internal sealed class DateTimeStringConverter : ExpandableObjectConverter
{
    public DateTimeStringConverter()
    {
    }
    
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
        if (sourceType == typeof(string))
        {
            return true;
        }
        return base.CanConvertFrom(context, sourceType);
    }
    
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
        if (destinationType == typeof(string))
        {
            return true;
        }
        return base.CanConvertTo(context, destinationType);
    }
    
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
        // A null value throws here before any check runs. DateTime.Parse(string) reads the text
        // under the current thread culture and throws FormatException on text it cannot parse.
        if (value.GetType() == typeof(string))
        {
            return DateTime.Parse((string)value);
        }
        return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
        if (destinationType == typeof(string))
        {
            // The context must be non-null and its Instance must be a CalendarControl, so the date
            // follows that control's format info rather than the culture argument.
            CalendarControl calendar = (CalendarControl)context.Instance;
            return ((DateTime)value).ToString(calendar.dateTimeFormatInfo.ShortDatePattern);
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }
}
