using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Ülke
    /// </summary>
    [HRDisplayName(LangEmployee.Country)]
    public class CountryCriteriaDTO : ILookUpCriteria, IPositionCriteriaFilter
    {
        public virtual CountriesEntity Country { get; set; }
	
        #region IPositionCriteria Members
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            // The label reads LivingCountry, not Country as on the class attribute.
            return NLanguageResource.Translate(LangEmployee.LivingCountry);
        }

        #endregion

        #region IHavingValueTableToDefine Members

        public virtual string GetValueTable()
        {
            return "TBLILETISIM";
        }

        /// <summary>
        /// Read from TBLILETISIM, the same table the address and city criteria use.
        /// </summary>
        public virtual string GetValueField()
        {
            return "EVULKE";
        }
        #endregion

        #region IHavingDefinitionToDefine Members

        /// <summary>
        /// These three are not virtual, unlike the other members, so a subclass cannot override the
        /// definition lookup.
        /// </summary>
        public string GetDefinitionTable()
        {
            return "TBLULKELER";
        }

        public string GetDefinitionField()
        {
            return "ULKEID";
        }

        public string GetDefinitionName()
        {
            return "ULKE_ISIM";
        }
        #endregion
    }
}
