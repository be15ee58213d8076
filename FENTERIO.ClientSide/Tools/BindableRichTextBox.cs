using System.Windows.Controls;

namespace FENTERIO.ClientSide.Tools
{
    /// <summary>
    /// The rich text editor of the booking and question forms; the screens read its document as
    /// RTF in their TextChanged handlers and hand it to the view model.
    /// </summary>
    public class BindableRichTextBox : RichTextBox
    {
    }
}
