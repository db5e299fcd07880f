using EPocalipse.IFilter;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.General;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Business.Recruite
{
    /// <summary>
    /// Listing helpers for interviews and published empty positions, built on the paging methods of
    /// HrBaseBusiness.
    /// </summary>
    public class InterviewBusiness : HrBaseBusiness
    {
        public PageOf<CvInterviewDTO> GetInterviewDto(string keyword = null)
        {
            // A default FilterDTO is used, so only the keyword narrows the page.
            return GetPageOfByKeyword<CvInterviewEntity, CvInterviewDTO>(new FilterDTO(), keyword);
        }

        public PageOf<PublishedEmptyPositionsDTO> GetPublishedEmptyPositionsDto(FilterDTO dto, string keyword = null)
        {
            return GetPageOf<PublishedEmptyPositionsEntity, PublishedEmptyPositionsDTO>(dto);
        }
    }
}
