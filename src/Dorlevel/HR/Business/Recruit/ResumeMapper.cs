using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using System.Linq.Expressions;
using System.Data.Linq;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Employee;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.Manager;
using Dorlevel.Framework.Entity.SvcBus;
using Dorlevel.Framework.SsoService.SsoWeb;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core.Manager.EntityResource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Payroll;

namespace Dorlevel.HR.Business.Recruit
{   
    #region Mapper
    /// <summary>
    /// Genel Resume Mapper Sınıfı
    /// </summary>
    public class ResumeMapper
    {

        #region Candidate
        public static CvCandidateDTO EntityToCandidateDto(CvCandidateEntity entity)
        {
            CvCandidateDTO dto = (CvCandidateDTO)GeneralMapper.GetDto(entity, new CvCandidateDTO());
            return dto;
        }
        public static CvCandidateEntity DtoToCandidateEntity(CvCandidateDTO dto)
        {
            CvCandidateEntity entity = (CvCandidateEntity)GeneralMapper.GetEntity(dto, new CvCandidateEntity());
            return entity;
        }
        #endregion

        #region Cv

        /// <summary>
        /// Entityden Dto Mapper
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static CvDTO EntityToCvDto(CvEntity entity)
        {
            CvDTO dto = (CvDTO)GeneralMapper.GetDto(entity, new CvDTO());
            return dto;
        }


        /// <summary>
        /// Dtodan Entity Mapper
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static CvEntity DtoToCvEntity(CvDTO dto)
        {
            CvEntity entity = (CvEntity)GeneralMapper.GetEntity(dto, new CvEntity());

            return entity;
        }
        #endregion

        #region CvCommunication

        /// <summary>
        /// Entityden Dto Mapper
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static CvCommunicationDTO EntityToCommunicationDto(CvCommunicationEntity entity)
        {
            CvCommunicationDTO dto = (CvCommunicationDTO)GeneralMapper.GetDto(entity, new CvCommunicationDTO());
            return dto;
        }


        /// <summary>
        /// Dtodan Entity Mapper
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static CvCommunicationEntity DtoToCommunicationEntity(CvCommunicationDTO dto)
        {
            CvCommunicationEntity entity = (CvCommunicationEntity)GeneralMapper.GetEntity(dto, new CvCommunicationEntity());

            return entity;
        }
        #endregion

        #region CvExperience

        /// <summary>
        /// Entityden Dto Mapper
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static CvExperienceDTO EntityToExperienceDto(CvExperienceEntity entity)
        {
            CvExperienceDTO dto = (CvExperienceDTO)GeneralMapper.GetDto(entity, new CvExperienceDTO());
            return dto;
        }


        /// <summary>
        /// Dtodan Entity Mapper
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static CvExperienceEntity DtoToExperienceEntity(CvExperienceDTO dto)
        {
            CvExperienceEntity entity = (CvExperienceEntity)GeneralMapper.GetEntity(dto, new CvExperienceEntity());

            return entity;
        }
        #endregion

        #region CvIdendity

        /// <summary>
        /// Entityden Dto Mapper
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static CvIdendityDTO EntityToIdendityDto(CvIdentitiyEntity entity)
        {
            CvIdendityDTO dto = (CvIdendityDTO)GeneralMapper.GetDto(entity, new CvIdendityDTO());
            return dto;
        }


        /// <summary>
        /// Dtodan Entity Mapper
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static CvIdentitiyEntity DtoToIdendityEntity(CvIdendityDTO dto)
        {
            CvIdentitiyEntity entity = (CvIdentitiyEntity)GeneralMapper.GetEntity(dto, new CvIdentitiyEntity());

            return entity;
        }


        #endregion

        #region CvReference

        /// <summary>
        /// Entityden Dto Mapper
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static CvReferenceDTO EntityToReferenceDto(CvReferenceEntity entity)
        {
            CvReferenceDTO dto = (CvReferenceDTO)GeneralMapper.GetDto(entity, new CvReferenceDTO());
            return dto;
        }


        /// <summary>
        /// Dtodan Entity Mapper
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static CvReferenceEntity DtoToReferenceEntity(CvReferenceDTO dto)
        {
            CvReferenceEntity entity = (CvReferenceEntity)GeneralMapper.GetEntity(dto, new CvReferenceEntity());

            return entity;
        }

        #endregion

        #region CvStudy

        /// <summary>
        /// Entityden Dto Mapper
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static CvStudyDTO EntityToStudyDto(CvStudyEntity entity)
        {
            CvStudyDTO dto = (CvStudyDTO)GeneralMapper.GetDto(entity, new CvStudyDTO());
            return dto;
        }


        /// <summary>
        /// Dtodan Entity Mapper
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static CvStudyEntity DtoToStudyEntity(CvStudyDTO dto)
        {
            CvStudyEntity entity = (CvStudyEntity)GeneralMapper.GetEntity(dto, new CvStudyEntity());

            return entity;
        }

        #endregion

    }
    #endregion
}
