namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// This holds Temp and Real copies. Comparing them with == looks at ThesisAndArticles only.
    /// </summary>
    public class B2EStudyAdditionalRootDTO : IHRDTO
    {
        public B2EStudyAdditionalDTO Temp
        {
            get;
            set;
        }
        public B2EStudyAdditionalDTO Real
        {
            get;
            set;
        }
    }
}
