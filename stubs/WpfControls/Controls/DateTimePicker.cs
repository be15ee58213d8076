// Stand-in for the Extended WPF Toolkit's Xceed.Wpf.Toolkit.DateTimePicker (not served; XAML namespace
// http://schemas.xceed.com/wpf/xaml/toolkit): a date picker whose Value binds two ways.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Value follows the picked date and the picked date follows Value; clearing Text clears both.
    /// </summary>
    public class DateTimePicker : DatePicker
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(DateTime?), typeof(DateTimePicker),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DateTimePicker)d).SelectedDate = (DateTime?)e.NewValue));

        public DateTimePicker()
        {
            this.SelectedDateChanged += (s, e) => this.Value = this.SelectedDate;
        }

        public DateTime? Value
        {
            get { return (DateTime?)this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }
    }
}
