using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.ViewModel;
using FENTERIO.Client;
using FENTERIO.Client.ProductSrv;
using System.IO;
using System.Windows.Input;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using System.Windows.Forms;
using FENTERIO.Client.CommonxSrv;
using FENTERIO.Client.HotlineServiceListingSrv;
using System.Security.Cryptography;
using FENTERIO.Client.AttachmentSrv;
using FENTERIO.Client.FunctionalVersionSrv;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// View model for a hotline window. Its lists are fetched from service clients the first time
    /// they are read and cached, and it offers a command that downloads an attachment into a folder
    /// the user picks.
    /// </summary>
    class HotlineWindowVM : NotificationObject
    {
        //定义产品扩展属性
        private List<Product> proList;
        //定义数据库类型扩展属性
        private List<DataBaseType> databaseList;
        //定义HotLine对象
        private HotLine hotLine;

        /// <summary>
        /// 定义功能下拉列表属性
        /// </summary>
        private List<FunctionalModules> funcmodulesList;
        //版本列表
        private List<FunctionalVersion> funcversionList;

        //付件下载
        private ICommand downCommand;

        public ICommand DownCommand
        {
            get { return downCommand; }
            set { downCommand = value; }
        }

        public HotlineWindowVM()
        {
            // The command takes an object parameter, which the handler treats as an Attachment.
            DownCommand = new DelegateCommand<object>(DownCommandExecute);
        }


        //下载命令
        private void DownCommandExecute(object obj)
        {
            if (obj != null)
            {
                string path = (obj as Attachment).Path;
                string Downpath = null;
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    Downpath = folderDialog.SelectedPath;
                    DownLoadFile p = new DownLoadFile();
                    // The target path is the chosen folder plus the part of the source path from
                    // its last backslash, backslash included. For example, source "C:\a\b.txt" and
                    // folder "D:\out" give "D:\out\b.txt".
                    if (!p.DownLoadStream(path, Downpath + path.Substring(path.LastIndexOf(@"\"))))
                    {
                        // On failure the user is told and the handler returns without the success
                        // message.
                        System.Windows.Forms.MessageBox.Show("文件下载失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("文件下载成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        //产品列表
        public List<Product> ProList
        {
            get
            {
                // The product list loads on the first read. Setting it to null makes the next read
                // fetch it again.
                if (proList == null)
                {
                    proList = ProductClient.Current.GetAllProduct();
                }
                return proList;
            }
            set
            {
                proList = value;
                RaisePropertyChanged("ProList");
            }
        }

        //数据库列表
        public List<DataBaseType> DataBaseList
        {
            get
            {
                // The list loads lazily like ProList: fetched once, cached, and fetched again only
                // after being set to null.
                if (databaseList == null)
                {
                    databaseList = CommonClient.Current.GetAllDataBaseType();
                }
                return databaseList;
            }
            set
            {
                databaseList = value;
                RaisePropertyChanged("DataBaseList");
            }
        }

        //数据库类型提示
        public string DataType
        {
            get
            {
                // Fixed label text for the binding.
                return "数据库类型";
            }
        }

        public string Product
        {
            get { return "产品"; }
        }

        //热线信息
        public HotLine HotLine
        {
            get
            {
                if (null == hotLine)
                {
                    hotLine = new HotLine();
                }
                // This check runs only while isone is true. The first time HotLine is read with a
                // non-blank product, both cached dependent lists are cleared and isone turns
                // false. Clearing them through the setters raises change notifications, so
                // bindings re-read them and they reload for that product. Product changes after
                // that first one do not clear the lists here.
                if (isone)
                {
                    if (!string.IsNullOrWhiteSpace(hotLine.HLSL_Product))
                    {
                        isone = false;
                        this.FuncModulesList = null;
                        this.FuncVersionList = null;
                    }
                }
                return hotLine;
            }
            set
            {
                hotLine = value;
                RaisePropertyChanged("HotLine");
            }
        }
        /// <summary>
        /// Starts true and is set false only by the HotLine getter, so the reset happens at most
        /// once per instance.
        /// </summary>
        private bool isone = true;


        /// <summary>
        /// 功能模块下拉框动态绑定属性
        /// </summary>
        public List<FunctionalModules> FuncModulesList
        {
            get
            {

                if (funcmodulesList == null)
                {
                    // The list is filtered by the current product. Reading HotLine here can
                    // trigger its one-time reset, which also clears FuncVersionList.
                    funcmodulesList = ProductClient.Current.SelectFunctionalModelListClient(HotLine.HLSL_Product);
                }
                return funcmodulesList;

            }
            set
            {
                funcmodulesList = value;
                RaisePropertyChanged("FuncModulesList");
            }
        }

        #region 版本所有列表
        /// <summary>
        /// 版本下拉列表初始化
        /// </summary>
        public List<FunctionalVersion> FuncVersionList
        {
            get
            {

                if (funcversionList == null)
                {
                    FunctionalVersion functio = new FunctionalVersion();
                    // The query object carries only the product ID, so versions are selected by
                    // product.
                    functio.ProductID = HotLine.HLSL_Product;
                    funcversionList = FunctionalVersionClient.Current.SelectFunctionalVersion(functio);
                }
                return funcversionList;

            }
            set
            {
                // Setting null forces the next read to query the service again.
                funcversionList = value;
                RaisePropertyChanged("FuncVersionList");
            }
        }
        #endregion

    }
}
