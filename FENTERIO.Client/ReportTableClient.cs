/*
 * Wraps a remote report service proxy behind one shared client, so calling code gets report rows
 * as lists. The first read of Current builds the single instance. Its constructor creates the
 * proxy, stores it in a static field and passes it to Common.CommonFunction.SetBaseWebReference.
 * Every method then forwards its arguments to the proxy method of the same or a similar name and
 * copies the returned sequence into a new List. Paging methods take a filter object and hand back
 * the total through an out parameter, while the remote add, update and delete calls return the
 * service's bool unchanged.
 */
using System.Collections.Generic;
using FENTERIO.Client.ReportTableSrv;
using System.Linq;

namespace FENTERIO.Client
{
    public class ReportTableClient
    {
        /// <summary>
        /// The shared proxy used by every method. It is assigned only in the private constructor,
        /// so it is set once Current has created the instance.
        /// </summary>
        private static ReportTableSrv.ReportTableSrv rtsrv;

        /// <summary>
        /// Lazily created instance returned by Current.
        /// </summary>
        private static ReportTableClient _reportTableClient;

        /// <summary>
        /// Private, so instances come only from Current. The proxy is configured by
        /// SetBaseWebReference before any method can reach it, because methods are only reachable
        /// on the instance this constructor returns.
        /// </summary>
        private ReportTableClient()
        {
            rtsrv = new ReportTableSrv.ReportTableSrv();
            Common.CommonFunction.SetBaseWebReference(rtsrv);
        }

        /// <summary>
        /// Creates the instance on the first read and returns the same object on every later read.
        /// </summary>
        public static ReportTableClient Current
        {
            get
            {
                if (_reportTableClient == null)
                {
                    _reportTableClient = new ReportTableClient();
                }
                return _reportTableClient;
            }
        }

        //客户问题统计
        public List<ReportTableSrv.CustomerQuestion> GetAllCustomerQuestion()
        {
            // Copying into a new List gives the caller a list it can change without touching the
            // sequence the proxy returned.
            return new List<CustomerQuestion>(rtsrv.GetAllCustomerQuestion());
        }
        //通过客户查询信息
        public List<ReportTableSrv.CustomerQuestion> GetTheCustomerQuestion(ReportTableSrv.CustomerQuestion cq)
        {
            // The filter object is sent as is, so which of its fields narrow the query is decided
            // by the service.
            return new List<CustomerQuestion>(rtsrv.GetTheCustomerQuestion(cq));
        }
        //通过客户查询信息  分页
        public List<ReportTableSrv.CustomerQuestion> GetTheCustomerQuestionPaging(ReportTableSrv.CustomerQuestion cq, out int count)
        {
            // count is written by the service call itself. It is the total the service reports for
            // the filter, which can be larger than the number of rows in the returned list.
            return new List<CustomerQuestion>(rtsrv.GetTheCustomerQuestionPaging(cq, out count));
        }
        /// <summary>
        /// 产品问题统计
        /// </summary>
        public List<ReportTableSrv.ProductQuestion> GetAllProductQuestion()
        {
            return new List<ReportTableSrv.ProductQuestion>(rtsrv.GetAllProductQuestion());
        }

        /// <summary>
        /// 问题统计报表
        /// </summary>
        public List<ReportTableSrv.QuestionsReport> GetAllQuestionsReport()
        {
            return new List<ReportTableSrv.QuestionsReport>(rtsrv.GetAllQuestionsReport());
        }
        /// <summary>
        /// 问题统计查找
        /// </summary>
        public List<ReportTableSrv.QuestionsReport> GetTheQuestionsReport(ReportTableSrv.QuestionsReport qr)
        {
            return new List<ReportTableSrv.QuestionsReport>(rtsrv.GetTheQuestionsReport(qr));
        }
        /// <summary>
        /// 发布统计
        /// </summary>
        public List<ReportTableSrv.ReleaseReport> GetAllReleaseReport()
        {
            return new List<ReportTableSrv.ReleaseReport>(rtsrv.GetAllReleaseReport());
        }
        /// <summary>
        /// 产品发布统计
        /// </summary>
        public List<ReportTableSrv.ProductReleaseReport> GetAllProductReleaseReport()
        {
            return new List<ReportTableSrv.ProductReleaseReport>(rtsrv.GetAllProductReleaseReport());
        }
        /// <summary>
        /// 客户信息统计
        /// </summary>
        public List<ReportTableSrv.CustomerInfoReport> GetAllCustomerInfoReport()
        {
            return new List<ReportTableSrv.CustomerInfoReport>(rtsrv.GetAllCustomerInfoReport());
        }

