/*
 * Lets a grid column be hidden and shown again without losing its width. IsVisible defaults to
 * true, and each change makes Width and MinWidth coerce again. While it is false both are coerced
 * to zero; while it is true the value set on the column passes through unchanged.
 */
using System.Windows;
using System.Windows.Controls;

namespace DRAROTEC.Windows.Controls.ExtendedControls
{
    public class ColumnDefinitionExt : ColumnDefinition
    {

        static ColumnDefinitionExt()
        {
            // Width keeps the usual 1* default but gains a coercion callback. Coercion leaves the
            // set value in place, so a 200-pixel column shows at 200 again once it is visible.
            WidthProperty.OverrideMetadata(typeof(ColumnDefinitionExt), new FrameworkPropertyMetadata(new GridLength(1, GridUnitType.Star), null, CoerceWidth));
            MinWidthProperty.OverrideMetadata(typeof(ColumnDefinitionExt), new FrameworkPropertyMetadata(0d, null, CoerceMinWidth));
        }

        #region Public Properties

        public static DependencyProperty IsVisibleProperty =
           DependencyProperty.Register("IsVisible", typeof(bool), typeof(ColumnDefinitionExt), new PropertyMetadata(true, OnIsVisibleChanged));

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }
        #endregion

        #region Public Methods

        public static void SetIsVisible(DependencyObject obj, bool bIsVisible)
        {
            obj.SetValue(IsVisibleProperty, bIsVisible);
        }

        public static bool GetIsVisible(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsVisibleProperty);
        }

        #endregion

        #region Implementation

        private static void OnIsVisibleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Both callbacks have to run again by hand, since neither Width nor MinWidth changed
            // itself.
            obj.CoerceValue(WidthProperty);
            obj.CoerceValue(MinWidthProperty);
        }

        private static object CoerceWidth(DependencyObject obj, object nValue)
        {
            if (!((ColumnDefinitionExt)obj).IsVisible) return new GridLength(0);

            return nValue;
        }


        private static object CoerceMinWidth(DependencyObject obj, object nValue)
        {
            // MinWidth is zeroed as well, because a grid never makes a column narrower than its
            // minimum, even when its width is 0.
            if (!((ColumnDefinitionExt)obj).IsVisible) return 0d;

            return nValue;
        }


        #endregion
    }
}
