/*
 * Reads employee target group detail rows from a repository and turns them into DTOs for the
 * evaluation form and the target definition form, adding a scale explanation string and a
 * condition flag to each row. It also adds, updates and deletes detail rows, and checks SQL-text
 * details against a connection string from integration settings before any save. It also builds a
 * localized explanation sentence for a target from its object type, code, condition and target
 * value. The constructor sets only the repository, the mapper and the operations helper. Every
 * other collaborator is a public settable property that must be assigned before the methods that
 * call it, or those calls throw a NullReferenceException.
 */
using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using System;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Business.Interfaces.Api.Education;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces.School;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.Business.Interfaces.Integration;

namespace Dorlevel.HR.Business.Api.Performance
{
    public class PerformanceEmployeeTargetGroupDetailBusiness : IPerformanceEmployeeTargetGroupDetailBusiness
    {
        /// <summary>
        /// Created in the constructor and used by both form list methods to turn entities into
        /// their form DTOs.
        /// </summary>
        PerformanceMapper _performanceMapper;
        /// <summary>
        /// Property-injected: the constructor leaves this and the other public collaborator
        /// properties unset.
        /// </summary>
        public IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        public IPerformanceMainPeriodScaleBusiness _performanceMainPeriodScaleBusiness { get; set; }

        /// <summary>
        /// Built directly in the constructor rather than injected, and used only by ValidateSql.
        /// </summary>
        private readonly PerformanceOperationsBusiness _performanceOperationsBusiness;
        private readonly IPerformanceEmployeeTargetGroupDetailRepository _performanceEmployeeTargetGroupDetailRepository;
        public Dorlevel.HR.Business.Interfaces.Performance.IPerformanceEmployeeTargetGroupDetailConditionBusiness _conditionBusiness { get; set; }
        public IPerformanceEmployeeTargetScaleBusiness _performanceEmployeeTargetScaleBusiness { get; set; }
        public IEducationBusiness _educationBusiness { get; set; }
        public ICertificateBusiness _certificateBusiness { get; set; }
        public IExamBusiness _examBusiness { get; set; }
        public IQualityBusiness _qualityBusiness { get; set; }
        public ILanguageBusiness _languageBusiness { get; set; }
        public IIntegrationSettingsBusiness _integrationSettingsBusiness { get; set; }

        public PerformanceEmployeeTargetGroupDetailBusiness(IPerformanceEmployeeTargetGroupDetailRepository performanceEmployeeTargetGroupDetailRepository)
        {
            _performanceMapper = new PerformanceMapper();
            _performanceEmployeeTargetGroupDetailRepository = performanceEmployeeTargetGroupDetailRepository;
            _performanceOperationsBusiness = new PerformanceOperationsBusiness();
        }

