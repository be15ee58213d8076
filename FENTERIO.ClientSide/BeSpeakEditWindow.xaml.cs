/*
 * Drives a resizable edit window whose data context is a BeSpeakEditWindowVM. Combo boxes for font
 * family, size and colour format the selected text in the rtbQuestion rich text box. Every text
 * change serializes the whole document to RTF and stores it in the view model's BeSpeak.Content.
 * The view model can close the window by raising its CloseWindowCommand event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.Client.BeSpeakSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// BeSpeakEditWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BeSpeakEditWindow : Window
    {
        BeSpeakEditWindowVM bevm = null;
        public BeSpeakEditWindow()
        {
            // The view model is created before InitializeComponent, so handlers wired up in XAML
            // that write to bevm find it already set.
            bevm = new BeSpeakEditWindowVM();
            InitializeComponent();
            this.DataContext = bevm;

            // Subscribing here lets the view model request that this window close by raising its
            // event.
            bevm.CloseWindowCommand += new BeSpeakEditWindowVM.CloseWindow(bevm_CloseWindowCommand);
        }

        private void bevm_CloseWindowCommand()
        {
            this.Close();
        }

        #region 自定义窗口事件
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void maxButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.WindowState == WindowState.Maximized)
            {
                this.WindowState = WindowState.Normal;
            }
            else
            {
                this.WindowState = WindowState.Maximized;
            }
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion

        private void comboBoxFontFamilyQue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Check if text is selected to avoid accidental empty selection set.
            if (!rtbQuestion.Selection.IsEmpty)
            {
                var selection = new TextRange(rtbQuestion.Selection.Start, rtbQuestion.Selection.End);
                // The combo box items are System.Drawing.FontFamily objects. Only their Name
                // string is applied, and WPF converts it into a font family for the text range.
                string fontName = ((System.Drawing.FontFamily)comboBoxFontFamilyQue.SelectedValue).Name;

                selection.ApplyPropertyValue(Control.FontFamilyProperty, fontName);
            }
        }

        private void comboBoxFontSizeQue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!rtbQuestion.Selection.IsEmpty)
            {
                rtbQuestion.Selection.ApplyPropertyValue(Control.FontSizeProperty, comboBoxFontSizeQue.SelectedValue);
            }
            // Focus returns to the editor even when nothing was selected, so typing can continue
            // after a size is picked.
            rtbQuestion.Focus();
        }

        private void comboBoxFontColorQue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!rtbQuestion.Selection.IsEmpty)
            {
                var selection = new TextRange(rtbQuestion.Selection.Start, rtbQuestion.Selection.End);
                // The selected value is turned into a string and parsed by BrushConverter, so a
                // value such as Red or #FF0000 becomes a solid brush.
                Brush fontColor = (Brush)new BrushConverter().ConvertFromString(comboBoxFontColorQue.SelectedValue.ToString());

                selection.ApplyPropertyValue(Control.ForegroundProperty, fontColor);
            }
        }

        private void rtbQuestion_TextChanged(object sender, TextChangedEventArgs e)
        {
            var range = new TextRange(rtbQuestion.Document.ContentStart, rtbQuestion.Document.ContentEnd);
            using (MemoryStream stream = new MemoryStream())
            {
                range.Save(stream, DataFormats.Rtf);
                // Saving leaves the stream position at the end. Rewinding to the start lets
                // ReadToEnd read back the RTF just written instead of returning nothing.
                stream.Seek(0, SeekOrigin.Begin);
                StreamReader textReader = new StreamReader(stream);
                // This runs on every edit, so BeSpeak.Content always holds the full document as
                // RTF text rather than plain text.
                bevm.BeSpeak.Content = textReader.ReadToEnd();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
