namespace FENTERIO.Model
{
    /// <summary>
    /// 基类: the common base of Document, News and Tool.
    /// </summary>
    public class Entity
    {
    }
}
