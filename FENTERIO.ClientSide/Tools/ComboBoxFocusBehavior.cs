/*
 * Fixes ControlFocusBehavior's control type to ComboBox, giving a non-generic class that carries
 * the IsFocused attached property.
 */
using System.Windows.Controls;

namespace FENTERIO.ClientSide.Tools
{
    public class ComboBoxFocusBehavior : ControlFocusBehavior<ComboBox>
    {
        public ComboBoxFocusBehavior()
            : base()
        {

        }
    }
}
