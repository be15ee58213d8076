/*
 * Lists the names of the public properties of System.Windows.Media.Brushes, which are its
 * predefined brushes, for use as a font colour choice list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace FENTERIO.ClientSide.Command
{
    public class FontColorSource : List<String>
    {
        public FontColorSource()
        {
            List<string> colorList = new List<string>();
            Type t = typeof(Brushes);
            foreach (var p in t.GetProperties())
            {
                colorList.Add(p.Name);
            }

            this.AddRange(colorList);
        }
    }
}
