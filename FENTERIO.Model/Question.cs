/*
 * Carries a question and its surrounding data as plain get/set properties over private fields,
 * with no logic of its own. Besides the question's identifiers, text and counters, it holds
 * product, module and version names, asker contact fields, a list of QuestionDetail items, and
 * values documented as search keywords and paging bounds. All dates and times are kept as strings,
 * so the code that fills or reads the object does any parsing, formatting or comparison. Strings,
 * the array and the list start as null, and integers start at 0.
 */
using System.Collections.Generic;


namespace FENTERIO.Model
{
    public class Question
    {
        /// <summary>
        /// The public name for this field is QusestionID, and code that binds by property name must
        /// use that spelling.
        /// </summary>
        private string questionID;

        public string QusestionID
        {
            get { return questionID; }
            set { questionID = value; }
        }
        private string productModelID;

        public string ProductModelID
        {
            get { return productModelID; }
            set { productModelID = value; }
        }
        private string productVersionID;

        public string ProductVersionID
        {
            get { return productVersionID; }
            set { productVersionID = value; }
        }

        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string questioner;

        public string Questioner
        {
            get { return questioner; }
            set { questioner = value; }
        }
        private string questionerID;

        public string QuestionerID
        {
            get { return questionerID; }
            set { questionerID = value; }
        }

        /// <summary>
        /// The reading and collection counts are plain ints that nothing here increments, so
        /// callers read, change and write back the value.
        /// </summary>
        private int readingTimes;

        public int ReadingTimes
        {
            get { return readingTimes; }
            set { readingTimes = value; }
        }
        private int collectionTimes;

        public int CollectionTimes
        {
            get { return collectionTimes; }
            set { collectionTimes = value; }
        }

        /// <summary>
        /// Stored as a string rather than a bool, so callers decide which values mean answered;
        /// this class fixes none.
        /// </summary>
        private string isAnswered;

        public string IsAnswered
        {
            get { return isAnswered; }
            set { isAnswered = value; }
        }

        private string allAnswer;

        public string AllAnswer
        {
            get { return allAnswer; }
            set { allAnswer = value; }
        }

        private string evaluation;

        public string Evaluation
        {
            get { return evaluation; }
            set { evaluation = value; }
        }

        private string comment;

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        private string product;

        public string Product
        {
            get { return product; }
            set { product = value; }
        }

        /// <summary>
        /// Null until assigned. The getter returns the stored list itself, so adding or removing
        /// items through it changes this question's details.
        /// </summary>
        private List<QuestionDetail> quesDetail;

        public List<QuestionDetail> QuesDetail
        {
            get { return quesDetail; }
            set { quesDetail = value; }
        }

        /// <summary>
        /// CreateTime, EndDate and CreateDate are three separate strings, none derived from
        /// another, so each must be set on its own.
        /// </summary>
        private string createTime;

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        private string endDate;

        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        private string createDate;

        public string CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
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

        /// <summary>
        /// The property is named key while the field is keys. The setter keeps the caller's array
        /// reference, so later edits to that array show up here.
        /// </summary>
        private string[] keys;
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string[] key
        {
            get { return keys; }
            set { keys = value; }
        }
        /// <summary>
        /// 起始数量，分页
        /// </summary>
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
        /// Neither paging value is checked against the other; both are 0 on a new instance.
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

        /// <summary>
        /// Open is a free string, and this class defines no set of accepted values for it.
        /// </summary>
        private string open;

        public string Open
        {
            get { return open; }
            set { open = value; }
        }

        /// <summary>
        /// AreUserRead is an int, not a bool, so any integer can be stored and its meaning depends
        /// on callers.
        /// </summary>
        private int areUserRead;

        public int AreUserRead
        {
            get { return areUserRead; }
            set { areUserRead = value; }
        }

        /// <summary>
        /// SelectStartDate and SelectEndDate are separate from CreateDate and the other record
        /// dates, and like them they are unparsed strings.
        /// </summary>
        private string selectStartDate;

        public string SelectStartDate
        {
            get { return selectStartDate; }
            set { selectStartDate = value; }
        }
        private string selectEndDate;

        public string SelectEndDate
        {
            get { return selectEndDate; }
            set { selectEndDate = value; }
        }

        private string urgencyDegree;
        /// <summary>
        /// 紧急程度
        /// </summary>
        public string UrgencyDegree
        {
            get { return urgencyDegree; }
            set { urgencyDegree = value; }
        }

        /// <summary>
        /// Phone, UnitName and CompanyID are held on the question as plain strings; no link to a
        /// user or company object is kept here.
        /// </summary>
        private string phone;
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        private string unitName;
        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

        private string companyID;
        public string CompanyID
        {
            get { return companyID; }
            set { companyID = value; }
        }


        private string qtID;
        /// <summary>
        /// 问题类型ID
        /// </summary>
        public string QtID
        {
            get { return qtID; }
            set { qtID = value; }
        }

        private string questionTypeName;
        /// <summary>
        /// 问题类型名称
        /// </summary>
        public string QuestionTypeName
        {
            get { return questionTypeName; }
            set { questionTypeName = value; }
        }

        private int tagCloud;

        public int TagCloud
        {
            get { return tagCloud; }
            set { tagCloud = value; }
        }
        /// <summary>
        /// These name fields sit beside the ProductModelID and ProductVersionID values, and nothing
        /// keeps a name in step with its ID.
        /// </summary>
        private string productName;

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        private string productModuleName;

        public string ProductModuleName
        {
            get { return productModuleName; }
            set { productModuleName = value; }
        }

        private string productVersionName;

        public string ProductVersionName
        {
            get { return productVersionName; }
            set { productVersionName = value; }
        }
        private string askTime;
        /// <summary>
        /// 提问时间
        /// </summary>
        public string AskTime
        {
            get { return askTime; }
            set { askTime = value; }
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
        /// <summary>
        /// Ordinal accepts any int, including the same value on several questions; ordering by it
        /// is up to callers.
        /// </summary>
        private int ordinal;
        /// <summary>
        /// 序号设置
        /// </summary>
        public int Ordinal
        {
            get { return ordinal; }
            set { ordinal = value; }
        }




    }
}
