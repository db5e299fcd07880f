/*
 * Serves job advertisements and candidate applications to callers by wrapping the advertisement,
 * city and survey-test repositories behind a generic CRUD base keyed on advertisement details.
 * Listing and detail methods fetch advertisement DTOs, then enrich each one in memory with a city
 * name taken from the full city list and a yes/no survey flag. The application-info path builds a
 * root DTO from the repository row and adds the survey evaluation and the candidate's own
 * application. Saving maps the root DTO back to an entity and stamps the caller's account id
 * before handing it to the repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Recruit
{
	public class AdvertisementBusiness : GenericCrudBusiness<CvAdvertisementDetailsEntity, AdvertisementDetailsDTO>
		, IAdvertisementBusiness
	{
		private readonly IRepository<AdvertisementCitiesEntity> _citiesRepository;
		private readonly IAdvertisementRepository _advertisementRepository;
		private readonly ISurveyTestRepository _surveyTestRepository;
		public AdvertisementBusiness(
			IRepository<CvAdvertisementDetailsEntity> repository,
			IRepository<AdvertisementCitiesEntity> citiesRepository,
			ISurveyTestRepository surveyTestRepository,
            IAdvertisementRepository advertisementRepository)
			: base(repository)
		{
			_advertisementRepository = advertisementRepository;
			_surveyTestRepository = surveyTestRepository;
			_citiesRepository = citiesRepository;
		}

		/// <summary>
		/// Passes straight to the advertisement repository, which decides the step for this account
		/// and advertisement pair.
		/// </summary>
		public ApplicationStepStatusEnum GetStepStatus(int accountId, int advertisementId) => _advertisementRepository.GetStepStatus(accountId, advertisementId);

		/// <summary>
		/// Builds one filter and pages it through the base class, so the result holds only the
		/// first page the base defaults produce, newest publication first.
		/// </summary>
		public IPagedResult<AdvertisementDetailsDTO> GetActiveAdvertisements(int accountId)
		{
			var filter = new FilterDTO {
                ExpandLevelFull = true,
                OrderList = new List<NOrder> {
                    new NOrder("publicationBeginDate", NOrderDir.Desc)
                },
			    Criteria = new NCriteria("publicationOrg", NCrType.Eq, 3) &
                           new NCriteria("publicationBeginDate", NCrType.LessEq, DateTime.Today) &
                           new NCriteria("publicationEndDate", NCrType.GreaterEq, DateTime.Today) &
                           new NCriteria("Active", NCrType.Eq, 'E') &
                           new NCriteria("AdvertisementType", NCrType.Equal, ByteInternalExternalEnum.External)
			};
			var result = GetPageOf(filter);
			// The city list is loaded once per call and searched in memory for each item, instead
			// of being queried per advertisement.
			var cities = GetAllCities();
			foreach (AdvertisementDetailsDTO item in result.Items)
			{
				if (cities.Assigned())
				{
					// When several city rows share an advertisement id, only the first one found
					// supplies the name; with no match, the name is set to null.
					var city = cities.FirstOrDefault(i => i.AdvertisementId == item.AdvertisementId);
					item.CityName = city?.CityName;
				}
				// Each item costs two more repository calls, one for the application check and one
				// for the survey check, so the work grows with the page size.
				item.IsApplied = IsAppliedAdvertisement(accountId, item.AdvertisementId) ? YesNoEnum.Yes : YesNoEnum.No;
				item.IsSurveyAdvertisement = _surveyTestRepository.AdvertisementHasSurvey(item.AdvertisementId) ? YesNoEnum.Yes : YesNoEnum.No;
			}
			return result;
		}

		public AdvertisementDetailsDTO GetAdvertisementDetails(int id)
		{
			var advertisementDetail = GetById(id);
			if (advertisementDetail.Assigned())
			{
				var cities = GetAllCities();
				if (cities.Assigned())
				{
					var city = cities.FirstOrDefault(i => i.AdvertisementId == advertisementDetail.AdvertisementId);
					advertisementDetail.CityName = city?.CityName;
				}
				advertisementDetail.IsSurveyAdvertisement = _surveyTestRepository.AdvertisementHasSurvey(advertisementDetail.AdvertisementId) ? YesNoEnum.Yes : YesNoEnum.No;
			}
			return advertisementDetail;
		}

		public AdvertisementApplicationRootDTO GetAdvertisementApplicationInfo(int id, int accountId)
		{
			var advertisementApplication = _advertisementRepository.GetAdvertisementApplicationInfoById(id);
			var applicationDto = Injector.InjectFrom<AdvertisementApplicationRootDTO>(new AdvertisementApplicationRootDTO(), advertisementApplication);

			// Returns early when the injected DTO has no advertisement details, so no survey or
			// candidate data is loaded for an unknown id.
			if (applicationDto.AdvertisementDetails == null)
				return applicationDto;

			if (advertisementApplication.Assigned())
			{
				var cities = GetAllCities();
				if (cities.Assigned())
				{
					var city = cities.FirstOrDefault(i => i.AdvertisementId == applicationDto.AdvertisementDetails.AdvertisementId);
					applicationDto.AdvertisementDetails.CityName = city?.CityName;
				}
				applicationDto.AdvertisementDetails.IsSurveyAdvertisement = _surveyTestRepository.AdvertisementHasSurvey(applicationDto.AdvertisementDetails.AdvertisementId) ? YesNoEnum.Yes : YesNoEnum.No;
				// The evaluation is fetched only when the survey flag just computed is Yes;
				// otherwise SurveyTest keeps whatever the injection left.
				if (applicationDto.AdvertisementDetails.IsSurveyAdvertisement == YesNoEnum.Yes)
				{
					applicationDto.AdvertisementDetails.SurveyTest = GetSurveyTest(applicationDto.AdvertisementDetails.AdvertisementId);
				}

				// The same id that selected the advertisement is passed as the advertisement id
				// when looking up this account's own application.
				applicationDto.CandidateApplication = MapApplicationInfo(id, accountId);
			}

			return applicationDto;
		}

		public AdvertisementApplicationDTO MapApplicationInfo(int advertisementId, int accountId)
		{
			var application = _advertisementRepository.GetApplicationData(advertisementId, accountId);
			return Injector.InjectFrom<AdvertisementApplicationDTO>(application);
		}

		public SurveyTestEvalDTO GetSurveyTest(int advertisementId)
		{
			var surveyTest = _surveyTestRepository.GetEvaluationByAdvertisementId(advertisementId);
			return Injector.InjectFrom<SurveyTestEvalDTO>(surveyTest);
		}

		public bool IsAppliedAdvertisement(int accountId, int advertisementId) => _advertisementRepository.IsAppliedAdvertisement(accountId, advertisementId);

		public IList<AdvertisementDashboardDTO> GetPublishedAdvertisementList(PublishedTypeEnum? portalType)
		{
			var result = new List<AdvertisementDashboardDTO>();
			foreach (var advertisement in _advertisementRepository.GetPublishedAdvertisementList(portalType))
			{
				result.Add(Injector.InjectFrom<AdvertisementDashboardDTO>(advertisement));
			}

			return result;
		}

		/// <summary>
		/// Visibility comes only from the global settings value; the employee id does not affect
		/// the result.
		/// </summary>
		public B2EAdvertisementViewData GetB2EViewData(int employeeId)
		{
			return new B2EAdvertisementViewData {
				WidgetVisible = SettingsHelper.Instance.ShowAdvertisementsOnB2E
			};
		}

		public IList<AdvertisementCitiesEntity> GetAllCities()
		{
			return _citiesRepository.GetAll();
		}

		public void SaveApplicationInformation(AdvertisementApplicationRootDTO advertisementApplication, int accountId)
		{
			var entity = Injector.InjectFrom<AdvertisementApplicationRootEntity>(advertisementApplication);
			// The account id is set after mapping and replaces any id carried in the DTO, so the
			// saved application belongs to the caller; CandidateApplication must be non-null after
			// injection or this line throws.
			entity.CandidateApplication.AccountId = accountId;
			_advertisementRepository.SaveApplicationInformation(entity);
		}

		/// <summary>
		/// The repository takes the account id first, so the arguments are swapped relative to this
		/// method's own order.
		/// </summary>
		public int GetApplicationTraId(int advertisementId, int accountId) => _advertisementRepository.GetAppTraId(accountId, advertisementId);
	}
}
