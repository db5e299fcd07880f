using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Recruit
{
	/// <summary>
	/// Provides methods for working with Advertisement.
	/// </summary>
	public interface IAdvertisementRepository : IBaseRepository
	{
		/// <summary>
		/// Takes the whole application root entity in one call.
		/// </summary>
		void SaveApplicationInformation(AdvertisementApplicationRootEntity advertisementApplication);
		/// <summary>
		/// Needs only the application id and the new status, so no entity has to be loaded by the
		/// caller.
		/// </summary>
		void UpdateApplicationStatusById(int applicationId, ApplicationStatusEnum status);
		
		/// <summary>
		/// Check if candidate applied an advertisement.
		/// </summary>
		/// <param name="accountId">tkp acc id</param>
		/// <param name="advertisementId">advertisement id</param>
		/// <returns></returns>
		bool IsAppliedAdvertisement(int accountId, int advertisementId);
		
		/// <summary>
		/// Check if 'TanımParam.ADP_PICE' is set for the entity
		/// </summary>
		/// <param name="entityId">entity id</param>
		/// <returns></returns>
		bool IsAllowApplicationsWithoutPhotoByEntityId(int entityId);
		
		/// <summary>
		/// Check if candidate has a survey but status is not completed
		/// </summary>
		/// <param name="accountId">tkp acc id</param>
		/// <param name="advertisementId">advertisement id</param>
		/// <returns></returns>
		bool HasSurveyAndStatusNotCompleted(int accountId, int advertisementId);
		/// <summary>
		/// Like the check methods above, this is keyed by the candidate account id and the
		/// advertisement id together.
		/// </summary>
		int GetAppTraId(int accountId, int advertisementId);
		/// <summary>
		/// Returns the step status for the same account and advertisement pair.
		/// </summary>
		ApplicationStepStatusEnum GetStepStatus(int accountId, int advertisementId);
		/// <summary>
		/// Looks up by the application id, unlike the account and advertisement pair used above.
		/// </summary>
		AdvertisementApplicationRootEntity GetAdvertisementApplicationInfoById(int id);
		
		/// <summary>
		/// Gets application list of candidate by advertisement id and account id
		/// </summary>
		/// <param name="advertisementId"></param>
		/// <param name="accountId"></param>
		/// <returns></returns>
		CvCandidateApplicationEntity GetApplicationData(int advertisementId, int accountId);
		
		/// <summary>
		/// Gets list of published advertisements
		/// </summary>
		/// <param name="portalType"></param>
		/// <returns></returns>
		IList<CvAdvertisementDetailsEntity> GetPublishedAdvertisementList(PublishedTypeEnum? portalType);
	}
}
