/*
 * Reads and writes recruitment data through NPersister: candidate applications keyed by
 * advertisement and account, advertisement details, and recruit settings. Each method opens its
 * own persister in a using block, so no session or state is shared between calls, and both writing
 * methods call Commit before disposal. Application status drives the flow:
 * SaveApplicationInformation stores Uncompleted for survey advertisements and AppReceived
 * otherwise, and several query methods test for exactly those statuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.DataAccess.Recruit
{
    public class AdvertisementRepository : IAdvertisementRepository, IBaseRepository
	{
		/// <summary>
		/// Maps the stored application for this account and advertisement to a step status; no
		/// application, or any status other than RejectedApp or Uncompleted, yields SecondStep.
		/// </summary>
		public ApplicationStepStatusEnum GetStepStatus(int accountId, int advertisementId)
		{
			using (var persister = new NPersister())
			{
				var applications = persister.QueryOver<CvCandidateApplicationEntity>()
					.Where(c => c.AdvertisementCode == advertisementId && c.AccountId == accountId)
					.List();

				if (applications.Count == 0)
					return ApplicationStepStatusEnum.SecondStep;

				// Only the first match is read, so with duplicate applications the list order
				// decides the result.
				switch (applications.First().ApplicationStatus)
				{
					case ApplicationStatusEnum.RejectedApp:
						return ApplicationStepStatusEnum.RejectedApp;
					case ApplicationStatusEnum.Uncompleted:
						return ApplicationStepStatusEnum.Uncompleted;
					default:
						return ApplicationStepStatusEnum.SecondStep;
				}
			}
		}

		public AdvertisementApplicationRootEntity GetAdvertisementApplicationInfoById(int id)
		{
			var advertisementApplication = new AdvertisementApplicationRootEntity();
			using (var persister = new NPersister())
			{

				// Only details published to the intranet are loaded; for any other advertisement
				// AdvertisementDetails stays null, but the root entity is still returned.
				advertisementApplication.AdvertisementDetails = persister.QueryOver<CvAdvertisementDetailsEntity>().
					Where(c => c.AdvertisementId == id && c.publicationOrg == (PublishedTypeEnum?)PublishedTypeEnum.Intranet).List().FirstOrDefault();
			}
			return advertisementApplication;
		}

		public CvCandidateApplicationEntity GetApplicationData(int advertisementId, int accountId)
		{
			using (var persister = new NPersister())
			{
				var applications = persister.QueryOver<CvCandidateApplicationEntity>()
				 .Where(c => c.AdvertisementCode == advertisementId && c.AccountId == accountId)
				 .List();
				// An empty result gives a new, unsaved entity instead of null, so callers can read
				// its properties without a null check.
				return applications.Count > 0 ? applications.FirstOrDefault() : new CvCandidateApplicationEntity();
			}
		}

		public void SaveApplicationInformation(AdvertisementApplicationRootEntity advertisementApplication)
		{
			using (var persister = new NPersister())
			{
				// Both AdvertisementDetails and CandidateApplication must be set on the root
				// entity, or these lines throw on null access.
				var advertisementId = advertisementApplication.AdvertisementDetails.AdvertisementId;
				advertisementApplication.CandidateApplication.AdvertisementCode = advertisementId;
                // Survey advertisements start as Uncompleted, the status that
                // HasSurveyAndStatusNotCompleted and GetAppTraId look for; all others become
                // AppReceived at once, which IsAppliedAdvertisement counts.
                advertisementApplication.CandidateApplication.ApplicationStatus = advertisementApplication.AdvertisementDetails.IsSurveyAdvertisement == YesNoEnum.Yes ? ApplicationStatusEnum.Uncompleted : ApplicationStatusEnum.AppReceived;
				persister.Save(advertisementApplication.CandidateApplication);
				persister.Commit();
			}
		}
		public void UpdateApplicationStatusById(int applicationId, ApplicationStatusEnum status)
		{

			using (var persister = new NPersister())
			{
				// First throws when no application has this id, so nothing is updated or committed
				// in that case.
				var entity = persister.QueryOver<CvCandidateApplicationEntity>()
					.Where(c => c.ApplicationTraId == applicationId)
					.List().First();
				entity.ApplicationStatus = status;
				persister.Update(entity);
				persister.Commit();
			}

		}

        /// <summary>
        /// True only for an AppReceived application; an Uncompleted survey application does not
        /// count as applied.
        /// </summary>
        public bool IsAppliedAdvertisement(int userId, int advertisementId)
        {
            using (var persister = new NPersister())
            {
                var applications = persister.QueryOver<CvCandidateApplicationEntity>()
                    .Where(c => c.AdvertisementCode == advertisementId && c.AccountId == userId && c.ApplicationStatus == ApplicationStatusEnum.AppReceived).List();
                return applications.Count > 0;
            }
        }

		/// <summary>
		/// Returns true only when a settings row exists for the entity and its
		/// BlockApplicationNoPhoto is Yes; with no settings row the result is false.
		/// </summary>
		public bool IsAllowApplicationsWithoutPhotoByEntityId(int entityId)
		{
			using (var persister = new NPersister())
			{
				var entities = persister.QueryOver<RecruitSettingsEntity>().Where(c => c.EntityId == entityId).List();
				if (entities.Count == 0)
					return false;
				return (entities.First().BlockApplicationNoPhoto == YesNoEnum.Yes);

			}
		}

		/// <summary>
		/// True when the account has an Uncompleted application for the advertisement; any other
		/// status gives false.
		/// </summary>
		public bool HasSurveyAndStatusNotCompleted(int userId, int advertisementId)
		{
			using (var persister = new NPersister())
			{
				var applications = persister.QueryOver<CvCandidateApplicationEntity>()
					.Where(c => c.AdvertisementCode == advertisementId && c.AccountId == userId && c.ApplicationStatus == ApplicationStatusEnum.Uncompleted).List();
				return applications.Count > 0;
			}
		}

        /// <summary>
        /// First throws when the account has no Uncompleted application for the advertisement, so
        /// callers should check HasSurveyAndStatusNotCompleted beforehand.
        /// </summary>
        public int GetAppTraId(int accountId, int advertisementId)
        {
            using (var persister = new NPersister())
            {
                return persister
                    .QueryOver<CvCandidateApplicationEntity>()
                    .Where(c => c.AdvertisementCode == advertisementId &&
                        c.AccountId == accountId &&
                        c.ApplicationStatus==ApplicationStatusEnum.Uncompleted)
                    .List()
                    .First()
                    .ApplicationTraId;
            }
        }

	    /// <summary>
	    /// Both branches return active advertisements whose publication window includes today, with
	    /// both ends inclusive, sorted by newest begin date first; a null portalType drops the
	    /// portal filter so advertisements from every portal are returned.
	    /// </summary>
	    public IList<CvAdvertisementDetailsEntity> GetPublishedAdvertisementList(PublishedTypeEnum? portalType)
		{
			using (var persister = new NPersister())
			{
				if (portalType.HasValue)
				{
					var advertisements = persister
					.QueryOver<CvAdvertisementDetailsEntity>()
					.Where(i => i.publicationBeginDate <= DateTime.Today && i.publicationEndDate >= DateTime.Today && i.Active == YesNoEnum.Yes && i.publicationOrg == portalType)
					.OrderBy(i => i.publicationBeginDate).Desc
					.List();
					return advertisements;
				}
				else
				{
					var advertisements = persister
					.QueryOver<CvAdvertisementDetailsEntity>()
					.Where(i => i.publicationBeginDate <= DateTime.Today && i.publicationEndDate >= DateTime.Today && i.Active == YesNoEnum.Yes)
					.OrderBy(i => i.publicationBeginDate).Desc
					.List();
					return advertisements;
				}
				
			}
		}
    }
}
