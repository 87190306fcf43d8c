using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

/// <summary>
/// Converts a value to an instance descriptor that builds it with its parameterless constructor;
/// its properties are left for the designer to set.
/// </summary>
public sealed class InstanceDescriptorConverter : TypeConverter
{
    public InstanceDescriptorConverter()
    {
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
        if (destinationType == typeof(InstanceDescriptor))
        {
            return true;
        }
        return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
        if (destinationType == typeof(InstanceDescriptor) && value != null)
        {
            return new InstanceDescriptor(value.GetType().GetConstructor(Type.EmptyTypes), null, false);
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }
}
