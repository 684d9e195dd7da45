/*
 * Lets a grid row be hidden and shown again without losing its height. IsVisible defaults to true,
 * and each change makes Height and MinHeight coerce again. While it is false both are coerced to
 * zero; while it is true the value set on the row passes through unchanged.
 */
using System.Windows;
using System.Windows.Controls;

namespace DRAROTEC.Windows.Controls.ExtendedControls
{
    public class RowDefinitionExt : RowDefinition
    {

        static RowDefinitionExt()
        {
            // Height keeps the usual 1* default but gains a coercion callback. Coercion leaves the
            // set value in place, so a 40-pixel row shows at 40 again once it is visible.
            HeightProperty.OverrideMetadata(typeof(RowDefinitionExt), new FrameworkPropertyMetadata(new GridLength(1, GridUnitType.Star), null, CoerceHeight));
            MinHeightProperty.OverrideMetadata(typeof(RowDefinitionExt), new FrameworkPropertyMetadata(0d, null, CoerceMinHeight));
        }

        #region Public Properties

        public static DependencyProperty IsVisibleProperty =
           DependencyProperty.Register("IsVisible", typeof(bool), typeof(RowDefinitionExt), new PropertyMetadata(true, OnIsVisibleChanged));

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
            // Both callbacks have to run again by hand, since neither Height nor MinHeight changed
            // itself.
            obj.CoerceValue(HeightProperty);
            obj.CoerceValue(MinHeightProperty);
        }

        private static object CoerceHeight(DependencyObject obj, object nValue)
        {
            if (!((RowDefinitionExt)obj).IsVisible) return new GridLength(0);

            return nValue;
        }


        private static object CoerceMinHeight(DependencyObject obj, object nValue)
        {
            // MinHeight is zeroed as well, because a grid never makes a row shorter than its
            // minimum, even when its height is 0.
            if (!((RowDefinitionExt)obj).IsVisible) return 0d;

            return nValue;
        }


        #endregion
    }
}
