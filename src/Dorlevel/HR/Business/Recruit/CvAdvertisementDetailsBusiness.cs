using System.Collections.Generic;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.Recruit
{
	/// <summary>
	/// Business layer for advertisement details; list queries and lookups by id go through the
	/// dedicated repository rather than the generic one.
	/// </summary>
	public class CvAdvertisementDetailsBusiness : GenericCrudBusiness<CvAdvertisementDetailsEntity, CvAdvertisementDetailsDTO>
		, ICvAdvertisementDetailsBusiness
	{
		private readonly ICvAdvertisementDetailsRepository _cvAdvertisementDetailsRepository;

		public CvAdvertisementDetailsBusiness(
			IRepository<CvAdvertisementDetailsEntity> repository, 
			ICvAdvertisementDetailsRepository cvAdvertisementDetailsRepository)
			: base(repository)
		{
			_cvAdvertisementDetailsRepository = cvAdvertisementDetailsRepository;
		}

		/// <summary>
		/// allAds defaults to true and is passed unchanged to the repository. A new list is always
		/// returned, empty when the repository yields no rows.
		/// </summary>
		public IList<CvAdvertisementDetailsDTO> GetAdvertisementDetails(string id, bool allAds = true)
		{
			var result = _cvAdvertisementDetailsRepository.GetAdvertisementDetails(id, allAds);

			IList<CvAdvertisementDetailsDTO> cvAdvertisementDetailsDtoList = new List<CvAdvertisementDetailsDTO>();
			foreach (var cvAdvertisementDetailsEntity in result)
			{
				// Converts each entity to a DTO, keeping the repository's order.
				cvAdvertisementDetailsDtoList.Add(Injector.InjectFrom<CvAdvertisementDetailsDTO>(cvAdvertisementDetailsEntity));
			}

			return cvAdvertisementDetailsDtoList;
		}

        public string GetAdvertisementDescription(int id)
        {
            var entity = _cvAdvertisementDetailsRepository.GetById(id);
            // A missing advertisement gives the same undefined text as one with neither name set.
            if (entity.NotAssigned())
            {
                return NLanguageResource.Translate(LangEmployee.UndefinedTxt);
            }

            var description = string.Empty;
            // Picks one of four messages depending on which of the department and position names
            // are set.
            if (entity.DepartmentName.NotAssigned() && entity.PositionName.NotAssigned())
            {
                description = NLanguageResource.Translate(LangEmployee.UndefinedTxt);
            }
            else if (entity.DepartmentName.Assigned() && entity.PositionName.NotAssigned())
            {
                description = string.Format(NLanguageResource.Translate(LangRecruit.ThereIsAnAdvertisementForTheDepartment), entity.DepartmentName);
            }
            else if (entity.DepartmentName.NotAssigned() && entity.PositionName.Assigned())
            {
                description = string.Format(NLanguageResource.Translate(LangRecruit.ThereIsAnAdvertisementForPosition), entity.PositionName);
            }
            else if (entity.DepartmentName.Assigned() && entity.PositionName.Assigned())
            {
                // The department name fills the first format slot and the position name the
                // second.
                description = string.Format(NLanguageResource.Translate(LangRecruit.ThereIsAnAdvertisementForDepAndPos), entity.DepartmentName, entity.PositionName);
            }

            return description;
        }
	}
}
