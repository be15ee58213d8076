/*
 * Carries a document's values as string, int and string-array properties, each a private field
 * with a pass-through getter and setter, extending Entity. No property validates, trims or
 * converts what it is given. Strings and the array start as null, and the counters and paging
 * values start at 0. Any rule between values, such as how the paging bounds relate, is left to the
 * code that fills and reads the object.
 */
namespace FENTERIO.Model
{
    /// <summary>
    /// 功能文档实体
    /// </summary>
    public class Document : Entity
    {

        private string id;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

      

        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string path;

        /// <summary>
        /// 功能文档路径
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        private string tags;

        public string Tags
        {
            get { return tags; }
            set { tags = value; }
        }

        private string product;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string Product
        {
            get { return product; }
            set { product = value; }
        }

        private int readTimes;

        /// <summary>
        /// 阅读数
        /// </summary>
        public int ReadTimes
        {
            get { return readTimes; }
            set { readTimes = value; }
        }

        private int collectionTimes;

        /// <summary>
        /// 收藏数
        /// </summary>
        public int CollectionTimes
        {
            get { return collectionTimes; }
            set { collectionTimes = value; }
        }

        /// <summary>
        /// The setter keeps the caller's array reference and the getter hands back that same array,
        /// so changing its elements also changes this object's keywords.
        /// </summary>
        private string[] key;

        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string[] Key
        {
            get { return key; }
            set { key = value; }
        }

        private string authenState;

        /// <summary>
        /// 权限
        /// </summary>
        public string AuthenState
        {
            get { return authenState; }
            set { authenState = value; }
        }

        private int startNum;

        /// <summary>
        /// 起始数量，分页
        /// </summary>
        public int StartNum
        {
            get { return startNum; }
            set { startNum = value; }
        }

        /// <summary>
        /// Nothing here checks EndNum against StartNum; both are 0 on a new instance.
        /// </summary>
        private int endNum;

        /// <summary>
        /// 结束数量，分页 
        /// </summary>
        public int EndNum
        {
            get { return endNum; }
            set { endNum = value; }
        }

        private string pic;

        /// <summary>
        /// 图片名称
        /// </summary>
        public string Pic
        {
            get { return pic; }
            set { pic = value; }
        }

    }
}
