/*
 * Holds one score entry: an ID, an action name, an integer score, a note and a client control ID.
 * Each is stored as given through a plain property.
 */
namespace FENTERIO.Model
{
    public  class ModelScore
    {
        private string id;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string actionname;
        /// <summary>
        /// 操作名称
        /// </summary>
        public string ActionName
        {
            get { return actionname; }
            set { actionname = value; }

        }

        /// <summary>
        /// Score takes any int, including zero or negatives, because no bounds are applied here; a
        /// new instance reports 0.
        /// </summary>
        private int score;

        /// <summary>
        /// 获得评分
        /// </summary>
        public  int Score
        {
            get { return score; }
            set { score = value; }

        }

        private string mark;

        /// <summary>
        /// 说明
        /// </summary>
        public  string Mark
        {
            get { return mark; }
            set { mark = value; }

        }

        private string  clientControlID;

        public  string ClientControlID
        {
            get { return clientControlID; }
            set { clientControlID = value; }

        }


    }
}
