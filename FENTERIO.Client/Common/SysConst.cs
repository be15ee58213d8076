namespace FENTERIO.Common
{
    public static class SysConst
    {
        /// <summary>
        /// Format of the dates sent to the services, e.g. "2024-03-01".
        /// </summary>
        public const string BUSINESSDATEFORMATE = "yyyy-MM-dd";
    }
}
