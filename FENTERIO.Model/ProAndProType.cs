namespace FENTERIO.Model
{
    /// <summary>
    /// 产品与产品类型: the common base of ProductType.
    /// </summary>
    public class ProAndProType
    {
    }
}
