using System;
using System.ComponentModel;
using System.Globalization;

/// <summary>
/// context.Instance must be a ScanSettingsItem, or the casts throw InvalidCastException.
/// </summary>
internal sealed class IntegerStringConverter : StringConverter
{
	// Methods
	public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	{
		// A null value throws here, before the base conversion is tried.
		if (value.GetType() == typeof(string))
		{
			ScanSettingsItem instance = (ScanSettingsItem) context.Instance;
			// Strings rejected by the check fall back to the base converter.
			if (instance.method_4().method_147(value.ToString()))
			{
				return Convert.ToInt32(value);
			}
		}
		return base.ConvertFrom(context, culture, value);
	}

	public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	{
		// Only string output is supported. Any other target type throws.
		if (!(destinationType == typeof(string)))
		{
			throw new ArgumentException("Invalid");
		}
		return Convert.ToString(value);
	}

	public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
	{
		ScanSettingsItem instance = (ScanSettingsItem) context.Instance;
		return new TypeConverter.StandardValuesCollection(instance.method_4().method_151());
	}

	/// <summary>
	/// Non-exclusive, so values outside the list can be typed in.
	/// </summary>
	public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
	{
		return false;
	}

	public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
	{
		return true;
	}
}
