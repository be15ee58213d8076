/*
 * Describes a tool as properties over private fields, extending Entity. It holds identifiers,
 * names and type, a location and start file, a use counter, an icon as both an ID and raw bytes,
 * tags, a state string and product links. It also holds values documented as paging bounds and
 * search keywords. Each getter returns the field as is and each setter stores the value given,
 * with no checks.
 */
using System;

namespace FENTERIO.Model
{
    /// <summary>
    /// 自助工具实体
    /// </summary>
    public class Tool : Entity
    {
        private string toolID;

        /// <summary>
        /// 工具ID
        /// </summary>
        public string ToolID
        {
            get { return toolID; }
            set { toolID = value; }
        }

        private string name;
        /// <summary>
        /// 工具名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string category;
        /// <summary>
        /// 工具别名
        /// </summary>
        public string Category
        {
            get { return category; }
            set { category = value; }
        }


        private string type;
        /// <summary>
        /// 工具类型
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string path;
        /// <summary>
        /// 工具或服务组件路径
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }


        private string startFile;
        /// <summary>
        /// 工具程序的启动文件名
        /// </summary>
        public string StartFile
        {
            get { return startFile; }
            set { startFile = value; }
        }

        /// <summary>
        /// UsedTimes is a plain int that nothing here increments, so callers must read it, add to
        /// it and write it back.
        /// </summary>
        private int usedTimes;
        /// <summary>
        /// 使用的次数
        /// </summary>
        public int UsedTimes
        {
            get { return usedTimes; }
            set { usedTimes = value; }
        }

        private string iconID;
        /// <summary>
        /// 工具的图标ID
        /// </summary>
        public string IconID
        {
            get { return iconID; }
            set { iconID = value; }
        }
        /// <summary>
        /// The setter keeps the given byte array reference and the getter returns it, so changes to
        /// that array alter the icon held here. IconID is a separate field and is not updated along
        /// with it.
        /// </summary>
        private byte[] icon;
        /// <summary>
        /// 工具的图标
        /// </summary>
        public byte[] Icon
        {
            get { return icon; }
            set { icon = value; }
        }

        private string tag;
        /// <summary>
        /// 工具的标签
        /// </summary>
        public string Tag
        {
            get { return tag; }
            set { tag = value; }
        }
        /// <summary>
        /// State is a free string rather than a fixed set, so callers are the ones that match the
        /// two documented states.
        /// </summary>
        private string state;
        /// <summary>
        /// 上版本、本版本
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; }
        }
        
        private int startNum;

        /// <summary>
        /// 起始数量
        /// </summary>
        public int StartNum
        {
            get { return startNum; }
            set { startNum = value; }
        }
        /// <summary>
        /// EndNum is not checked against StartNum.
        /// </summary>
        private int endNum;

        /// <summary>
        /// 结束数量 
        /// </summary>
        public int EndNum
        {
            get { return endNum; }
            set { endNum = value; }
        }

        /// <summary>
        /// The keyword array works the same way as Icon: it is stored and returned without copying.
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
        private string productID;

        public string ProductID
        {
            get { return productID; }
            set { productID = value; }
        }

        private string productName;

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }


    }
}
