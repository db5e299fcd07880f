using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.PositionProfile
{
    [HRDisplayName(LangEmployee.EducationLevel)]
    public class EducationLevelCriteriaDTO : IPositionCriteriaEnum
    {
        public virtual EducationLevelEnum EducationLevel { get; set; }

        #region IPositionCriteria Members

        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.EducationLevel);
        }

        #endregion IPositionCriteriaEnum Members

        #region ISearchFilter Members

        public virtual string GetValueTable()
        {
            return "TBLOZLUK";
        }

        public virtual string GetValueField()
        {
            return "YUKSEKBOLUM";
        }

        /// <summary>
        /// Turns a numeric string into the one-character string with that code, e.g. "65" gives
        /// "A". Non-numeric text throws FormatException, and null becomes 0, the NUL character.
        /// </summary>
        public virtual string getValueAsEnumVal(string value)
        {
            return Convert.ToChar(Convert.ToInt32(value)).ToString();
        }

        /// <summary>
        /// Only the first character is read, and its code becomes the enum value, so "A" maps to
        /// 65. An empty string throws.
        /// </summary>
        public virtual string getEnumValue(string value)
        {
            var result = (EducationLevelEnum)Enum.ToObject(typeof(EducationLevelEnum), (char)value[0]);

            return NLanguageResource.Translate(result);
        }

        #endregion ISearchFilter Members
    }
}
