using System.Collections.Generic;
using FENTERIO.Common;
using FENTERIO.Client.ToolsSrv;

namespace FENTERIO.Client
{
    /// <summary>
    /// 工具信息
    /// </summary>
    /// 
    public class ToolsClient
    {
        /// <summary>
        /// The proxy lives in a static field but is assigned in the instance constructor, so
        /// building a second instance replaces the proxy every existing instance uses.
        /// </summary>
        private static ToolsSrv.ToolsSrv trsrv;
        private static ToolsClient _toolsClient;
        private ToolsClient()
        {
            trsrv = new ToolsSrv.ToolsSrv();
            CommonFunction.SetBaseWebReference(trsrv);
        }
        /// <summary>
        /// Lazy creation with no lock, so two threads that first read this together can each build
        /// an instance and overwrite the shared proxy.
        /// </summary>
        public static ToolsClient Current
        {
            get
            {
                if (_toolsClient == null)
                {
                    _toolsClient = new ToolsClient();
                }
                return _toolsClient;
            }
        }

        /// <summary>
        /// 发布工具
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool ReleaseTool(Tool t, byte[] f, string fileName)
        {
            // Every call carries the current session token read at call time, so a token refreshed
            // after startup is picked up without rebuilding the proxy.
            return trsrv.ReleaseTool(t, f, fileName, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 发布工具
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool ReleaseToolApart(Tool t, byte[] f, string fileName, long toollength, long partLength)
        {
            // Sends one part of a larger file; toollength is the whole file size and partLength is
            // this part's size, both passed through unchanged.
            return trsrv.ReleaseToolApart(t, f, fileName, toollength, partLength, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 下架工具
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>

        public bool StopTool(Tool t)
        {
            return trsrv.StopTool(t, CommonData.Instance.MyToken);
        }


        /// <summary>
        /// 更改工具
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool UpdateTool(Tool t)
        {
            return trsrv.UpdateTool(t, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 更改工具
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool UpdateTools(Tool t, byte[] f, string fileName)
        {
            return trsrv.UpdateTools(t, f, fileName, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 更改工具分片
        /// </summary>
        /// <param name="t"></param>
        /// <param name="f"></param>
        /// <param name="fileName"></param>
        /// <param name="toollength"></param>
        /// <param name="partLength"></param>
        /// <returns></returns>
        public bool UpdateToolsApart(Tool t, byte[] f, string fileName, long toollength, long partLength)
        {
            // Same part-wise upload as ReleaseToolApart, but against an existing tool record.
            return trsrv.UpdateToolsApart(t, f, fileName, toollength, partLength, CommonData.Instance.MyToken);
        }


        /// <summary>
        /// 查看工具不带分页
        /// </summary>
        /// <returns></returns>
        public List<Tool> GetAllClientTool()
        {
            // new List<Tool>(...) throws ArgumentNullException if the service returns a null
            // array, so an empty result must arrive as an empty array.
            return new List<Tool>(trsrv.GetAllClientTool(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 根据条件查看工具不带分页
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public List<Tool> GetTheTool(Tool t)
        {
            return new List<Tool>(trsrv.GetTheTool(t, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 上架线上工具
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool ReleaseOnlineTool(Tool t)
        {
            return trsrv.ReleaseOnlineTool(t, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 下架在线工具
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool StopOnlineTool(Tool t)
        {
            return trsrv.StopOnlineTool(t, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 删除在线工具
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool DeleteOnlineTool(Tool t)
        {
            return trsrv.DeleteOnlineTool(t, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 查询在线工具
        /// </summary>
        /// <returns></returns>
        public List<Tool> GetAllOnlineTool()
        {
            return new List<Tool>(trsrv.GetAllOnlineTool(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 工具列表
        /// </summary>
        /// <returns></returns>
        public List<Tool> SelectAllUtilityTool()
        {
            return new List<Tool>(trsrv.SelectAllUtilityTool(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 按系统工具列表
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public List<Tool> SelectAllSystemTool(Tool t)
        {
            return new List<Tool>(trsrv.SelectAllSystemTool(t, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 系统工具列表
        /// </summary>
        /// <returns></returns>
        public List<Tool> SelectAllSysTool()
        {
            return new List<Tool>(trsrv.SelectAllSysTool(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 通过时间查所有在线工具
        /// </summary>
        /// <param name="t"></param>
        /// <param name="Count"></param>
        /// <returns></returns>
        public List<Tool> SelectAllZipTool(Tool t, out int Count)
        {
            // Unlike most calls here, this one and the name search send no session token; Count
            // comes back from the service through the out parameter.
            return new List<Tool>(trsrv.SelectAllZipTool(t, out  Count));
        }
        
        

        /// <summary>
        /// 通过名称查所有在线工具
        /// </summary>
        /// <param name="t"></param>
        /// <param name="Count"></param>
        /// <returns></returns>
        public List<Tool> SelectAllZipToolByName(Tool t, out int Count)
        {
            return new List<Tool>(trsrv.SelectAllZipToolByName(t, out  Count));
        }


        /// <summary>
        /// 常用工具列表
        /// </summary>
        /// <param name="cusID"></param>
        /// <returns></returns>
        public List<Tool> SelectAllCommonTools(string cusID)
        {
            return new List<Tool>(trsrv.SelectAllCommonTools(cusID, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// web单击
        /// </summary>
        /// <param name="ct"></param>
        public void ToolClick(CommonTools ct)
        {
            // Fire-and-forget from the caller's side: there is no result, and a SOAP fault
            // surfaces as an exception.
            trsrv.ToolClick(ct, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 根据ID查询
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Tool GetTheToolById(string ID)
        {
            // Sent without a session token.
            return trsrv.GetTheToolById(ID);
        }
    }
}
