namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// One entry of the year and month lists of the monthly report (start and end value).
    /// </summary>
    public class ShowComboboxDate
    {
        public string Year_S { get; set; }
        public string Year_E { get; set; }
        public string Month_S { get; set; }
        public string Month_E { get; set; }
    }
}
