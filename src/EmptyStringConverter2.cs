/*
 * Expandable converter whose ConvertTo returns an empty string for every value and target type,
 * blanking the displayed text.
 */
using System;
using System.ComponentModel;
using System.Globalization;

public sealed class EmptyStringConverter2 : ExpandableObjectConverter
{
    public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
                                     Object value, Type destinationType)
    {
        return string.Empty;
    }
}
