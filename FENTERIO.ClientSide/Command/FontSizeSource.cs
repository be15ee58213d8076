/*
 * Supplies font size choices as doubles.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using System.Linq;

namespace FENTERIO.ClientSide.Command
{
    public class FontSizeSource : List<double>
    {

        public FontSizeSource()
        {

            // Range(10, 62) yields 10 through 71, and keeping the multiples of 4 leaves fifteen
            // sizes: 12, 16, … 68.
            AddRange(Enumerable.Range(10, 62).Where(p => p % 4 == 0).Select(p => (double)p));
        }

    }
}
