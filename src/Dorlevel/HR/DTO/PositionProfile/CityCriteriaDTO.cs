using System.Xml.Serialization;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.PositionProfile
{
    /// <summary>
    /// Il
    /// </summary>
    [HRDisplayName(LangEmployee.City)]
    public class CityCriteriaDTO : ILookUpCriteria, IPositionCriteriaFilter
    {
        public virtual CitiesEntity City { get; set; }
	
        #region IPositionCriteria Members
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            // The label reads LivingCity, not City as on the class attribute.
            return NLanguageResource.Translate(LangEmployee.LivingCity);
        }

        #endregion

        #region IHavingValueTableToDefine Members

        public virtual string GetValueTable()
        {
            return "TBLILETISIM";
        }

        /// <summary>
        /// The value column EVIL and the definition column IL_KOD have different names.
        /// </summary>
        public virtual string GetValueField()
        {
            return "EVIL";
        }
        #endregion

        #region IHavingDefinitionToDefine Members

        /// <summary>
        /// These three are not virtual, unlike the other members, so a subclass cannot override the
        /// definition lookup.
        /// </summary>
        public string GetDefinitionTable()
        {
            return "TBLIL";
        }

        public string GetDefinitionField()
        {
            return "IL_KOD";
        }

        public string GetDefinitionName()
        {
            return "IL_ISIM";
        }
        #endregion
    }
}
