namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{
    using System;
    using Common.Products.Enums;
    using Framework.Utils.Extensions;

    /// <summary>
    /// NLogCriteria objesinin oluşturulmasini kolaylaştıracak methodları içerir
    /// </summary>
    public static class NLogCriteriaBuilder
    {
        /// <summary>
        /// Process akışı ile ilgili kayıtlar için argümanı set eder.
        /// Örnek: Aktif Pasif Process akışlarının listelenmesi.
        /// </summary>
        /// <returns></returns>
        public static NLogCriteria ForProcessFlow(NLogDateRange CreationDT = null, int? CreatorSsoId = null,
                                                  NWorkflowStatus? workflowStatus = null,
                                                  NWorkflowLocation? curLocation = null,
                                                  NWorkflowApprovalStatus? approvalStatus = null,
                                                  bool? fetchOnlyMaxDurExceeded = null)
        {
            // A process flow never filters on product, so both product fields start as null.
            // ForPageFlow overwrites them after calling this method.
            NLogCriteria criteria = new NLogCriteria()
            {
                IsProcessFlow = true, ProductType = null, ProductSubType = null,
                CreationDT = CreationDT,
                CreatorSsoId = CreatorSsoId,
                WorkflowStatus = workflowStatus,
                CurLocation = curLocation,
                CurApprovalStatus = approvalStatus,
                FetchOnlyMaxDurExceeded = fetchOnlyMaxDurExceeded
            };

            return criteria;
        }

        /// <summary>
        /// PageFlow akışı ile ilgili kayıtlar için argümanı set eder. Ör: Sipariş onay süreçleri
        /// Eğer HurdaProductType veya productSubType kayıtlar için kullanılmayacak ise null olarak gönderilebilir.
        /// </summary>
        /// <param name="productType"></param>
        /// <param name="productSubType"></param>
        /// <returns></returns>
        public static NLogCriteria ForPageFlow(MainProductType productType, SubProductType? productSubType,
                                               NLogDateRange CreationDT = null, int? CreatorSsoId = null,
                                               NWorkflowStatus? workflowStatus = null)
        {
            // ForPageFlow reuses ForProcessFlow with only three filters. Location, approval status
            // and the max-duration filter therefore always stay null for page flows.
            var criteria = NLogCriteriaBuilder.ForProcessFlow(CreationDT, CreatorSsoId, workflowStatus);
            // This must come after the shared construction, because ForProcessFlow always sets
            // IsProcessFlow to true.
            criteria.IsProcessFlow = false;
            criteria.ProductType = productType;
            criteria.ProductSubType = productSubType;

            return criteria;
        }

        /// <summary>
        /// Each extension returns the same criteria instance so calls can be chained. For example:
        /// ForPageFlow(type, null).WorkflowStartRange(start, null).ActivityLogDuration(unit, 1,
        /// 10).
        /// </summary>
        public static NLogCriteria WorkflowStartRange(this NLogCriteria criteria, DateTime start, DateTime? end)
        {
            // An unassigned end builds the range from start alone. Otherwise both bounds are
            // passed to NLogDateRange.
            criteria.StartDT = end.NotAssigned() ? new NLogDateRange(start) : new NLogDateRange(start, end.Value);
            return criteria;
        }

        public static NLogCriteria WorkflowEndRange(this NLogCriteria criteria, DateTime start, DateTime? end)
        {
            criteria.EndDT = end.NotAssigned() ? new NLogDateRange(start) : new NLogDateRange(start, end.Value);
            return criteria;
        }

        /// <summary>
        /// Only Seconds is rejected for workflow durations. Every other NLogDuration value passes
        /// through to NLogExecDuration.
        /// </summary>
        public static NLogCriteria WorkflowLogDuration(this NLogCriteria criteria, NLogDuration logDuration, int durationMinValue, int durationMaxValue)
        {
            //süreçler için işlem sn ile yapılır 1 ay vb. olursa patlar. Bu yüzden engelliyoruz
            if (logDuration == NLogDuration.Seconds)
                throw new Exception(string.Format("logDuration parametresi için '{0}' değeri kullanılamaz", NLogDuration.Seconds.ToString()));

            // The min and max values are not checked against each other here. The unit check above
            // is the only validation.
            criteria.WorkflowExecDuration = new NLogExecDuration(logDuration, durationMinValue, durationMaxValue);
            return criteria;
        }

        public static NLogCriteria ActivityDelegations(this NLogCriteria criteria, int[] dlgSSOIDs)
        {
            // The array is stored as given, so a null or empty array is accepted here.
            criteria.DelegatedSsoId = new NLogSsoIDRange(dlgSSOIDs);
            return criteria;
        }

        public static NLogCriteria ActivityStartRange(this NLogCriteria criteria, DateTime start, DateTime? end)
        {
            criteria.ActivityStart = end.NotAssigned() ? new NLogDateRange(start) : new NLogDateRange(start, end.Value);
            return criteria;
        }

        public static NLogCriteria ActivityEndRange(this NLogCriteria criteria, DateTime start, DateTime? end)
        {
            criteria.ActivityEnd = end.NotAssigned() ? new NLogDateRange(start) : new NLogDateRange(start, end.Value);
            return criteria;
        }

        /// <summary>
        /// Only Months is rejected for activity durations, which is the opposite of the unit
        /// refused in WorkflowLogDuration.
        /// </summary>
        public static NLogCriteria ActivityLogDuration(this NLogCriteria criteria, NLogDuration logDuration, int durationMinValue, int durationMaxValue)
        {
            //activity süreleri için ay cinsinden bakmanın bir anlamı yok. bu yüzden kontrol ediliyor
            if (logDuration == NLogDuration.Months)
                throw new Exception(string.Format("logDuration parametresi için '{0}' değeri kullanılamaz", NLogDuration.Months.ToString()));

            criteria.ActivityExecDuration = new NLogExecDuration(logDuration, durationMinValue, durationMaxValue);
            return criteria;
        }
    }   
}
