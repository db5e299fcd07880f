/*
 * Describes the travel position criterion for searches: where its value is stored, how a numeric
 * input becomes a stored code, and how that code becomes a translated Yes or No label.
 */
using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Absence;

namespace Dorlevel.HR.DTO.PositionProfile
{
    [HRDisplayName(LangEmployee.Travel)]
    public class TravelCriteriaDTO : IPositionCriteriaEnum
    {
        public virtual YesNoEnum Travel { get; set; }

        #region IPositionCriteria Members

        /// <summary>
        /// Null means this criterion reports no criteria data type.
        /// </summary>
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null;
        }

        #endregion IPositionCriteria Members

        #region IPositionCriteriaEnum Members

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Travel);
        }

        #endregion IPositionCriteriaEnum Members

        #region ISearchFilter Members

        public virtual string GetValueTable()
        {
            return "TBLOZLUK";
        }

        public virtual string GetValueField()
        {
            return "SEYAHAT_EDEBILIR";
        }

        /// <summary>
        /// Only 1 gives "E" and any other integer gives "H". Null converts to 0, and non-numeric
        /// text makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public virtual string getValueAsEnumVal(string value)
        {
            if (Convert.ToInt32(value) == 1)
                return "E";
            else
                return "H";
        }

        /// <summary>
        /// The check is exact and case-sensitive, so anything but "E", null included, shows as No.
        /// </summary>
        public virtual string getEnumValue(string value)
        {
            if (value == "E")
                return NLanguageResource.Translate(YesNoEnum.Yes);
            else
                return NLanguageResource.Translate(YesNoEnum.No);
        }

        #endregion ISearchFilter Members
    }
}