        /// <summary>
        /// Plain copy of each entity into a DTO through InjectFrom, with no scale explanation or
        /// condition flag added.
        /// </summary>
        public IList<PerformanceEmployeeTargetGroupDetailDTO> GetPerformanceEmployeeTargetGroupDetailListByEmployeeTargetGroupId(int employeeTargetGroupId)
        {
            return _performanceEmployeeTargetGroupDetailRepository.GetPerformanceEmployeeTargetGroupDetailListByEmployeeTargetGroupId(employeeTargetGroupId).Select(i => i.InjectFrom<PerformanceEmployeeTargetGroupDetailDTO>()).ToList();
        }
        /// <summary>
        /// For each row, maps the entity, fills in the scale explanation and asks the condition
        /// service whether the detail has conditions. That is two or more extra service calls per
        /// row, so a group with 20 details makes 20 explanation builds and 20 condition checks.
        /// </summary>
        public IList<PerformanceEvaluationFormTargetGroupDetailDTO> GetPerformanceEvaluationFormTargetGroupDetailListByEmployeeTargetGroupId(int employeeTargetGroupId)
        {
            IList<PerformanceEmployeeTargetGroupDetailEntity> performanceEmployeeTargetGroupDetailEntityList = _performanceEmployeeTargetGroupDetailRepository.GetPerformanceEmployeeTargetGroupDetailListByEmployeeTargetGroupId(employeeTargetGroupId);
            List<PerformanceEvaluationFormTargetGroupDetailDTO> performanceEvaluationFormTargetGroupDetailDtoList = new List<PerformanceEvaluationFormTargetGroupDetailDTO>();

            foreach (PerformanceEmployeeTargetGroupDetailEntity performanceEmployeeTargetGroupDetailEntity in performanceEmployeeTargetGroupDetailEntityList)
            {
                PerformanceEvaluationFormTargetGroupDetailDTO performanceEvaluationFormTargetGroupDetailDto = _performanceMapper.PerformanceEmployeeTargetGroupDetailEntityToPerformanceEvaluationFormTargetGroupDetailDto(performanceEmployeeTargetGroupDetailEntity);
                // The second argument is the row's EmployeeTargetGroupCode, which
                // GetPerformanceEmployeeTargetScaleExplanation uses to locate the main period.
                performanceEvaluationFormTargetGroupDetailDto.EmployeeTargetScaleExplanation = GetPerformanceEmployeeTargetScaleExplanation(performanceEmployeeTargetGroupDetailEntity.EmployeeTargetGroupDetId, performanceEmployeeTargetGroupDetailEntity.EmployeeTargetGroupCode);
                performanceEvaluationFormTargetGroupDetailDto.HasCondition = _conditionBusiness.HasCondition(performanceEmployeeTargetGroupDetailEntity.EmployeeTargetGroupDetId);
                performanceEvaluationFormTargetGroupDetailDtoList.Add(performanceEvaluationFormTargetGroupDetailDto);
            }

            return performanceEvaluationFormTargetGroupDetailDtoList;
        }

        /// <summary>
        /// Same loop as the evaluation-form list, but the define-target DTO gets only the scale
        /// explanation and no HasCondition check.
        /// </summary>
        public IList<PerformanceDefineTargetFormTargetGroupDetailDTO> GetPerformanceDefineTargetFormTargetGroupDetailListByEmployeeTargetGroupId(int employeeTargetGroupId)
        {
            IList<PerformanceEmployeeTargetGroupDetailEntity> performanceEmployeeTargetGroupDetailEntityList = _performanceEmployeeTargetGroupDetailRepository.GetPerformanceEmployeeTargetGroupDetailListByEmployeeTargetGroupId(employeeTargetGroupId);
            List<PerformanceDefineTargetFormTargetGroupDetailDTO> performanceDefineTargetFormTargetGroupDetailDtoList = new List<PerformanceDefineTargetFormTargetGroupDetailDTO>();

            foreach (PerformanceEmployeeTargetGroupDetailEntity performanceEmployeeTargetGroupDetailEntity in performanceEmployeeTargetGroupDetailEntityList)
            {
                PerformanceDefineTargetFormTargetGroupDetailDTO performanceDefineTargetFormTargetGroupDetailDto = _performanceMapper.PerformanceEmployeeTargetGroupDetailEntityToPerformanceDefineTargetFormTargetGroupDetailDto(performanceEmployeeTargetGroupDetailEntity);
                performanceDefineTargetFormTargetGroupDetailDto.EmployeeTargetScaleExplanation = GetPerformanceEmployeeTargetScaleExplanation(performanceEmployeeTargetGroupDetailEntity.EmployeeTargetGroupDetId, performanceEmployeeTargetGroupDetailEntity.EmployeeTargetGroupCode);
                performanceDefineTargetFormTargetGroupDetailDtoList.Add(performanceDefineTargetFormTargetGroupDetailDto);
            }

            return performanceDefineTargetFormTargetGroupDetailDtoList;
        }

