/*
 * Holds the string codes that name the client's functional areas, such as online Q&A, training
 * downloads and notices, so the same codes can be shared by callers.
 */
namespace FENTERIO.ClientSide.ViewModels
{
    public class ModelMark
    {
        public const string ZXWDTW = "ZXWDTW";//在线问答之学问答
        public const string WDZXXZ = "WDZXXZ"; //在线答疑之问答下载
        public const string ZXJL = "ZXJL"; // 在线答疑之历史交流
        public const string YCCZ = "YCCZ";
        public const string ZXPXXZ = "ZXPXXZ";//在线培训之课件下载
        public const string WDZXCK = "WDZXCK";//我的中心之公告查看
        public const string ZXPXGK = "ZXPXGK";//在线培训之公开课堂
        public const string ZSKCK = "ZSKCK";//在线培训之知识库查看
        public const string ZXWDCK = "ZXWDCK";//在线问答之文档查看
    }
}
