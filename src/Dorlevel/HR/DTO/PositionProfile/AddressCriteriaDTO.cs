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
    /// Evadresi
    /// </summary>
    [HRDisplayName(LangEmployee.Address)]
    public class AddressCriteriaDTO : IPositionCriteriaFilter
    {
        /// <summary>
        /// Free-text criterion with no definition table, unlike the lookup criteria.
        /// </summary>
        public virtual string Address { get; set; }
	
        #region IPositionCriteria Members
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.Address);
        }

        #endregion

        #region IHavingValueTableToDefine Members

        /// <summary>
        /// Literal table and column names; they must match the database schema exactly.
        /// </summary>
        public virtual string GetValueTable()
        {
            return "TBLILETISIM";
        }

        public virtual string GetValueField()
        {
            return "EVADRESI";
        }
        #endregion

    }
}
