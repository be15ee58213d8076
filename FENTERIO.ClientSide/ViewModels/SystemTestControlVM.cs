/*
 * Loads, during construction, the system tools for the logged-in customer's product and exposes
 * them as a view grouped by product name for binding. The constructor calls Load, which reads the
 * shared customer from CommonData and converts its product identifier into ToolInfo. Load then
 * passes ToolInfo as the query object to ToolsClient, attaches an icon to each returned tool, and
 * finally builds the grouped view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Data;
using Common;
using FENTERIO.Client;
using FENTERIO.Client.ProductSrv;
using FENTERIO.Client.ToolsSrv;
using FENTERIO.ClientSide.Tools;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    class SystemTestControlVM : NotificationObject
    {
        private List<Tool> systemToolsList;
        public List<Tool> SystemToolsList
        {
            get { return systemToolsList; }

            set
            {
                systemToolsList = value;
                RaisePropertyChanged("SystemToolsList");
            }
        }
        private List<Tool> sysToolsList;
        public List<Tool> SysToolsList
        {
            get { return sysToolsList; }

            set
            {
                sysToolsList = value;
                RaisePropertyChanged("SysToolsList");
            }
        }

        private Tool toolInfo = new Tool();
        public Tool ToolInfo
        {
            get { return toolInfo; }

            set
            {
                toolInfo = value;
                RaisePropertyChanged("ToolInfo");
            }
        }
        private ICollectionView groupView;
        public ICollectionView GroupView
        {
            get
            {
                return groupView;
            }
            set { groupView = value; }
        }

        private DelegateCommand _clickCommand;
        public DelegateCommand ClickCommand
        {
            get { return _clickCommand; }
            set { _clickCommand = value; }
        }
        public SystemTestControlVM()
        {
            Load();
        }

        private void Load()
        {
            // The cast uses 'as', so if CustomerInfo is not a Customer, customer is null and the
            // next line throws a NullReferenceException.
            var customer = Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;
            string productid = customer.ProductID;
            ToolInfo.ProductID = ProductTypeToIdTransform.ProductTypeToId(productid);
            // toolInfo is the same object as ToolInfo, so the ProductID set just above is sent
            // with the query.
            SysToolsList = ToolsClient.Current.SelectAllSystemTool(toolInfo);
            foreach (Tool t in SysToolsList)
            {
                t.Icon = LoadIcon.LoadIconByID(t.IconID);

            }
            LoadGroupView();
        }

        public void LoadGroupView()
        {
            // GetDefaultView returns the view shared by every binding to this same list, so
            // grouping added here shows wherever SysToolsList is bound directly.
            groupView = CollectionViewSource.GetDefaultView(SysToolsList);
            // Tools whose ProductName values are equal fall into one group.
            groupView.GroupDescriptions.Add(new PropertyGroupDescription("ProductName"));

        }

    }
}
