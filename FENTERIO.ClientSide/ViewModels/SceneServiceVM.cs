/*
 * Queries scene services by date range. The constructor loads the full list, and the Search
 * command replaces it with a filtered one. SceneService is the bound edit object holding the start
 * and end text. SearchCommand checks that both are given, parses them and checks their order. It
 * then sends a separate query object with the end extended by one day.
 */
using FENTERIO.Client;
using FENTERIO.Client.SceneServiceSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// 场景服务查询VM
    /// </summary>
    public class SceneServiceVM : NotificationObject
    {
        /// <summary>
        /// Created up front so bindings to SS_StartTime and SS_EndTime have a target from the
        /// start.
        /// </summary>
        private SceneService sceneService = new SceneService();
        private List<SceneService> sceneServiceList;
        private System.Windows.Input.ICommand search;

        public SceneServiceVM()
        {
            // The unfiltered list is fetched synchronously during construction.
            Load();
            Search = new DelegateCommand(SearchCommand);
        }

        public SceneService SceneService
        {
            get { return sceneService; }
            set
            {
                sceneService = value;
                this.RaisePropertyChanged("SceneService");
            }
        }

        public List<SceneService> SceneServiceList
        {
            get { return sceneServiceList; }
            set
            {
                sceneServiceList = value;
                this.RaisePropertyChanged("SceneServiceList");
            }
        }

        public System.Windows.Input.ICommand Search
        {
            get { return search; }
            set { search = value; }
        }

        private void SearchCommand()
        {
            DateTime stime = new DateTime();
            DateTime etime = new DateTime();
            // Null or empty start text stops the search before any parsing.
            if (string.IsNullOrEmpty(Convert.ToString(SceneService.SS_StartTime)))
            {
                System.Windows.Forms.MessageBox.Show("请输入开始时间");
                return;
            }
            if (string.IsNullOrEmpty(Convert.ToString(SceneService.SS_EndTime)))
            {
                System.Windows.Forms.MessageBox.Show("请输入结束时间");
                return;
            }
            try
            {
                // Convert.ToDateTime parses with the current culture; text it cannot parse throws
                // FormatException, which the handler below catches.
                stime = Convert.ToDateTime(SceneService.SS_StartTime);
                etime = Convert.ToDateTime(SceneService.SS_EndTime);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("输入日期格式有误");
                return;
            }
            if (!string.IsNullOrWhiteSpace(stime.ToString()) && !string.IsNullOrWhiteSpace(etime.ToString()))
            {
                try
                {
                    // Equal start and end dates pass this check.
                    if (stime > etime)
                    {
                        System.Windows.Forms.MessageBox.Show("开始日期必须小于或等于截止日期");
                        return;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("输入日期格式有误");
                    return;
                }
            }
            // A copy carries the query, so searching again adds no further day to the picked end date.
            SceneService query = new SceneService();
            query.SS_StartTime = stime.ToString("yyyy-MM-dd HH:mm:ss");
            // Picking the same day D with no time for both ends sends D 00:00:00 to D+1 00:00:00,
            // so the whole end day is covered.
            query.SS_EndTime = etime.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
            // The returned list replaces the current one as a whole, and the setter raises the
            // change notification.
            SceneServiceList = SceneServiceClient.Current.SelectSceneServiceAllByDateTime(query);
        }

        /// <summary>
        ///加载所有的场景服务
        /// </summary>
        private void Load()
        {
            // Fills the list with every scene service, without a date filter.
            SceneServiceList = SceneServiceClient.Current.SelectSceneServiceAll();
        }
    }
}
