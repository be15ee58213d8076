using FENTERIO.Client;
using FENTERIO.Client.ICONSrv;
using System.Collections.Generic;

namespace FENTERIO.ClientSide.Tools
{
    public static class LoadIcon
    {
        /// <summary>
        /// The picture of the icon stored under the id (avatars, tool icons). An id without an icon
        /// gets the "Default" icon; null when that is missing too.
        /// </summary>
        public static byte[] LoadIconByID(string id)
        {
            List<ICON> icons = ICONClient.Current.SelectThwIconForID(id);
            if (icons.Count != 0)
            {
                return icons[0].Icon;
            }
            return id == "Default" ? null : LoadIconByID("Default");
        }
    }
}
