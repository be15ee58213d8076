/*
 * Carries string fields for a record's user, customer, company, product, detail, start and end
 * times, mark, start date, question type and service module. Ints hold the total time and two
 * numbering bounds. Each property reads and writes one private field with no checks. Unlike
 * several sibling models, this class is not marked serializable.
 */
namespace FENTERIO.Model
{
    public class ServeRecordTable
    {
        private string userName;
        private string customerName;
        private string customerCompany;
        private string product;
        private string detail;
        /// <summary>
        /// Start and end times are plain strings, so no format or start-before-end order is
        /// enforced.
        /// </summary>
        private string starTime;
        private string endTime;
        /// <summary>
        /// TotalTime is stored on its own and is never worked out from StarTime and EndTime, so the
        /// caller must keep all three consistent.
        /// </summary>
        private int totalTime;
        private string mark;
        /// <summary>
        /// StartNum and EndNum default to 0 and accept any pair, including a start above the end.
        /// </summary>
        private int startNum;
        private int endNum;
        /// <summary>
        /// StartDate is a separate string from StarTime; setting one leaves the other unchanged.
        /// </summary>
        private string startDate;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }


        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }


        public string CustomerCompany
        {
            get { return customerCompany; }
            set { customerCompany = value; }
        }

        public string Product
        {
            get { return product; }
            set { product = value; }
        }


        public string Detail
        {
            get { return detail; }
            set { detail = value; }
        }


        public string StarTime
        {
            get { return starTime; }
            set { starTime = value; }
        }


        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }


        public int TotalTime
        {
            get { return totalTime; }
            set { totalTime = value; }
        }


        public string Mark
        {
            get { return mark; }
            set { mark = value; }
        }


        public int StartNum
        {
            get { return startNum; }
            set { startNum = value; }
        }

        public int EndNum
        {
            get { return endNum; }
            set { endNum = value; }
        }


        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        private string questionType;
        /// <summary>
        /// 问题类型
        /// </summary>
        public string QuestionType
        {
            get { return questionType; }
            set { questionType = value; }
        }

         private string serviceModule;
        /// <summary>
        /// 业务模块
        /// </summary>
        public string ServiceModule
        {
            get { return serviceModule; }
            set { serviceModule = value; }
        }


    }
}
