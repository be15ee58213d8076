/*
 * Describes one online-status level as a number, a name and content text, all plain get/set
 * properties.
 */
namespace FENTERIO.Model
{
    /// <summary>
    /// 客户在线状态实体
    /// </summary>
    public class OnLineState
    {
        private string id;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Any int is accepted, so the 1 to 3 range depends on callers; a new instance holds 0.
        /// </summary>
        private int stateNo;

        /// <summary>
        /// 客户状态标号,用于对客户端显示颜色，顺序号1--3 ，3表示最忙
        /// </summary>
        public int StateNo
        {
            get { return stateNo; }
            set { stateNo = value; }
        }
	
	    private string stateName;

        /// <summary>
        /// 客户状态名称，闲置，一般，忙
        /// </summary>
        public string StateName
        {
            get { return stateName; }
            set { stateName = value; }
        }

        /// <summary>
        /// Kept as text, so callers must parse it before doing any arithmetic.
        /// </summary>
        private string stateContent;

        /// <summary>
        /// 客户状态内容,当前在线客户数量
        /// </summary>
        public string StateContent
        {
            get { return stateContent; }
            set { stateContent = value; }
        }
    }
}
