/*
 * Holds a per-user count with a mark, a time text and paging bounds; only Time adds logic,
 * filtering what its getter returns.
 */
using System;

namespace FENTERIO.Model
{
    public class ServerRecordStatistics
    {
        private string time;
        private string userName;
        private string mark;
        private int serveCount;
        private int startNum;
        private int endNum;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }


        public string Mark
        {
            get { return mark; }
            set { mark = value; }
        }

        public int ServeCount
        {
            get { return serveCount; }
            set { serveCount = value; }
        }


        public string Time
        {
            get
            {
                // The getter parses the stored text as an int and returns the text unchanged only
                // when it is non-negative. For example, "5" gives "5" and "-1" gives "".
                // Non-numeric text such as "abc", or a value outside int range, throws inside the
                // try and gives "". Null parses as 0, so null itself is returned.
                try
                {
                    int time_n=Convert.ToInt32(time);
                    if (time_n < 0)
                        return "";
                    return time;
                }
                catch
                { return ""; }
            }
            set { time = value; }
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
    }
}
