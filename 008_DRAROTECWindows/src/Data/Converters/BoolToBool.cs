/*
 * Turns a bound bool into itself or its negation for one-way WPF bindings. Convert negates when
 * ConverterParameter parses as true, and ConvertBack never updates the source.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace  DRAROTEC.Windows.Data.Converters
{
	[ValueConversion(typeof(bool), typeof(bool))]
	public class BoolToBool: ConverterMarkupExtension<BoolToBool>
	{
		private object GetBool(object value)
		{
			if (!(value is bool)) return DependencyProperty.UnsetValue;

			bool val = (bool)value;

			return (val && !InvertBoolValue) || (!val && InvertBoolValue);
		}

		public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Reset on every call because ProvideValue hands out one cached instance; a null or
			// non-boolean parameter means no negation.
			InvertBoolValue = false;
			if (parameter != null)
			{
				bool bParam = false;
				if (bool.TryParse(parameter.ToString(), out bParam))
				{
					InvertBoolValue = bParam;
				}
			}
			return GetBool(value);
		}

		public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Binding.DoNothing;
		}
	}
}
