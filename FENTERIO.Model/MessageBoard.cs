/*
 * Holds one message with its sender, reviewer, text, timestamp and review state as a serializable
 * set of properties, each reading and writing one private field without checks.
 */
using System;


namespace FENTERIO.Model
{
    [Serializable]
   public class MessageBoard
    {
        #region Model
        private string id;//编号	
        private string sponsorName;//发起者姓名
        /// <summary>
        /// Sender and reviewer IDs are separate strings that nothing here compares or requires to
        /// differ.
        /// </summary>
        private string sponsorID;//发起者ID
        private string receiveID;//审核者ID
        private string content;//信息
        /// <summary>
        /// An unset time stays at DateTime.MinValue, the struct's default, since a DateTime field
        /// cannot be null.
        /// </summary>
        private DateTime time;//时间
        /// <summary>
        /// The setter accepts any int, so values outside 0, 1 and 2 are stored as given; a new
        /// object starts at 0.
        /// </summary>
        private int state;//状态0未审、1同意、2不同意
        /// <summary>
        /// 编号
        /// </summary>
        public string ID
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 发起者姓名
        /// </summary>
        public string SponsorName
        {
            set { sponsorName = value; }
            get { return sponsorName; }
        }
        /// <summary>
        /// 发起者ID
        /// </summary>
        public string SponsorID
        {
            set { sponsorID = value; }
            get { return sponsorID; }
        }
        /// <summary>
        /// 审核者ID
        /// </summary>
        public string ReceiveID
        {
            set { receiveID = value; }
            get { return receiveID; }
        }
        /// <summary>
        /// 信息
        /// </summary>
        public string Content
        {
            set { content = value; }
            get { return content; }
        }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime Time
        {
            set { time = value; }
            get { return time; }
        }
        /// <summary>
        /// 状态0未审、1同意、2不同意
        /// </summary>
        public int State
        {
            set { state = value; }
            get { return state; }
        }
        #endregion Model

    }
}
