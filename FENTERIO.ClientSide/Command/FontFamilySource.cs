/*
 * Lists the System.Drawing font families installed on the machine, read once when the list is
 * constructed.
 */
using System.Collections.Generic;
using System.Drawing.Text;
using System.Drawing;
using System.Linq;

namespace FENTERIO.ClientSide.Command
{
    public class FontFamilySource : List<FontFamily>
    {
        public FontFamilySource()
        {
            InstalledFontCollection ifc = new InstalledFontCollection();

            AddRange(ifc.Families.Select(p => p).ToList());
        }
    }
}
