/*
 * Base for multi-value converters that can be used directly as XAML markup extensions. Derived
 * classes implement Convert and ConvertBack, and ProvideValue returns one lazily created instance
 * of T, cached in a static field per closed generic type.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace DRAROTEC.Windows.Data.Converters
{
	[MarkupExtensionReturnType(typeof(IMultiValueConverter))]
	public abstract class MultiConverterMarkupExtension<T>: MarkupExtension, IMultiValueConverter where T : class, new()
	{
		private static T m_converter;
		public abstract object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture);
		public abstract object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture);

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return m_converter ?? (m_converter = new T());
		}
	}
}
