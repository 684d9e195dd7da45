using System;
using System.Windows.Markup;
using System.Windows.Data;

namespace DRAROTEC.Windows.Data.Converters
{
	/// <summary>
	/// ProvideValue returns one static instance per T, so any per-use state on that instance, such
	/// as InvertBoolValue, is shared by every binding that uses it.
	/// </summary>
	[MarkupExtensionReturnType(typeof(IValueConverter))]
	public abstract class ConverterMarkupExtension<T>: MarkupExtension, IValueConverter where T : class, new()
	{
		private static T m_converter;

		//Aggiunto per convertitori con due binding , il secondo è sempre interpretato come un booleano
		// sta a chi setta la proprietà InvertValue a true o false sapere 
		//il significato nel binding del converter : es. 
		// { Binding Path = IsValid, Converter = { StaticResource BoolToBool }, ConverterParameter = false }
		// in questo caso IsValid è un bool che se a true dovrà farsi trattare da BoolToBool la ComboBox (da enabled a disabled di suo)
		private bool m_InvertBoolValue;

		public abstract object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
		public abstract object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);

		public bool InvertBoolValue
		{
			get => m_InvertBoolValue;
			set => m_InvertBoolValue = value;
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
		  // Lazy, without locking; the shared instance is created on the first XAML use.
		  return m_converter ?? (m_converter = new T());
		}


	}
}