        /// <summary>
        /// Builds a single line that labels each of the detail's own scale entries. Where the main
        /// period has a scale with the same ScaleValue, its Explanation is the label; otherwise the
        /// raw ScaleValue is. Example: period scales {1:"Low", 2:"High"} and detail scales
        /// [(1,"a"), (3,"b")] give "Low: a , 3: b , ". The last two characters are then cut,
        /// leaving "Low: a , 3: b " with a trailing space.
        /// </summary>
        public string GetPerformanceEmployeeTargetScaleExplanation(int employeeTargetGroupDetId, int employeeTargetGroupId)
        {
            // The second parameter is looked up as a target group id to find the main period whose
            // scales supply the labels.
            PerformanceMainPeriodAllDTO performanceMainPeriod = _performanceMainPeriodBusiness.GetPerformanceMainPeriodByEmployeeTargetGroupId(employeeTargetGroupId);
            IList<PerformanceMainPeriodScaleDTO> performanceMainPeriodScaleList = _performanceMainPeriodScaleBusiness.GetPerformanceMainPeriodScaleListByMainPeriodId(performanceMainPeriod.MainPeriodId);
            IList<PerformanceEmployeeTargetScaleDTO> performanceEmployeeTargetScaleList = _performanceEmployeeTargetScaleBusiness.GetPerformanceEmployeeTargetScaleListByEmployeeTargetGroupDetId(employeeTargetGroupDetId);
            string performanceEmployeeTargetScaleExplanation = "";

            foreach (PerformanceEmployeeTargetScaleDTO performanceEmployeeTargetScale in performanceEmployeeTargetScaleList)
            {
                // Where is lazy, so Count and First below each run the filter again. If the period
                // has two scales with the same value, the first one listed wins.
                var performanceMainPeriodScales = performanceMainPeriodScaleList.Where(i => i.ScaleValue == performanceEmployeeTargetScale.ScaleValue);
                if (performanceMainPeriodScales.Count() > 0)
                {
                    performanceEmployeeTargetScaleExplanation += performanceMainPeriodScales.First().Explanation + ": " + performanceEmployeeTargetScale.Explanation + " , ";
                }
                else
                {
                    performanceEmployeeTargetScaleExplanation += performanceEmployeeTargetScale.ScaleValue.ToString() + ": " + performanceEmployeeTargetScale.Explanation + " , ";
                }
            }

            // Stays empty when the detail has no scale entries, and Substring is skipped so it
            // cannot run on a string shorter than two characters.
            if (performanceEmployeeTargetScaleExplanation != "")
            {
                // Removes the final ", " of the " , " separator added after every entry.
                performanceEmployeeTargetScaleExplanation = performanceEmployeeTargetScaleExplanation.Substring(0, performanceEmployeeTargetScaleExplanation.Length - 2);
            }

            return performanceEmployeeTargetScaleExplanation;
        }

        /// <summary>
        /// Loads one detail by its id and copies it into a DTO through InjectFrom.
        /// </summary>
        public PerformanceEmployeeTargetGroupDetailDTO GetPerformanceEmployeeTargetGroupDetailByEmployeeTargetGroupDetId(int employeeTargetGroupDetId)
        {
            return _performanceEmployeeTargetGroupDetailRepository.GetPerformanceEmployeeTargetGroupDetailByEmployeeTargetGroupDetId(employeeTargetGroupDetId).InjectFrom<PerformanceEmployeeTargetGroupDetailDTO>();
        }

        public int AddPerformanceEmployeeTargetGroupDetailAndGetId(PerformanceEmployeeTargetGroupDetailDTO performanceEmployeeTargetGroupDetail)
        {
            // SQL-text details are validated first. A failure throws before anything is written,
            // so no row is saved.
            if (performanceEmployeeTargetGroupDetail.ObjectType == TargetGroupObjectTypeEnum.SqlText)
            {
                ValidateSql(performanceEmployeeTargetGroupDetail.Sql, performanceEmployeeTargetGroupDetail.IntegrationSettingsCode);
            }

            // New details always start with an empty comment, whatever the caller sent.
            performanceEmployeeTargetGroupDetail.Comment = "";
            PerformanceEmployeeTargetGroupDetailEntity performanceEmployeeTargetGroupDetailEntity = performanceEmployeeTargetGroupDetail.InjectFrom<PerformanceEmployeeTargetGroupDetailEntity>();
            _performanceEmployeeTargetGroupDetailRepository.SavePerformanceEmployeeTargetGroupDetail(performanceEmployeeTargetGroupDetailEntity);
            // Returns whatever id the entity holds after the repository save, so the save call is
            // what supplies the new id.
            return performanceEmployeeTargetGroupDetailEntity.EmployeeTargetGroupDetId;
        }

