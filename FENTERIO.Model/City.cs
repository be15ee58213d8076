using System;

namespace FENTERIO.Model
{
    /// <summary>
    /// 市: an entry of Province.Citys.
    /// </summary>
    [Serializable()]
    public class City
    {
    }
}
