using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Ehliyet kriteri
    /// </summary>
    [HRDisplayName(LangEmployee.DriversLicense)]
    public class DrivingLicenceCriteriaDTO : ILookUpCriteria, IPositionCriteriaFilter
    {
        public virtual DriversLicenseTypeEntity DrivingLicence { get; set; }
	
        #region IPositionCriteria Members
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.DriversLicense);
        }

        #endregion


        #region IHavingDefinitionToDefine Members

        public virtual string GetDefinitionTable()
        {
            return "TBLEHLIYETTIP";
        }

        /// <summary>
        /// The definition key INCKEYNO and the value column EHLIYETTIP have different names.
        /// </summary>
        public virtual string GetDefinitionField()
        {
            return "INCKEYNO";
        }

        /// <summary>
        /// TIP supplies the display text for each licence type.
        /// </summary>
        public virtual string GetDefinitionName()
        {
            return "TIP";
        }
        #endregion
        #region IHavingValueTableToDefine Members

        /// <summary>
        /// Value side: the stored licences, read through the EHLIYETTIP column.
        /// </summary>
        public virtual string GetValueTable()
        {
            return "TBLEHLIYET";
        }

        public virtual string GetValueField()
        {
            return "EHLIYETTIP";
        }
        #endregion
    }
}