        /// <summary>
        /// Validates SQL text, maps the DTO to a new entity and loads the stored row. It then
        /// copies the new values onto that tracked row and saves it, so the repository updates the
        /// loaded instance rather than a detached copy.
        /// </summary>
        public void UpdatePerformanceEmployeeTargetGroupDetail(PerformanceEmployeeTargetGroupDetailDTO performanceEmployeeTargetGroupDetail)
        {
            if (performanceEmployeeTargetGroupDetail.ObjectType == TargetGroupObjectTypeEnum.SqlText)
            {
                ValidateSql(performanceEmployeeTargetGroupDetail.Sql, performanceEmployeeTargetGroupDetail.IntegrationSettingsCode);
            }

            // A null comment becomes an empty string, while an existing comment is kept. This
            // differs from the add path, which always clears it.
            performanceEmployeeTargetGroupDetail.Comment = performanceEmployeeTargetGroupDetail.Comment ?? string.Empty;
            PerformanceEmployeeTargetGroupDetailEntity performanceEmployeeTargetGroupDetailEntity = performanceEmployeeTargetGroupDetail.InjectFrom<PerformanceEmployeeTargetGroupDetailEntity>();
            PerformanceEmployeeTargetGroupDetailEntity found = _performanceEmployeeTargetGroupDetailRepository.GetPerformanceEmployeeTargetGroupDetailByEmployeeTargetGroupDetId(performanceEmployeeTargetGroupDetail.EmployeeTargetGroupDetId);
            found.InjectFrom(performanceEmployeeTargetGroupDetailEntity);

            _performanceEmployeeTargetGroupDetailRepository.UpdatePerformanceEmployeeTargetGroupDetail(found);

            // Checked after the update is saved. When realization conditions are not enabled for
            // this detail, every condition attached to it is removed.
            if (!_conditionBusiness.IsRealizationConditionEnabled(performanceEmployeeTargetGroupDetail.EmployeeTargetGroupDetId))
            {
                _conditionBusiness.DeleteByTargetGroupDetailId(performanceEmployeeTargetGroupDetailEntity.EmployeeTargetGroupDetId);
            }
        }

        /// <summary>
        /// Any failure, whether from resolving the connection string or from running the
        /// validation, is replaced by one translated SQL error message. The original exception is
        /// not attached as an inner exception.
        /// </summary>
        private void ValidateSql(string sql, string integrationSettingsCode)
        {
            try
            {
                var connString = _integrationSettingsBusiness.GetAsConnectionStringByCodeOrDefault(integrationSettingsCode);
                _performanceOperationsBusiness.ValidateSql(sql, connString);
            }
            catch (Exception)
            {
                throw new Exception(NLanguageResource.Translate(LangPerformance.ThereIsAnErrorInYourSqlQueryAndPleaseTryAgain));
            }
        }

        public void DeletePerformanceEmployeeTargetGroupDetail(int employeeTargetGroupDetId)
        {
            // Conditions are deleted before the detail they belong to.
            _conditionBusiness.DeleteByTargetGroupDetailId(employeeTargetGroupDetId);
            _performanceEmployeeTargetGroupDetailRepository.DeletePerformanceEmployeeTargetGroupDetail(employeeTargetGroupDetId);
        }

