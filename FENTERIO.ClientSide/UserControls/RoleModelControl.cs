/*
 * Defines a user control with one bool dependency property, ShowConver, which defaults to false.
 * Its getter and setter go through the WPF property system, so the property can be bound or styled
 * from outside the control.
 */
using System.Windows;

namespace FENTERIO.ClientSide.UserControls
{
    public class RoleModelControl : System.Windows.Controls.UserControl
    {
        #region "属性，后台获取该属性"
        
        //依赖属性

        //这是注册一个名为ShowConver的依赖属性
        public static readonly DependencyProperty ShowConverProperty =
            DependencyProperty.Register("ShowConver",//依赖属性的名字
                typeof(bool), //属性的类型
                typeof(RoleModelControl), //属性的拥有者，也就是能使用该属性的类型
                new PropertyMetadata(false, new PropertyChangedCallback(BackEvent)));//依赖属性的元数据以及默认值等

        #endregion
        #region "外部控件和本类的公共接口"
        public bool ShowConver
        {
            get
            {
                return (bool)GetValue(ShowConverProperty);
            }
            set
            {
                SetValue(ShowConverProperty, value);
            }
        }
        #endregion
        #region "该类的轮廓接口定义"
        /// <summary>
        /// Runs after every change of ShowConver and sets the new value again as the current value
        /// on the same object d, without replacing any binding on it.
        /// </summary>
        public static void BackEvent(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.SetCurrentValue(ShowConverProperty, e.NewValue);
        }
        #endregion
    }
}
