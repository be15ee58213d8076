/*
 * Converts between plain strings and RTF for WPF rich text. As a binding converter it loads an RTF
 * string into a new FlowDocument and saves a FlowDocument back to an RTF string. The other methods
 * either wrap text in a one-paragraph document, apply font settings and save it as RTF, or build
 * \'xx escapes for non-ASCII characters from the bytes of a named encoding. ConverterString picks
 * that encoding name from the fcharset markers in an RTF string, and CharTo16 produces the hex
 * digits that Str2RTF escapes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;
using System.IO;

namespace FENTERIO.ClientSide.Tools
{
    public class DocumentConverter : IValueConverter
    {
        #region IValueConverter 成员

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value gives a null document, and so does an empty string, since the document
            // is only created when there is text.
            if (value == null)
                return null;

            string docValue = value.ToString();
            FlowDocument document = null;
            if (!string.IsNullOrEmpty(docValue))
            {
                document = new FlowDocument();
                // The RTF text is turned into bytes with gb2312 before TextRange.Load parses it as
                // RTF.
                Stream s = new MemoryStream(Encoding.GetEncoding("gb2312").GetBytes(docValue));
                TextRange tr = new TextRange(document.ContentStart, document.ContentEnd);
                tr.Load(s, DataFormats.Rtf);
                s.Close();
            }
            return document;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not a FlowDocument gives null.
            FlowDocument document = value as FlowDocument;
            string rtfStr = null;
            if (document != null)
            {
                TextRange textRange = new TextRange(document.ContentStart, document.ContentEnd);
                using (MemoryStream ms = new MemoryStream())
                {
                    textRange.Save(ms, DataFormats.Rtf);
                    // The saved RTF is rewound so the reader starts at its first byte.
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    var sr = new StreamReader(ms);
                    rtfStr = sr.ReadToEnd();
                }
            }
            return rtfStr;
        }

        public string Str2RTF(string strs, string encode)
        {
            String oneChar = "";
            String hex = "";
            String results = "";
            int length = strs.Length;
            int num;
            if (length == 0)
            {
                return "";
            }
            // Characters up to 126 are copied as they are; each higher one becomes RTF hex escapes
            // of its bytes in encode, e.g. bytes d6 and d0 give "\'d6\'d0".
            foreach (char ch in strs)
            {
                oneChar = ch.ToString();
                num = (int)ch;
                if ((int)ch > 126)
                {
                    oneChar = CharTo16(ch, encode);
                    if (oneChar.Length == 1)
                        oneChar = "\\'0" + oneChar;
                    else if (oneChar.Length == 2)
                        oneChar = "\\'" + oneChar;
                    else
                    {
                        // For four hex digits this splits the two bytes into two escapes.
                        hex = oneChar.Substring(oneChar.Length - 2, 2);
                        oneChar = oneChar.Substring(0, 2);
                        oneChar = @"\'" + oneChar + @"\'" + hex;
                    }
                }
                results += oneChar;
            }
            return results;
        }
        public string StrToRTFNew(string strs)
        {
            // A RichTextBox is a WPF control, so this must run on an STA thread.
            RichTextBox v_rtb = new RichTextBox();
            FlowDocument v_document = new FlowDocument();
            Paragraph v_paragraph = new Paragraph();
            Run v_run = new Run(strs);
            v_paragraph.Inlines.Add(v_run);
            v_document.Blocks.Add(v_paragraph);
            v_rtb.Document = v_document;
            TextRange v_tr = new TextRange(v_rtb.Document.ContentStart, v_rtb.Document.ContentEnd);
            // The whole run gets size 16, heavy weight and the named font family before it is
            // saved.
            v_tr.ApplyPropertyValue(TextElement.FontSizeProperty, "16");
            v_tr.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Heavy);
            v_tr.ApplyPropertyValue(TextElement.FontFamilyProperty, new FontFamily("微软雅黑"));
            using (MemoryStream ms = new MemoryStream())
            {
                v_tr.Save(ms, DataFormats.Rtf);
                ms.Seek(0, System.IO.SeekOrigin.Begin);

                // Empty text, where the range holds only the paragraph break "\r\n", returns null
                // instead of RTF.
                if (v_tr.Text == "\r\n" || v_tr.IsEmpty)
                {
                    return null;
                }
                var sr = new StreamReader(ms);
                return sr.ReadToEnd();
            }

        }

        public string SpeakerStr2RTF(string strs, string encode,SolidColorBrush brush)
        {
            RichTextBox v_rtb = new RichTextBox();
            FlowDocument v_document = new FlowDocument();
            Paragraph v_paragraph = new Paragraph();
            Run v_run = new Run(strs);
            v_paragraph.Inlines.Add(v_run);
            v_document.Blocks.Add(v_paragraph);
            v_rtb.Document = v_document;
            TextRange tr = new TextRange(v_rtb.Document.ContentStart, v_rtb.Document.ContentEnd);
            // Size 15 and the given brush as foreground are applied to the whole run.
            tr.ApplyPropertyValue(TextElement.FontSizeProperty, "15");
            tr.ApplyPropertyValue(TextElement.ForegroundProperty, brush);

            using (MemoryStream ms = new MemoryStream())
            {
                tr.Save(ms, DataFormats.Rtf);
                ms.Seek(0, System.IO.SeekOrigin.Begin);

                if (tr.Text == "\r\n" || tr.IsEmpty)
                {
                    return null;
                }
                var sr = new StreamReader(ms);
                string result = sr.ReadToEnd();
                sr.Close();
                return result;
            }
        }

        public string SpeakerStr2RTF(string strs, string encode, SolidColorBrush brush, string fontweight)
        {
            RichTextBox v_rtb = new RichTextBox();
            FlowDocument v_document = new FlowDocument();
            Paragraph v_paragraph = new Paragraph();
            Run v_run = new Run(strs);
            v_paragraph.Inlines.Add(v_run);
            v_document.Blocks.Add(v_paragraph);
            v_rtb.Document = v_document;
            TextRange tr = new TextRange(v_rtb.Document.ContentStart, v_rtb.Document.ContentEnd);
            // The fontweight argument is applied to FontSizeProperty, together with the brush as
            // foreground.
            tr.ApplyPropertyValue(TextElement.FontSizeProperty, fontweight);
            tr.ApplyPropertyValue(TextElement.ForegroundProperty, brush);

            using (MemoryStream ms = new MemoryStream())
            {
                tr.Save(ms, DataFormats.Rtf);
                ms.Seek(0, System.IO.SeekOrigin.Begin);

                if (tr.Text == "\r\n" || tr.IsEmpty)
                {
                    return null;
                }
                var sr = new StreamReader(ms);
                string result = sr.ReadToEnd();
                sr.Close();
                return result;
            }
        }
        public string ContentStr2RTF(string strs)
        {
            RichTextBox v_rtb = new RichTextBox();
            FlowDocument v_document = new FlowDocument();
            Paragraph v_paragraph = new Paragraph();
            Run v_run = new Run(strs);
            v_paragraph.Inlines.Add(v_run);
            v_document.Blocks.Add(v_paragraph);
            v_rtb.Document = v_document;
            // No properties are applied to the range, so the text is saved as it stands.
            TextRange tr = new TextRange(v_rtb.Document.ContentStart, v_rtb.Document.ContentEnd);
            using (MemoryStream ms = new MemoryStream())
            {
                tr.Save(ms, DataFormats.Rtf);
                ms.Seek(0, System.IO.SeekOrigin.Begin);

                if (tr.Text == "\r\n" || tr.IsEmpty)
                {
                    return null;
                }
                var sr = new StreamReader(ms);
                return sr.ReadToEnd();
            }
        }

        public string CharTo16(char ch, string encode)
        {
            // GetEncoding throws for a name it does not know.
            Encoding ft = Encoding.GetEncoding(encode);
            byte[] bytes = ft.GetBytes(ch.ToString());
            string val = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                // Each byte becomes two uppercase hex digits, lowered at the end, e.g. bytes 0xD6
                // and 0xD0 give "d6d0".
                val = val + string.Format("{0:X2}", bytes[i]);
            }
            return val.ToLower();
        }
        /// <summary>
        /// 根据RTF中的字符集获取对应的编码名称
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string ConverterString(string str)
        {
            // gb2312 is also the result when no listed marker is found.
            string encode = "gb2312";
            // Markers are tested in this fixed order and the first hit wins, so RTF that names
            // both fcharset128 and fcharset134 yields gb2312.
            if (str.Contains("fcharset134"))
            {
                encode = "gb2312";
            }
            else if (str.Contains("fcharset136"))
            {
                encode = "big5";
            }
            else if (str.Contains("fcharset128"))
            {
                encode = "shift_jis";
            }
            else if (str.Contains("fcharset130"))
            {
                encode = "johab";
            }
            else if (str.Contains("fcharset129"))
            {
                encode = "euc-kr";
            }
            else if (str.Contains("fcharset178"))
            {
                encode = "windows-1256";
            }
            else if (str.Contains("fcharset222"))
            {
                encode = "windows-874";
            }
            else if (str.Contains("fcharset204"))
            {
                encode = "windows-1251";
            }
            else if (str.Contains("fcharset238"))
            {
                encode = "windows-1250";
            }
            else if (str.Contains("fcharset161"))
            {
                encode = "windows-1253";
            }
            else if (str.Contains("fcharset177"))
            {
                encode = "windows-1255";
            }
            else if (str.Contains("fcharset162"))
            {
                encode = "windows-1254";
            }
            return encode;
        }
        #endregion
    }
}
