using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    [HRDisplayName(LangEmployee.Education)]
    public class EducationCriteriaDTO : ILookUpCriteria
    {
        public virtual EmployeeEducationEntity Education { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// Translates the same resource key as the HRDisplayName attribute, so one resource entry
        /// drives both labels.
        /// </summary>
        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Education);
        }

        #endregion IPositionCriteriaEnum Members

        #region ILookUpCriteria Members

        /// <summary>
        /// The key column is KOD and the name column is ACIKLAMA. ExamCriteriaDTO uses the same
        /// pair of column names over its own tables.
        /// </summary>
        public virtual string GetDefinitionTable()
        {
            return "TBLEGTTANIM";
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
            return "TBLEGITIM";
        }

        public virtual string GetValueField()
        {
            return "EGTKOD";
        }

        #endregion ILookUpCriteria Members
    }
}
