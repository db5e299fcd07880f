using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;
using System;
using System.Text;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeExamCriteriaEntity by exam code, optionally narrowed by score and exam
    /// date.
    /// </summary>
    public class CrExam : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrExam()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Sýnav Kodu
        [HRDisplayName(LangEmployee.EmployeeExam_ExamCode)]
        [NLookup("_Exam")]
        public string ExamCode { get; set; }
        public string ExamCodeText { get; set; }

        // Puaný
        [CriteriaOperator(
            CriteriaOperatorType.IsEqualTo,
            CriteriaOperatorType.IsNotEqualTo,
            CriteriaOperatorType.IsGreaterThan,
            CriteriaOperatorType.IsGreaterThanOrEqualTo,
            CriteriaOperatorType.IsLessThan,
            CriteriaOperatorType.IsLessThanOrEqualTo,
            CriteriaOperatorType.Between)]
        public int Operator2 { get; set; }

        /// <summary>
        /// Operator3 governs ExamDate and leaves out Between. Operator2 above governs Score.
        /// </summary>
        [CriteriaOperator(
            CriteriaOperatorType.IsEqualTo,
            CriteriaOperatorType.IsNotEqualTo,
            CriteriaOperatorType.IsGreaterThan,
            CriteriaOperatorType.IsGreaterThanOrEqualTo,
            CriteriaOperatorType.IsLessThan,
            CriteriaOperatorType.IsLessThanOrEqualTo)]
        public int Operator3 { get; set; }

        /// <summary>
        /// Sýnav Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeExam_ExamDate)]
        public virtual DateTime? ExamDate { get; set; }

        /// <summary>
        /// This is nullable so that leaving it empty drops the score condition from the filter.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeExam_Score)]
        public virtual int? Score { get; set; }


        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            CriteriaObjectFilter filter = new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeExamCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("ExamCode", Operator, ExamCode)
            };
            // Each optional condition is ANDed onto the exam code, so when score and date are both
            // set, both must match.
            if (Score != null)
                filter.Criteria &= CriteriaObjectFilterUtil.PrepareNCriteria("Score", Operator2, Score.Value);
            if (ExamDate != null)
                filter.Criteria &= CriteriaObjectFilterUtil.PrepareNCriteria("ExamDate", Operator3, ExamDate.Value);
            return filter;
        }

        /// <summary>
        /// The text lists the date first, then the score, and each part ends in " - ". For example,
        /// code text "A1" with score 85 and no date gives "A1 - ", then the score label, then " :
        /// 85 - ".
        /// </summary>
        public string GetExpectedResult()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(ExamCodeText).Append(" - ");
            // The date is appended with DateTime's default formatting, so the text follows the
            // current culture.
            if (ExamDate != null)
                sb.Append(LangEmployee.EmployeeExam_ExamDate.Translate()).Append(" : ").Append(ExamDate.Value).Append(" - ");
            if (Score != null)
                sb.Append(LangEmployee.EmployeeExam_Score.Translate()).Append(" : ").Append(Score.Value).Append(" - ");
            return sb.ToString();
        }
    }
}
