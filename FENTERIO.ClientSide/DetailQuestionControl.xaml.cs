/*
 * Code-behind for a question detail view. Clicking an attachment's text block asks where to save
 * the file, downloads its bytes through the shared attachment client and writes them to disk.
 * Wheel events over the scroll viewer are re-raised on listbox1.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using FENTERIO.Client.QuestionAttachmentSrv;


namespace FENTERIO.ClientSide
{
    /// <summary>
    /// DetailQuestionControl.xaml 的交互逻辑
    /// </summary>
    public partial class DetailQuestionControl : UserControl
    {
        public DetailQuestionControl()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// The clicked TextBlock's DataContext must be a QuestionAttachment: its Path supplies the
        /// extension and the download key, and its Title supplies the suggested file name.
        /// </summary>
        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock tb = sender as TextBlock;
            QuestionAttachment questattach = tb.DataContext as QuestionAttachment;

            string finalExt = Path.GetExtension(questattach.Path);

            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();

            //设置初始文件名：源文件名+最终后缀名
            dlg.FileName = questattach.Title;
            // The filter shows only the source extension, so ".pdf" gives "*.pdf|*.pdf", and a
            // Path without an extension gives "*|*".
            dlg.Filter = "*" + finalExt + "|" + "*" + finalExt;
            if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
            {
                //最终保存的带路径的文件名
                string fileTotalName = dlg.FileName;

                // A null buffer is reported as the file no longer existing, and nothing is written
                // in that case.
                byte[] Buffer = FENTERIO.Client.QuestionAttachmentClient.Current.DownLoads(questattach.Path);
                if (Buffer != null)
                {
                    File.WriteAllBytes(fileTotalName, Buffer);
                    MessageBox.Show("保存成功");
                }
                else
                {
                    MessageBox.Show("对不起，文件已不存在");
                }
            }
        }

        /// <summary>
        /// The wheel input is copied into a new MouseWheelEvent raised on listbox1, so the list
        /// scrolls even though the scroll viewer sees the event first; the original event is not
        /// marked handled.
        /// </summary>
        private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            MouseWheelEventArgs mmm = new MouseWheelEventArgs(e.MouseDevice,
            e.Timestamp, e.Delta);
            mmm.RoutedEvent = MouseWheelEvent;
            mmm.Source = sender;
            listbox1.RaiseEvent(mmm);
        }
    }
}
