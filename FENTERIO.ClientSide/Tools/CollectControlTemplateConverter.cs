/*
 * Converts a bound value to one of two application resources: "ButtonDataCC1" when its text equals
 * "问题解答", otherwise "ButtonDataCC2". Only one-way binding works, since ConvertBack throws.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace FENTERIO.ClientSide.Tools
{
   internal class CollectControlTemplateConverter:IValueConverter
   {
       #region IValueConverter 成员

       public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
       {
           // A null value makes ToString throw.
           if (value.ToString() == "问题解答")
           {
               return Application.Current.FindResource("ButtonDataCC1");
           }
           else
           {
               return Application.Current.FindResource("ButtonDataCC2");
           }
       }

       public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
       {
           throw new NotImplementedException();
       }

       #endregion
   }
}
