using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Hesaplanan objelerin sonuclari icin
    /// </summary>
    public class CriteriaObjectResult : ICriteriaObjectResult
    {
        /// <summary>
        /// Computed on every read: Operator is cast to CriteriaOperatorType, translated, and given
        /// an upper-case first letter.
        /// </summary>
        public string OperatorText
        {
            get
            {
                return
                    NLanguageResource.Translate((CriteriaOperatorType) Operator)
                        .FirstCharToUpper();
            }
        }

        /// <summary>
        /// Holds a CriteriaOperatorType value stored as an int.
        /// </summary>
        public int Operator { get; set; }
        public string ExpectedResult { get; set; }

        #region ICriteriaObject

        public string Index { get; set; }

        #endregion

        // hesap sonrası hesaplanan değer kriteri karşıliyor mu
        public bool Status { get; set; }
    }
}
