using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

/// <summary>
/// Only CanConvertTo is overridden; the actual ConvertTo call stays the base implementation.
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
}
