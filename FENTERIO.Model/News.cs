/*
 * Describes one news item: text fields, an image as raw bytes, counters, a review state, keywords
 * and two paging bounds. It extends Entity and adds only plain properties, each backed by its own
 * field with no validation, so the type and review state are free text and the numbers are kept as
 * given.
 */
using System;
using FENTERIO.Model;

namespace FENTERIO.Model
{
	/// <summary>
	/// 新闻
	/// </summary>	
	public class News : Entity
	{

		private string id;
		/// <summary>
		/// 编号
		/// </summary>
		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		private string column;
		/// <summary>
		/// 栏目
		/// </summary>
        public string Column
        {
            get { return column; }
            set { column = value; }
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

		
        /// <summary>
        /// Type is a string, so the 0 and 1 codes in its comment are held as text and nothing
        /// rejects other values.
        /// </summary>
        private string  type;
		/// <summary>
        /// 类别：0表示登报，1表示活动
		/// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
		

        private string  content;
		/// <summary>
        /// 内容
		/// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

		
		/// <summary>
		/// The getter hands back the stored array itself, not a copy, so a caller that edits the
		/// returned bytes changes this item's image.
		/// </summary>
		private byte[] image;
		/// <summary>
        /// 图片
		/// </summary>
		public byte[] Image
		{
			get { return image; }
			set { image = value; }
		}

		
		
		private int imageSite;
        /// <summary>
        /// 图片位置
        /// </summary>
        public int ImageSite
        {
            get { return imageSite; }
            set { imageSite = value; }
        }


		
        /// <summary>
        /// ReadTimes is only stored here; nothing in this class increments it, so a caller must set
        /// the new count.
        /// </summary>
        private int readTimes;
		/// <summary>
        /// 阅读次数
		/// </summary>
        public int ReadTimes
        {
            get { return readTimes; }
            set { readTimes = value; }
        }


        private string authenState;
        /// <summary>
        /// 审核状态
        /// </summary>
        public string AuthenState
        {
            get { return authenState; }
            set { authenState = value; }
        }

		
		

		private string publisher;
		/// <summary>
        /// 发布者
		/// </summary>
		public string Publisher
		{
			get { return publisher; }
			set { publisher = value; }
		}
		
		private string  releaseTime;
		/// <summary>
        /// 发布时间
		/// </summary>
        public string ReleaseTime
        {
            get { return releaseTime; }
            set { releaseTime = value; }
        }
        /// <summary>
        /// Key and keyWord are independent: setting the separated keyWord string does not split it
        /// into Key, and setting Key does not rebuild keyWord.
        /// </summary>
        private string[] key;
        /// <summary>
        /// 关键词
        /// </summary>
        public string[] Key
        {
            get { return key; }
            set { key = value; }
        }
        private string _keyWord;
        /// <summary>
        /// 关键词用；隔开传
        /// </summary>
        public string keyWord
        {
            get { return _keyWord; }
            set { _keyWord = value; }
        }



        //以下是自己建的属性
        private int startNum;//查询页码用
        /// <summary>
		/// 起始页码
		/// </summary>	
        public int StartNum
        {
            get { return startNum; }
            set { startNum = value; }
        }

        /// <summary>
        /// Nothing checks that StartNum is not above EndNum, and both start at 0 until assigned.
        /// </summary>
        private int endNum;//查询页码用
        /// <summary>
		/// 尾随页码
		/// </summary>	
        public int EndNum
        {
            get { return endNum; }
            set { endNum = value; }
        }

	}
}
