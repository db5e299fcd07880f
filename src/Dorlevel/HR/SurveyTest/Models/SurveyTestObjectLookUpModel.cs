using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.SurveyTest.Models
{
    /// <summary>
    /// Plain property bag; every property stays null until assigned.
    /// </summary>
    public class SurveyTestObjectLookUpModel : IModel
    {
        public string DisplayName { get; set; }

        public string Text { get; set; }
			
        public string Value { get; set; }
    }
}
