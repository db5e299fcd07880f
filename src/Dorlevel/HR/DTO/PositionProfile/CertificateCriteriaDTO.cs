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
    /// Sertifika kriteri
    /// </summary>
    [HRDisplayName(LangEmployee.NPGCertificate)]
    public class CertificateCriteriaDTO : ILookUpCriteria, IPositionCriteriaFilter
    {
        /// <summary>
        /// Lookup criterion with a definition table for names and a value table for the stored
        /// records.
        /// </summary>
        public virtual CertificateEntity Certificate { get; set; }
	
        #region IPositionCriteria Members
        public virtual CriteriaTypeEnum? GetDataType()
        {
            return null; // Text
        }

        public virtual string GetName()
        {
            return NLanguageResource.Translate(LangEmployee.NPGCertificate);
        }

        #endregion

        #region IHavingDefinitionToDefine Members

        /// <summary>
        /// Definition side: the certificate table, its id column and its name column.
        /// </summary>
        public virtual string GetDefinitionTable()
        {
            return "TBLSERTIFIKA";
        }

        public virtual string GetDefinitionField()
        {
            return "SERTIFIKAID";
        }

        public virtual string GetDefinitionName()
        {
            return "SERTIFIKA_ISIM";
        }
        #endregion

        #region IHavingValueTableToDefine Members

        /// <summary>
        /// Value side uses the same SERTIFIKAID column name as the definition table.
        /// </summary>
        public virtual string GetValueTable()
        {
            return "TBLSERTIFIKATRA";
        }

        public virtual string GetValueField()
        {
            return "SERTIFIKAID";
        }
        #endregion
    }
}
