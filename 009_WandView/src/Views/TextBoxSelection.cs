/*
 * Gives a TextBox a selected state that flips on each left mouse click and shows as a cyan
 * background when selected, white otherwise. SelectableTextBox does this through an attached
 * property: it hooks the click handler when the property is first set and raises a static
 * PropertyChanged on every change. SelectableTextBox2 does the same as a TextBox subclass with a
 * plain property.
 */
namespace WandView.Views
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    public class SelectableTextBox : DependencyObject
    {
        // STEP 1 - Create a DependencyProperty to bind with the Attached Property
        public static readonly DependencyProperty SelectedProperty = DependencyProperty.RegisterAttached(
            "Selected", typeof(bool?), typeof(SelectableTextBox),
            new PropertyMetadata(null, SelectedChangedCallback));// Changed Event Handler

        /// <summary>
        /// Raised with the TextBox as sender and "Selected" as the property name, shared by every
        /// TextBox that uses the property.
        /// </summary>
        public static event PropertyChangedEventHandler PropertyChanged;

        private static void SelectedChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Elements that are not TextBoxes are ignored.
            var txtbox = d as TextBox;
            if (txtbox == null) return;

            if (PropertyChanged != null)
            {
                PropertyChanged(txtbox, new PropertyChangedEventArgs("Selected"));
            }

            // In order to execute below statements only once
            if (e.OldValue == null)
            {
                txtbox.PreviewMouseLeftButtonDown += PreviewMouseLeftButtonDown;
            }

            SolidColorBrush brush;

            // If Attached property is set
            if (e.NewValue != null)
            {
                if ((bool?)e.NewValue == true)
                {
                    brush = new SolidColorBrush(Colors.Cyan);
                }
                else
                {
                    brush = new SolidColorBrush(Colors.White);
                }
            }
            else
            {
                brush = new SolidColorBrush(Colors.White);
                // Clearing back to null unhooks the handler, so a later non-null value hooks it
                // again through the OldValue check above.
                txtbox.PreviewMouseLeftButtonDown -= PreviewMouseLeftButtonDown;
            }
            txtbox.Background = brush;
        }

        private static void PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var txtbox = sender as TextBox;

            // The handler is hooked only while the value is non-null, so the unboxing cast sees
            // true or false.
            bool selected = (bool)txtbox.GetValue(SelectedProperty);
            // Setting the value re-enters SelectedChangedCallback, which recolors the box and
            // raises PropertyChanged.
            txtbox.SetValue(SelectedProperty, !selected);
        }

        // STEP 2 - Implement the getter and setter for the Dependency Property 
        // Both the getter and setter use the DependencyObject parameter to 
        // get and set the value
        public static bool GetSelected(DependencyObject obj)
        {
            // An unset property holds the default null, which reads as false.
            return (bool?)obj.GetValue(SelectedProperty) ?? false;
        }

        public static void SetSelected(DependencyObject obj, bool value)
        {
            obj.SetValue(SelectedProperty, value);
        }
    }

    /// <summary>
    /// Keeps its selected state in a plain field, so it cannot be bound or styled like a dependency
    /// property.
    /// </summary>
    public class SelectableTextBox2 : TextBox
    {
        private bool _selected;

        public SelectableTextBox2()
        {
            PreviewMouseLeftButtonDown += SelectableTextBox2_PreviewMouseLeftButtonDown;
        }

        public bool selected
        {
            get
            {
                return _selected;
            }

            // Recolors on every assignment, even when the value does not change, and raises no
            // change notification.
            set
            {
                _selected = value;

                var brush = _selected ? new SolidColorBrush(Colors.Cyan) : new SolidColorBrush(Colors.White);
                this.Background = brush;
            }
        }

        private void SelectableTextBox2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            selected = !selected;
        }
    }

}
