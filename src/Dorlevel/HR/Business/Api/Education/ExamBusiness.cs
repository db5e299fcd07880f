/*
 * Turns exam definitions from the repository into DTOs and builds dropdown option lists for
 * target-group conditions. Definitions are read through the constructor-injected repository and
 * copied into DTOs by Injector. Options for the exam-score condition come from the evaluation
 * business. That dependency must be assigned to its property before GetExamSubconditionList is
 * called with ExamScore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Api.Education;
using Dorlevel.HR.DataAccess.Api.Education;
using Dorlevel.HR.DTO.Api.Education;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Business.Api.Education
{
    public class ExamBusiness : IExamBusiness
    {
        #region Fields

        private readonly IExamRepository _examRepository;

        #endregion

        #region Properties
        /// <summary>
        /// Filled through this settable property rather than the constructor, so it stays null
        /// unless assigned. Only GetExamSubconditionList reads it.
        /// </summary>
        public IExamEvaluationBusiness _examEvaluationBusiness { get; set; }
        #endregion

        #region Constructors

        public ExamBusiness(IExamRepository examRepository)
        {
            _examRepository = examRepository;
        }

        #endregion

        #region Behaviours
        public ExamDefinitionDTO GetExamDefinitionById(string id)
        {
            var examDefinitionEntity = _examRepository.GetExamDefinitionById(id);

            var examDefinitionDTO = Injector.InjectFrom<ExamDefinitionDTO>(examDefinitionEntity);

            return examDefinitionDTO;
        }

        public IList<ExamDefinitionDTO> GetExamDefinitionList()
        {
            IList<ExamDefinitionEntity> examDefinitionEntityList = _examRepository.GetExamDefinitionList();

            var examDefinitionDtoList = examDefinitionEntityList.Select(e =>
            {
                // The `as` cast gives null rather than throwing if InjectFrom returns another
                // type, so the list could hold null entries.
                var dto = Injector.InjectFrom(new ExamDefinitionDTO(), e) as ExamDefinitionDTO;
                return dto;
            }).ToList();

            return examDefinitionDtoList;
        }

        public IList<SelectListItemDto> GetExamConditionList()
        {
            // Each value is the enum's integer code as a string, and each text is its translated
            // name. The list always has these three entries in this order.
            return new List<SelectListItemDto>()
            {
                new SelectListItemDto() { Text = NLanguageResource.Translate(TargetGroupCondEnum.EducationTimeRate), Value = ((int)TargetGroupCondEnum.EducationTimeRate).ToString() },
                new SelectListItemDto() { Text = NLanguageResource.Translate(TargetGroupCondEnum.ExamSuccessRate), Value = ((int)TargetGroupCondEnum.ExamSuccessRate).ToString() },
                new SelectListItemDto() { Text = NLanguageResource.Translate(TargetGroupCondEnum.ExamScore), Value = ((int)TargetGroupCondEnum.ExamScore).ToString() },
            };
        }

        public IList<SelectListItemDto> GetExamSubconditionList(string examDefinitionCode, TargetGroupCondEnum? condition)
        {
            var selectListItemDtoList = new List<SelectListItemDto>();

            // Equals on a nullable without a value returns false here, so a null or any other
            // condition yields an empty list and never touches the evaluation business.
            if (condition.Equals(TargetGroupCondEnum.ExamScore))
            {
                var examEvaluationDTOList = _examEvaluationBusiness.GetExamEvaluationListByExamCode(examDefinitionCode);

                foreach (var examEvaluationDTO in examEvaluationDTOList)
                {
                    // For example, a range named "Good" from 70 to 85 becomes the text "Good
                    // (70-85)", with the evaluation id as the value.
                    var selectListItemDto = new SelectListItemDto
                    {
                        Value = examEvaluationDTO.ExamEvaluationId.ToString(),
                        Text = examEvaluationDTO.ScoreRangeName + " (" + examEvaluationDTO.ScoreRangeBeginValue.ToString() + "-" + examEvaluationDTO.ScoreRangeEndValue.ToString() + ")"
                    };

                    selectListItemDtoList.Add(selectListItemDto);
                }
            }

            return selectListItemDtoList;
        }
        #endregion
    }
}
