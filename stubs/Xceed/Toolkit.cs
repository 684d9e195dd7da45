// Stands in for the Xceed WPF controls (Xceed.Wpf.Toolkit): the members 009 uses, on WPF controls.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Xceed.Wpf.Toolkit
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    public class RangeSlider : RangeBase
    {
        static RangeSlider()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RangeSlider), new FrameworkPropertyMetadata(typeof(RangeSlider)));
        }

        public static readonly DependencyProperty LowerValueProperty = DependencyProperty.Register("LowerValue", typeof(double), typeof(RangeSlider),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => d.CoerceValue(HigherValueProperty),
                (d, v) => Math.Max(((RangeSlider)d).Minimum, Math.Min((double)v, ((RangeSlider)d).HigherValue))));
        public static readonly DependencyProperty HigherValueProperty = DependencyProperty.Register("HigherValue", typeof(double), typeof(RangeSlider),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => d.CoerceValue(LowerValueProperty),
                (d, v) => Math.Min(((RangeSlider)d).Maximum, Math.Max((double)v, ((RangeSlider)d).LowerValue))));

        public double LowerValue { get => (double)GetValue(LowerValueProperty); set => SetValue(LowerValueProperty, value); }
        public double HigherValue { get => (double)GetValue(HigherValueProperty); set => SetValue(HigherValueProperty, value); }

        protected override void OnMinimumChanged(double oldMinimum, double newMinimum)
        {
            base.OnMinimumChanged(oldMinimum, newMinimum);
            CoerceValue(LowerValueProperty);
        }

        protected override void OnMaximumChanged(double oldMaximum, double newMaximum)
        {
            base.OnMaximumChanged(oldMaximum, newMaximum);
            CoerceValue(HigherValueProperty);
        }
    }

    /// <summary>
    /// Only two formats here, while Xceed's DateTimeFormat also has others such as FullDateTime,
    /// LongTime and Custom; the stub maps these two onto the DatePicker's short and long formats.
    /// </summary>
    public enum DateTimeFormat { ShortDate, LongDate }

    public class DateTimePicker : DatePicker
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(DateTime?), typeof(DateTimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
            {
                var p = (DateTimePicker)d;
                p.SelectedDate = (DateTime?)e.NewValue;
                p.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
            }));
        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(DateTimeFormat), typeof(DateTimePicker),
            new PropertyMetadata(DateTimeFormat.ShortDate, (d, e) => ((DatePicker)d).SelectedDateFormat = (DateTimeFormat)e.NewValue == DateTimeFormat.ShortDate ? DatePickerFormat.Short : DatePickerFormat.Long));
        /// <summary>
        /// Stored but read by nothing in this stub, so it shows or hides no time part, unlike
        /// Xceed, where it sets the visibility of the picker's time part.
        /// </summary>
        public static readonly DependencyProperty TimePickerVisibilityProperty = DependencyProperty.Register("TimePickerVisibility", typeof(Visibility), typeof(DateTimePicker));
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(DateTimePicker));

        public DateTime? Value { get => (DateTime?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public DateTimeFormat Format { get => (DateTimeFormat)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
        public Visibility TimePickerVisibility { get => (Visibility)GetValue(TimePickerVisibilityProperty); set => SetValue(TimePickerVisibilityProperty, value); }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged { add => AddHandler(ValueChangedEvent, value); remove => RemoveHandler(ValueChangedEvent, value); }

        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectedDateChanged(e);
            Value = SelectedDate;
        }
    }
}
