/*
 * Fetches monthly service statistics from one service proxy shared through Current: questionnaire
 * figures, service-module figures, and a combined general record. Each query comes as a pair, a
 * single form and a MoreMonth form. In three pairs the MoreMonth form takes a Question and a
 * service number. GetAllMoreMonthQueastionRecord and GetDynamicMoreMonthServiceModule take only
 * the ServeRecord. Every method forwards its arguments unchanged, copies array results into lists,
 * and sends no token.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;
using FENTERIO.Client.MonthRecordSrv;


namespace FENTERIO.Client
{
    public class MonthRecordClient
    {
        
        /// <summary>
        /// Static, so every instance shares it; null until a constructor runs.
        /// </summary>
        private static MonthRecordSrv.MonthRecordSrv mrsrv = null;
        private static MonthRecordClient _MonthRecordClient;
        /// <summary>
        /// Public, so code may build its own instance, but doing so replaces the static proxy that
        /// the Current instance also uses.
        /// </summary>
        public MonthRecordClient()
        {
            mrsrv = new MonthRecordSrv.MonthRecordSrv();
            CommonFunction.SetBaseWebReference(mrsrv);
        }
        

        public static MonthRecordClient Current
        {
            get
            {
                if (_MonthRecordClient == null)
                {
                    _MonthRecordClient = new MonthRecordClient();
                }
                return _MonthRecordClient;
            }
        }

        /// <summary>
        /// 获取问卷客户服务记录
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public GeneralRecord GetGeneralRecord(Question q, ServeRecord s, PhoneService ps, EmailService es,string serviceNO)
        {
            // Unlike GetMoreMonthGeneralRecord, this also sends the phone and email service
            // objects. All five arguments pass through unchanged.
            return mrsrv.GetGeneralRecord(q, s, ps, es, serviceNO);
        }

        public GeneralRecord GetMoreMonthGeneralRecord(Question q, ServeRecord s, string serviceNO)
        {
            return mrsrv.GetMoreMonthGeneralRecord(q, s, serviceNO);
        }

        /// <summary>
        /// 获取问卷统计变量根据单据，顺序再把保存的顺序返回。
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public List<showQuestion> GetQueastionRecord(ServeRecord sr)
        {
            // ToList copies the returned array, and throws ArgumentNullException if the service
            // returns null.
            return mrsrv.GetQueastionRecord(sr).ToList();
        }

        public List<showQuestion> GetMoreMonthQueastionRecords(ServeRecord sr, Question q, string serviceNo)
        {
            return mrsrv.GetMoreMonthQueastionRecords(sr, q, serviceNo).ToList();
        }

        /// <summary>
        /// 获取默认的问卷统计变量，如果以前存有则返回相应的值。
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public List<QuestionRecord> GetAllQueastionRecord(ServeRecord sr)
        {
            return mrsrv.GetAllQueastionRecord(sr).ToList();
        }

        /// <summary>
        /// 获取默认的问卷统计变量，如果以前存有则返回相应的值。
        /// </summary>
        
        public List<QuestionRecord> GetAllMoreMonthQueastionRecord(ServeRecord sr)
        {
            // Takes only the ServeRecord, unlike the MoreMonth question query above, which also
            // sends a Question and a service number.
            return mrsrv.GetAllMoreMonthQueastionRecord(sr).ToList();
        }

        /// <summary>
        /// 获取月度业务统计--客户服务模块数据，以前存有则返回总数
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public List<showModule> GetServiceModule(ServeRecord sr)
        {
            return mrsrv.GetServiceModule(sr).ToList();
        }

        public List<showModule> GetMoreMonthServiceModule(ServeRecord sr, Question q, string serviceNo)
        {
            return mrsrv.GetMoreMonthServiceModule(sr, q, serviceNo).ToList();
        }

        /// <summary>
        /// 获取月度业务统计--客户服务模块数据，以前存有则返回总数，所有的记录返回
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public List<ModuleRecord> GetDynaminServiceModule(ServeRecord sr)
        {
            // Returns ModuleRecord items rather than the showModule items that GetServiceModule
            // returns.
            return mrsrv.GetDynaminServiceModule(sr).ToList();
        }

        
        public List<ModuleRecord> GetDynamicMoreMonthServiceModule(ServeRecord sr)
        {
            return mrsrv.GetDynamicMoreMonthServiceModule(sr).ToList();
        }
    }
}
