/*
 * Code-behind for a tool list bound to a ToolsControlViewModel. Double-clicking a tool button
 * launches the Tool kept in the button's Tag. Online tools (Type "1") open in a browser window at
 * the tool's Path. Other tools run from a folder under CurrentDir: hardware tools (Category "3")
 * are downloaded on every launch, while other offline tools are downloaded and unzipped only when
 * their start file is missing. After each successful open, the click is reported to the tools
 * service with the customer's ID. Enter in the search or page box runs the view model's search or
 * page jump.
 */
using FENTERIO.Client;
using FENTERIO.ClientSide.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Diagnostics;
namespace FENTERIO.ClientSide
{
    /// <summary>
    /// ToolsControl.xaml 的交互逻辑
    /// </summary>
    public partial class ToolsControl : UserControls.RoleModelControl
    {
        /// <summary>
        /// Holds the most recently double-clicked tool; it starts as an empty Tool and is replaced
        /// on each click.
        /// </summary>
        private FENTERIO.Client.ToolsSrv.Tool toolClick;
        private FENTERIO.Client.ToolsSrv.CommonTools commontools;
        /// <summary>
        /// The same instance becomes the DataContext, so calls to tcvm below act on the state the
        /// bindings display.
        /// </summary>
        FENTERIO.ClientSide.ViewModels.ToolsControlViewModel tcvm = new FENTERIO.ClientSide.ViewModels.ToolsControlViewModel();

        public ToolsControl()
        {
            this.InitializeComponent();
            this.DataContext = this.tcvm;
            this.toolClick = new FENTERIO.Client.ToolsSrv.Tool();
        }

        private void Button_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Tools need a login: any CustomerInfo that is not a Customer, null included, blocks
            // the launch.
            if ((Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer) == null)
            {
                MessageBox.Show("请先登录，再使用工具！");
            }
            else
            {
                // Relies on the clicked button's Tag holding a Tool.
                this.toolClick = (FENTERIO.Client.ToolsSrv.Tool)(sender as System.Windows.Controls.Button).Tag;
                if (this.toolClick.Type == "1")  //在线工具
                {
                    ToolShowOnlineWindow tsow = new ToolShowOnlineWindow();
                    tsow.Address = this.toolClick.Path.ToString();
                    tsow.Show();
                }
                else //离线、硬件工具
                {
                    // No separator is inserted between CurrentDir and Path, so CurrentDir must end
                    // with one; for example, "D:\App\" with "tools/abc" and "run.exe" gives
                    // "D:\App\tools/abc/run.exe".
                    string show = Common.CommonData.Instance.CurrentDir + this.toolClick.Path + "/" + this.toolClick.StartFile;
                    #region 下载工具
                    // Hardware tools are fetched again on every launch, even when the files are
                    // already present.
                    if (this.toolClick.Category == "3")  //硬件工具
                    {
                        FENTERIO.ClientSide.DownLoadFile loaddfControl = new FENTERIO.ClientSide.DownLoadFile();
                        if (!loaddfControl.DownLoadFolder(this.toolClick.Path, Common.CommonData.Instance.CurrentDir))
                        {
                            MessageBox.Show("下载工具失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            return;
                        }
                        loaddfControl.pro.Close();
                    }
                    else //其余为离线工具
                    {
                        // An offline tool already on disk is reused; only a missing start file
                        // triggers a download.
                        if (!System.IO.File.Exists(show))//不存在，下载文件
                        {
                            FENTERIO.ClientSide.DownLoadFile loaddfControl = new FENTERIO.ClientSide.DownLoadFile();
                            if (loaddfControl.DownLoadFolder(this.toolClick.Path, Common.CommonData.Instance.CurrentDir))  //下载成功则解压
                            {
                                loaddfControl.pro.Close();
                                // The download lands in CurrentDir + Path, and the first file
                                // there with a .zip extension, in GetFiles order, is extracted
                                // into that same folder.
                                string[] filenames = System.IO.Directory.GetFiles(Common.CommonData.Instance.CurrentDir + this.toolClick.Path);
                                //找到工具下获取到的压缩文件((通过后缀名是否为zip))
                                string zipfileName = null;
                                for (int i = 0; i < filenames.Length; i++)
                                {
                                    if (System.IO.Path.GetExtension(filenames[i]) == ".zip")
                                    {
                                        zipfileName = filenames[i];
                                        break;
                                    }
                                }
                                // If no .zip file is found, zipfileName stays null and is passed
                                // to UnZip as it is.
                                string[] Parameter = { zipfileName, Common.CommonData.Instance.CurrentDir + this.toolClick.Path };
                                FENTERIO.ClientSide.UnZipFloClass unzip = new FENTERIO.ClientSide.UnZipFloClass();
                                unzip.UnZip(Parameter);
                                if (System.IO.File.Exists(zipfileName))
                                {
                                    // Clears attributes such as read-only so that Delete can
                                    // remove the archive.
                                    System.IO.File.SetAttributes(zipfileName, System.IO.FileAttributes.Normal);
                                    System.IO.File.Delete(zipfileName);  //解压完成后删除压缩包
                                }
                            }
                            else   //下载不成功出现提示
                            {
                                loaddfControl.pro.Close();
                                MessageBox.Show("下载工具失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                if (System.IO.Directory.Exists(Common.CommonData.Instance.CurrentDir + this.toolClick.Path))
                                {
                                    // Removes whatever folder the failed download left behind
                                    // before returning.
                                    FENTERIO.ClientSide.DownLoadFile.DeleteFolder(Common.CommonData.Instance.CurrentDir + this.toolClick.Path);
                                }
                                return;
                            }
                        }
                    }
                    #endregion
                    #region 运行工具
                    ProcessStartInfo st = new ProcessStartInfo(show);
                    st.WindowStyle = ProcessWindowStyle.Normal;
                    try
                    {
                        // Any exception from starting the process shows a message and returns, so
                        // the click is not recorded.
                        Process.Start(st);
                    }
                    catch
                    {
                        MessageBox.Show("启动工具失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                    #endregion
                }
                #region 记录工具点击
                // Reached for online tools and for tools that started successfully; every failure
                // path above has already returned.
                this.commontools = new FENTERIO.Client.ToolsSrv.CommonTools();
                this.commontools.CustomerID = (Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer).ID;
                this.commontools.ToolID = this.toolClick.ToolID;
                FENTERIO.Client.ToolsClient.Current.ToolClick(this.commontools);
                #endregion
            }

        }



        private void btn_search_Click(object sender, RoutedEventArgs e)//设为空搜索框
        {
            // Empties the go box.
            this.go.Text = "";
        }

        private void mess_PreviewKeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)//方便用户体验直接使用回车进行转页
            {
                this.btn_search.Focus();
                // Focus moves to the button first; if the search box uses the default LostFocus
                // trigger, this pushes the typed text into the view model before the search reads
                // it.
                tcvm.SearchCommandExecute();//搜索
                // Marking Enter as handled keeps the key from reaching the text box or any default
                // button.
                e.Handled = true;
                this.txtVideoContent.Focus();
            }
        }

        private void go_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)//方便用户体验直接使用回车进行转页
            {
                this.go.Focus();
                tcvm.GoToPage();
                e.Handled = true;
                this.ButtonGo.Focus();
            }
        }
    }
}