        /// <summary>
        /// Returns a localized sentence describing the target, or null when code is null or no
        /// branch matches the object type and condition. The format templates take the object's
        /// name or description and, for measurable targets, the target value.
        /// </summary>
        public string CreateTargetGroupDetailExplanation(TargetGroupObjectTypeEnum objectType, string code, TargetGroupCondEnum? condition, string targetValue)
        {
            string targetGroupDetailExplanation = null;

            if (code != null)
            {
                if (string.IsNullOrEmpty(targetValue))
                {
                    // An empty or missing target value shows as the placeholder "X" in the
                    // sentence, for example "…score X" rather than a blank.
                    targetValue = "X";
                }

                switch (objectType)
                {
                    case TargetGroupObjectTypeEnum.Education:
                        // For education, the template is picked by the course's ParticipantRating
                        // and the condition argument is ignored. A rating outside the three
                        // handled values leaves the result null.
                        Dorlevel.HR.DTO.Education.EducationDefinitionDTO education = _educationBusiness.GetEducationDefinitionById(code);

                        if (education.ParticipantRating.Equals(ParticipantsRatingEnum.CompulsoryCoursesRating))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.TheCourseIsARequirementTargetExplanation), education.Name);
                        }
                        else if (education.ParticipantRating.Equals(ParticipantsRatingEnum.ParticipationConditionRating))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.TheCourseParticipationRateTargetExplanation), education.Name, targetValue);
                        }
                        else if (education.ParticipantRating.Equals(ParticipantsRatingEnum.Exam))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.TheScoreOfTheCourseOrderTargetExplanation), education.Name, targetValue);
                        }
                        break;
                    case TargetGroupObjectTypeEnum.Certificate:
                        // Certificate, competence and language codes are parsed with
                        // Convert.ToInt32, so "12" becomes 12 and a non-numeric code throws a
                        // FormatException before any text is built.
                        CertificateDTO certificate = _certificateBusiness.GetById(Convert.ToInt32(code));

                        // Equals on a nullable enum is false when condition is null, so a null
                        // condition falls through every check here and the result stays null.
                        if (condition.Equals(TargetGroupCondEnum.NumberOfCertificatesCond))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.TheNumberOfCertificateRecordsTargetExplanation), certificate.Name, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.ObtainCertificate))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.ObtainingTheCertificateTargetExplanation), certificate.Name);
                        }
                        break;
                    case TargetGroupObjectTypeEnum.Exam:
                        // Exam definitions are looked up by the raw string code, without a numeric
                        // conversion.
                        Dorlevel.HR.DTO.Api.Education.ExamDefinitionDTO exam = _examBusiness.GetExamDefinitionById(code);

                        if (condition.Equals(TargetGroupCondEnum.TakeAScoreExam))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.TheResultOfTheExamTargetExplanation), exam.Description, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.AttendExam))
                        {
                            // Attendance needs no target value, so only the exam description goes
                            // into the template.
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.TheExamHasTakenPlaceTargetExplanation), exam.Description);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.ExamAverageCond))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.TheAVGUrlOfTheDetailByExamTargetExplanation), exam.Description, targetValue);
                        }
                        break;
                    case TargetGroupObjectTypeEnum.Competence:
                        // Competence targets are either a minimum or a maximum quality level, and
                        // both templates take the quality name and target value.
                        QualityDTO employeeQuality = _qualityBusiness.GetById(Convert.ToInt32(code));

                        if (condition.Equals(TargetGroupCondEnum.MinQualityCond))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.MinQualityTargetExplanation), employeeQuality.Name, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.MaxQualityCond))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.MaxQualityTargetExplanation), employeeQuality.Name, targetValue);
                        }
                        break;
                    case TargetGroupObjectTypeEnum.Language:
                        // Plain speaking uses only the language description. The speaking, writing
                        // and reading conditions add the target value as a minimum level.
                        LanguageDTO language = _languageBusiness.GetById(Convert.ToInt32(code));

                        if (condition.Equals(TargetGroupCondEnum.SpeakLanguage))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.ForeignLanguageSpeakingTargetExplanation), language.Description);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.LanguageSpeaking))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.MinForeignLanguageSpeakingTargetExplanation), language.Description, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.LanguageWriting))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.MinForeignLanguageWritingTargetExplanation), language.Description, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.LanguageReading))
                        {
                            targetGroupDetailExplanation = string.Format(NLanguageResource.Translate(LangPerformance.MinForeignLanguageReadingTargetExplanation), language.Description, targetValue);
                        }
                        break;
                }
            }

            // Null here means no sentence was produced, either because code was null or because
            // the type or condition matched no template.
            return targetGroupDetailExplanation;
        }
    }
}
