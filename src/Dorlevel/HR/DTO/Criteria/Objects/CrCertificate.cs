using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeCertificateCriteriaEntity by certificate code, with only equal or not
    /// equal allowed.
    /// </summary>
    public class CrCertificate : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrCertificate()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Belge Kodu
        [NLookup("_Certificate")]
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_Certificate)]
        public int CertificateCode { get; set; }
        /// <summary>
        /// Display text for the chosen code. Nothing in this class sets it, so it stays null until
        /// filled elsewhere.
        /// </summary>
        public string CertificateCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // An unset CertificateCode is 0 and is still sent as the compared value.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCertificateCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("CertificateCode", Operator, CertificateCode)
            };
        }
        public string GetExpectedResult()
        {
            return CertificateCodeText;
        }
    }
}
