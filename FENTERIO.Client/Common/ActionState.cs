namespace FENTERIO.Common
{
    /// <summary>
    /// State of a download (Ready, Processing) or of a question being asked (允许, 返回).
    /// </summary>
    public enum ActionState
    {
        Ready,
        Processing,
        允许,
        返回
    }
}
