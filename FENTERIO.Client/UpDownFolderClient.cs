using System;
using FENTERIO.Client.UpDownFolderSrv;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.Services;

namespace FENTERIO.Client
{
    /// <summary>
    /// Service的Client类
    /// </summary>
    public class UpDownFolderClient
    {
        //Web Service 对象
        private static UpDownLoadService dsrv;

        //基于单态
        private static UpDownFolderClient _UpDownFolderClient;

        /// <summary>
        /// 初始化Service
        /// </summary>
        public UpDownFolderClient()
        {
            // The proxy is held in a static field, so any new instance, including one built
            // directly instead of through Current, replaces the proxy every existing instance
            // uses.
            dsrv = new UpDownLoadService();

           
            // The shared setup runs before any call, so every method below goes through the
            // configured reference rather than the proxy's defaults.
            FENTERIO.Common.CommonFunction.SetBaseWebReference(dsrv);
        }

        /// <summary>
        /// 获得Client类的实例
        /// </summary>
        public static UpDownFolderClient Current
        {
            get
            {
                // This check-then-create is not locked, so two threads reaching it together can
                // each build an instance, and the later one's proxy wins.
                if (_UpDownFolderClient == null)
                {
                    _UpDownFolderClient = new UpDownFolderClient();
                }
                return _UpDownFolderClient;
            }
        }

        
        /// <summary>
        /// 往Server服务器上传文件夹文件
        /// </summary>
        /// <param name="varToDirectory">server上的文件夹</param>
        public void UpLoadFolder(string varToDirectory)
        {
            // Unlike the news and document wrappers, no user token is sent with these folder and
            // file calls.
            dsrv.UpLoadFolder(varToDirectory);
        }

        /// <summary>
        /// 往Server服务器上传文件
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <param name="strUrlDirPath">server文件夹路径 </param>
        /// <param name="f">文件的byte[]</param>
        public void UpLoadFile(string fileName, string strUrlDirPath, byte[] f)
        {
            dsrv.UpLoadFile(fileName, strUrlDirPath, f);
        }
       


        /// <summary>
        /// 下载文件夹
        /// </summary>
        /// <param name="varFromDirectory">server上的文件夹</param>
        /// <param name="files">文件夹中文件集合</param>
        /// <param name="folder">文件夹中文件目录集合</param>
        public void DownLoadFolder(string varFromDirectory,out string[] files, out string[] folder)
        {
            // Both out arrays come back from the service unchanged, and neither is checked for
            // null here.
            dsrv.DownLoadFolder(varFromDirectory, out files, out folder);
        }

        /// <summary>
        /// 获得文件的byle[],据转成文件并写至本地
        /// </summary>
        /// <param name="varFromDircetory">Server的客户端文件路径</param>
        /// <param name="f">文件的byte[]</param>
        /// <returns></returns>
        public byte[] DownFileStream(string varFromDircetory, byte[] f)
        {
            // The byte array passed in is forwarded as is, and the result is whatever the service
            // returns.
            return dsrv.DownFileStream(varFromDircetory, f);
        }

        /// <summary>
        /// 获得文件夹大小
        /// </summary>
        /// <param name="dirPath">文件夹路径</param>
        /// <returns></returns>
        public long GetDirectoryLength(String dirPath)
        {
            // The size is computed by the service for the path on its side, not on the local disk.
            return dsrv.GetDirectoryLength(dirPath);
        }
        
    }


}
