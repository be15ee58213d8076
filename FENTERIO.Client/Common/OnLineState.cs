namespace FENTERIO.Common
{
    /// <summary>
    /// Customer.OnLineState values.
    /// </summary>
    public enum OnLineState
    {
        UnLine = 0,
        OnLine = 1
    }
}
