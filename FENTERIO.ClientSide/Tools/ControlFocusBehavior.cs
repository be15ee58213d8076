/*
 * Defines an IsFocused attached property that moves keyboard focus to a control of type T when it
 * is set to true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace FENTERIO.ClientSide.Tools
{
   public class ControlFocusBehavior<T> : Behavior<FrameworkElement> where T : Control
    {

        /// <summary>
        /// Each closed type, such as ControlFocusBehavior&lt;ComboBox&gt;, registers its own
        /// property.
        /// </summary>
        public static readonly DependencyProperty IsFocusedProperty =
            DependencyProperty.RegisterAttached("IsFocused", typeof(bool), typeof(ControlFocusBehavior<T>), new PropertyMetadata(OnIsFocusedPropertyChanged));

        public static bool GetIsFocused(T obj)
        {
            return (bool)obj.GetValue(IsFocusedProperty);
        }

        public static void SetIsFocused(T obj, bool value)
        {
            obj.SetValue(IsFocusedProperty, value);
        }

        private static void OnIsFocusedPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            T cbx = obj as T;
            // Only a change to true focuses. The callback runs only when the value changes, so
            // focusing again needs a false first, and objects that are not T are ignored.
            if (cbx != null && e.NewValue is bool && (bool)e.NewValue)
            {
                cbx.Focus();
            }
        }
    }
 }