        public List<ReportTableSrv.CustomerInfoReport> GetTheCustomerInfoReport(ReportTableSrv.CustomerInfoReport cr)
        {
            // Same pattern as GetTheCustomerQuestion: the filter goes to the service and the
            // result is copied into a list.
            return new List<CustomerInfoReport>(rtsrv.GetTheCustomerInfoReport(cr));
        }
        /// <summary>
        /// 远程协助客户统计
        /// </summary>
        public bool AddRemote(ReportTableSrv.RemoteDetailReport r)
        {
            // Returns the service's bool without change and adds no local check on r.
            return rtsrv.AddRemote(r);
        }

        public bool UpdateRemote(ReportTableSrv.RemoteDetailReport r)
        {
            return rtsrv.UpdateRemote(r);
        }

        /// <summary>
        /// The record to delete is identified only by its string id.
        /// </summary>
        public bool DelRemote(string id)
        {
            return rtsrv.DelRemote(id);
        }


        public List<ReportTableSrv.RemoteDetailReport> GetRemoteDetailPaging(ReportTableSrv.RemoteDetailReport r, out int count)
        {
            // The detail and summary paging calls both take a filter of the row type they return
            // and report the total through count.
            return new List<RemoteDetailReport>(rtsrv.GetRemoteDetailPaging(r, out count));
        }


        public List<ReportTableSrv.RemoteReport> GetRemoteReportPaging(ReportTableSrv.RemoteReport r, out int count)
        {
            return new List<RemoteReport>(rtsrv.GetRemoteReportPaging(r, out count));
        }

        public List<ReportTableSrv.CustomerCode> GetAllCustomerCode()
        {
            // ToList copies the sequence into a new List, the same as the List constructor used
            // above.
            return rtsrv.GetAllCustomerCode().ToList();
        }

        public List<ReportTableSrv.CustomerCode> GetTheCustomerCodePaging(
            ReportTableSrv.CustomerCode c, out int count)
        {
            return rtsrv.GetTheCustomerCodePaging(c, out count).ToList();
        }

        /// <summary>
        /// 客户评分统计
        /// </summary>
        public List<ReportTableSrv.CompanyCode> GetAllCompanyScore()
        {
            // Calls the service's GetAllCompanyCode, so the score report is built from CompanyCode
            // rows.
            return rtsrv.GetAllCompanyCode().ToList();
        }

        /// <summary>
        /// 客户评分统计 分页
        /// </summary>
        public List<ReportTableSrv.CompanyCode> GetTheCompanyScorePaging(ReportTableSrv.CompanyCode c, out int count)
        {
            // Paged form of the call above: count comes from GetTheCompanyCodePaging.
            return rtsrv.GetTheCompanyCodePaging(c, out count).ToList();
        }

        /// <summary>
        /// 服务人员统计
        /// </summary>
        public List<ReportTableSrv.ServeRecordTable> GetAllServeRecord()
        {
            return rtsrv.GetAllServeRecord().ToList();
        }

        /// <summary>
        /// 服务人员统计 分页
        /// </summary>
        public List<ReportTableSrv.ServeRecordTable> GetTheServeRecordPaging(ReportTableSrv.ServeRecordTable sr, out int count)
        {
            return rtsrv.GetTheServeRecordPaging(sr, out count).ToList();
        }

        /// <summary>
        /// 服务记录统计
        /// </summary>
        public List<ReportTableSrv.ServerRecordStatistics> GetTheServerRecordStatisticsPaging(ReportTableSrv.ServerRecordStatistics srs, out int count)
        {
            return rtsrv.GetTheServerRecordStatisticsPaging(srs, out count).ToList();
        }

