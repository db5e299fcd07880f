namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class B2EViewData
    {
        public B2ELeaveViewData Leave { get; set; }

        public B2EEducationViewData Education { get; set; }

        public B2EDebitViewData Debit { get; set; }

        public B2EPerformanceViewData Performance { get; set; }

        public B2ESchedulerViewData Scheduler { get; set; }

        public B2EOrganisationViewData Organisation { get; set; }

        public B2EFinanceViewData Finance { get; set; }

        public B2ESuggestionComplaintViewData SuggestionComplaint { get; set; }

        public B2ESurveyViewData Survey { get; set; }

        public B2EAdvertisementViewData Advertisement { get; set; }

        public B2EPersonalInformationViewData PersonalInformation { get;set; }

        /// <summary>
        /// Creates every section up front, so callers can set flags without null checks. Each
        /// tabbed section still needs InitTabsByIndex before its tab lookups work.
        /// </summary>
        public B2EViewData()
        {
            Leave = new B2ELeaveViewData();
            Education = new B2EEducationViewData();
            Debit = new B2EDebitViewData();
            Performance = new B2EPerformanceViewData();
            Scheduler = new B2ESchedulerViewData();
            Organisation = new B2EOrganisationViewData();
            Finance = new B2EFinanceViewData();
            SuggestionComplaint = new B2ESuggestionComplaintViewData();
            Survey = new B2ESurveyViewData();
            Advertisement = new B2EAdvertisementViewData();
            PersonalInformation = new B2EPersonalInformationViewData();
        }
    }
}
