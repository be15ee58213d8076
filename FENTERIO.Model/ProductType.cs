/*
 * Adds an ID and a type name, both strings stored as given, to whatever ProAndProType provides;
 * both start as null.
 */
namespace FENTERIO.Model
{
    public class ProductType : ProAndProType
    {
        private string id;
        private string typeName;

        /// <summary>
        /// 获取或设置产品类型Id
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 获取或设置产品类型名称
        /// </summary>
        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        
    }
}
