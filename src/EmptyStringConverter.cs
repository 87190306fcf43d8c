/*
 * Keeps expandable-object behaviour but converts every value to an empty string, ignoring culture
 * and destination type.
 */
using System;
using System.ComponentModel;
using System.Globalization;

internal sealed class EmptyStringConverter : ExpandableObjectConverter
{
	public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	{
		return string.Empty;
	}
}
