/*
 * Holds one suggestion with its sender's details and the reply to it, each value a private field
 * behind a plain get/set property. The text, contact and time fields are strings taken as given,
 * with no format or length checks. Times are therefore kept as unparsed text.
 */
namespace FENTERIO.Model
{
    /// <summary>
    /// 意见建议箱实体
    /// </summary>
    public class Suggestion
    {
        private string id;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string title;

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string content;

        /// <summary>
        /// 建议内容
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        private string name;

        /// <summary>
        /// 单位人员姓名
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string unitName;

        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

       

        /// <summary>
        /// Contact is one free-text string, and the class does not tell a phone number from an
        /// e-mail or other handle.
        /// </summary>
        private string contact;

        /// <summary>
        /// 联系方式：电话、E-Mail、QQ其一即可。
        /// </summary>
        public string Contact
        {
            get { return contact; }
            set { contact = value; }
        }

        /// <summary>
        /// Because State is int?, it can be null as well as 0 or 1. Null means no state was set and
        /// is distinct from 0, so readers must handle all three cases.
        /// </summary>
        private int? state;

        /// <summary>
        /// 状态:0未回复，1已回复
        /// </summary>
        public int? State
        {
            get { return state; }
            set { state = value; }
        }

        private string reply;

        /// <summary>
        /// 回复
        /// </summary>
        public string Reply
        {
            get { return reply; }
            set { reply = value; }
        }

        /// <summary>
        /// Relpyer is the public name. Setting Reply does not fill it, so the two are set
        /// separately.
        /// </summary>
        private string relpyer;

        /// <summary>
        /// 回复人姓名
        /// </summary>
        public string Relpyer
        {
            get { return relpyer; }
            set { relpyer = value; }
        }

        private string questionTime;

        /// <summary>
        /// 提问时间
        /// </summary>
        public string QuestionTime
        {
            get { return questionTime; }
            set { questionTime = value; }
        }

        private string answerTime;

        /// <summary>
        /// 回复时间
        /// </summary>
        public string AnswerTime
        {
            get { return answerTime; }
            set { answerTime = value; }
        }
    }
   }