        /// <summary>
        /// 获取不同代理商有 云服务 和 通信服务 的代码地址数据
        /// </summary>
        public List<ReportTableSrv.PhoneAndCloudServer> GetServiceCodeByAgency(ReportTableSrv.PhoneAndCloudServer pc)
        {
            // The filter and the result share the PhoneAndCloudServer type, and so does the count
            // query below.
            return rtsrv.GetServiceCodeByAgency(pc).ToList();
        }

        /// <summary>
        /// 获取不同代理的 云服务 和 通信服务 提供数量
        /// </summary>
        public List<ReportTableSrv.PhoneAndCloudServer> GetServiceCountByCloudAndPhone(ReportTableSrv.PhoneAndCloudServer pc)
        {
            return rtsrv.GetServiceCountByCloudAndPhone(pc).ToList();
        }

        /// <summary>
        /// 聊天发言统计
        /// </summary>
        public List<ReportTableSrv.CustomerChatRecord> GetTheCustomerChatRecordPaging(ReportTableSrv.CustomerChatRecord cr, out int count)
        {
            // Pages chat records with the same out-count pattern as the other paging methods.
            return rtsrv.GetTheCustomerChatRecordPaging(cr, out count).ToList();
        }

        /// <summary>
        /// 功能使用统计
        /// </summary>
        public List<ReportTableSrv.FunctionUseAnalyse> GetFunctionUseAnalysePaging(ReportTableSrv.FunctionUseAnalyse fua)
        {
            // Calls the service's GetFunctionUseAnalyse. It returns no total, unlike the other
            // paging methods.
            return rtsrv.GetFunctionUseAnalyse(fua).ToList();
        }

        /// <summary>
        /// 人均功能使用及客户地区注册统计
        /// </summary>
        public List<ReportTableSrv.AreaUseNumber> GetAllCustomerUseAndRegister(ReportTableSrv.CustomerUseAndRegister model)
        {
            // The filter is a CustomerUseAndRegister, but the rows returned are AreaUseNumber.
            return rtsrv.GetAllCustomerUseAndRegister(model).ToList();
        }

        public List<ReportTableSrv.MaterialTop> GetMaterialTop20()
        {
            // Takes no filter, so the number of rows depends only on the service.
            return rtsrv.GetMaterialTop20().ToList();
        }

        public List<ReportTableSrv.MaterialTopList> GetMaterialTopList20()
        {
            return rtsrv.GetMaterialTopList20().ToList();
        }

        //工作人员工作情况统计
        public List<ReportTableSrv.UserWork> GetUserWork(ReportTableSrv.UserWork uw)
        {
            return rtsrv.GetUserWork(uw).ToList();
        }

        //代理商公司排名统计
        public List<ReportTableSrv.AgencyCompanyRanking> GetAgencyCompanyRankinsg(ReportTableSrv.AgencyCompanyRanking acr)
        {
            return rtsrv.GetAgencyCompanyRankinsg(acr).ToList();
        }

        //新功能注册客户统计
        public List<ReportTableSrv.NewRegiestCustomer> GetNewRegiestCustomer(ReportTableSrv.NewRegiestCustomerInfo nrc)
        {
            // Uses a NewRegiestCustomerInfo as the filter but returns NewRegiestCustomer rows.
            // GetNewRegiestCustomerInfo below takes the same filter type and returns the log rows.
            return rtsrv.GetNewRegiestCustomer(nrc).ToList();
        }

        //新功能注册日志统计
        public List<ReportTableSrv.NewRegiestCustomerInfo> GetNewRegiestCustomerInfo(ReportTableSrv.NewRegiestCustomerInfo nrc)
        {
            return rtsrv.GetNewRegiestCustomerInfo(nrc).ToList();
        }

        public List<ReportTableSrv.CustomerOperateRecord> GetTheCustomerOperateRecord(ReportTableSrv.CustomerOperateRecord c)
        {
            // Filters by a CustomerOperateRecord and returns every matching row, with no count.
            return rtsrv.GetTheCustomerOperateRecord(c).ToList();
        }
    }
}
