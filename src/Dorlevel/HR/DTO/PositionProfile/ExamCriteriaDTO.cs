using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    [HRDisplayName(LangEmployee.ExamCriteriaDTO)]
    public class ExamCriteriaDTO : ILookUpCriteria
    {
        public virtual ExamDefinitionEntity Exam { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// Translates the same resource key as the class attribute, so both labels follow one
        /// entry.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.ExamCriteriaDTO);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        /// <summary>
        /// The definition key and name columns are KOD and ACIKLAMA, as in EducationCriteriaDTO.
        /// The value column SINAVKOD lives in TBLSINAV.
        /// </summary>
        public virtual string GetDefinitionTable()
        {
            return "TBLSINAVTANIM ";
        }

        public virtual string GetDefinitionField()
        {
            return "KOD";
        }

        public virtual string GetDefinitionName()
        {
            return "ACIKLAMA";
        }

        public virtual string GetValueTable()
        {
            return "TBLSINAV";
        }

        public virtual string GetValueField()
        {
            return "SINAVKOD";
        }

        #endregion ILookUpCriteria Members
    }
}
