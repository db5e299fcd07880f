using System;
using Dorlevel.HR.Entity.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Medeni Hal kriteri
    /// </summary>
    [HRDisplayName(LangEmployee.CivilState)]
    public class CivilStateCriteriaDTO : IPositionCriteriaEnum
    {
        public virtual CivilStateEnum CivilState { get; set; }

		#region IPositionCriteria Members
		public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.CivilState);
        }

		#endregion

		#region IHavingValueTableToDefine Members

		public virtual string GetValueTable()
		{
			return "TBLOZLUK";
		}

		public virtual string GetValueField()
		{
			return "MEDENIHAL";
		}

        #endregion

        #region IPositionCriteriaEnum Members

        /// <summary>
        /// Turns a numeric string into the single character with that code, e.g. "65" gives "A".
        /// Non-numeric input throws FormatException, codes above 65535 throw OverflowException, and
        /// a null string gives the character with code 0.
        /// </summary>
        public virtual string getValueAsEnumVal(string value)
        {
            return Convert.ToChar(Convert.ToInt32(value)).ToString();
        }

        public virtual string getEnumValue(string value)
        {
            // Reverse of getValueAsEnumVal: the first character's code becomes the enum value,
            // e.g. "A" gives 65. An empty string throws IndexOutOfRangeException, and an unlisted
            // code gives an undefined enum value.
            CivilStateEnum state = (CivilStateEnum)Enum.ToObject(typeof(CivilStateEnum), (ushort)value[0]);
            return NLanguageResource.Translate(state);
        }

        #endregion
    }
}
