/*
 * Builds a search filter over employee language records from one chosen language and optional
 * reading, speaking and writing levels. GetCriteriaObjectFilter turns the selected codes and the
 * Operator into criteria against EmployeeLanguageCriteriaEntity. The chosen language and each
 * given level are checked against all three language slots of that entity. GetExpectedResult hands
 * back the display text paired with the chosen language code.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    public class CrLanguage1 : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrLanguage1()
        {
            // GetType() gives the runtime type, so an instance of a derived class records that
            // class's name rather than CrLanguage1.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Dil-1 
        [NLookup("_Language_HR")]
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_Language1)]
        public int Language1Code { get; set; }
        /// <summary>
        /// The *Text properties pair display text with the codes; GetCriteriaObjectFilter reads
        /// only the codes.
        /// </summary>
        public string Language1CodeText { get; set; }

        [HRDisplayName(LangEmployee.EmployeeDetailInfo_ReadingLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public int? Language1ReadingCode { get; set; }
        public string Language1ReadingCodeText { get; set; }

        [HRDisplayName(LangEmployee.EmployeeDetailInfo_WritingLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public int? Language1WritingCode { get; set; }
        public string Language1WritingCodeText { get; set; }

        [HRDisplayName(LangEmployee.EmployeeDetailInfo_SpeakingLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public int? Language1SpeakingCode { get; set; }
        public string Language1SpeakingCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The ternary binds after & and |, so each branch is one whole three-part expression.
            // For IsNotEqualTo, the slot conditions are joined with &, so the language must differ
            // in every slot. Any other Operator joins them with |. For example, IsEqualTo with
            // Language1Code 5 matches a record whose Language1Code, Language2Code or Language3Code
            // is 5.
            CriteriaObjectFilter filter = new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeLanguageCriteriaEntity).FullName,
                Criteria = Operator == (int)CriteriaOperatorType.IsNotEqualTo
                ? CriteriaObjectFilterUtil.PrepareNCriteria("Language1Code", Operator, Language1Code)
                & CriteriaObjectFilterUtil.PrepareNCriteria("Language2Code", Operator, Language1Code)
                & CriteriaObjectFilterUtil.PrepareNCriteria("Language3Code", Operator, Language1Code)
                : CriteriaObjectFilterUtil.PrepareNCriteria("Language1Code", Operator, Language1Code)
                | CriteriaObjectFilterUtil.PrepareNCriteria("Language2Code", Operator, Language1Code)
                | CriteriaObjectFilterUtil.PrepareNCriteria("Language3Code", Operator, Language1Code),
            };
            // A null level is left out of the filter entirely. A set level adds a condition for
            // each of the three slots, with the same Operator: the first joined with &= and the
            // next two with |=.
            if (Language1ReadingCode != null)
            {
                filter.Criteria &= CriteriaObjectFilterUtil.PrepareNCriteria("Language1ReadingCode", Operator, Language1ReadingCode);
                filter.Criteria |= CriteriaObjectFilterUtil.PrepareNCriteria("Language2ReadingCode", Operator, Language1ReadingCode);
                filter.Criteria |= CriteriaObjectFilterUtil.PrepareNCriteria("Language3ReadingCode", Operator, Language1ReadingCode);
            }
            if (Language1SpeakingCode != null)
            {
                filter.Criteria &= CriteriaObjectFilterUtil.PrepareNCriteria("Language1SpeakingCode", Operator, Language1SpeakingCode);
                filter.Criteria |= CriteriaObjectFilterUtil.PrepareNCriteria("Language2SpeakingCode", Operator, Language1SpeakingCode);
                filter.Criteria |= CriteriaObjectFilterUtil.PrepareNCriteria("Language3SpeakingCode", Operator, Language1SpeakingCode);
            }
            if (Language1WritingCode != null)
            {
                filter.Criteria &= CriteriaObjectFilterUtil.PrepareNCriteria("Language1WritingCode", Operator, Language1WritingCode);
                filter.Criteria |= CriteriaObjectFilterUtil.PrepareNCriteria("Language2WritingCode", Operator, Language1WritingCode);
                filter.Criteria |= CriteriaObjectFilterUtil.PrepareNCriteria("Language3WritingCode", Operator, Language1WritingCode);
            }

            return filter;
        }

        public string GetExpectedResult()
        {
            // Returns the text of the chosen language, which may be null if no text was assigned.
            return Language1CodeText;
        }
    }
}
