using FluentValidation;
using Dorlevel.HR.DTO.Organization;
using HR.Validator.Common;

namespace HR.Validator.Organizational
{
    /// <summary>
    /// This class is responsible for validation of the 'GradeDTO' entity and defines the rules for the class.
    /// All rules of the class will be created by using Fluent Validation library.
    /// </summary>
    public class GradeDTOValidator : AbstractValidator<GradeDTO>
    {              
        /// <summary>
        ///     Constructor for the GradeDTOValidator Class. 
        /// </summary>
        public GradeDTOValidator()
        {
            //Code: Length Validator          
            RuleFor(x => x.Code)
                  .Length(0, 8);

            //Description: Length Validator      
            RuleFor(x => x.Description)
                  .Length(0, 100);

            //Optional1: Length Validator      
            RuleFor(x => x.Optional1)
                  .Length(0, 20);

            //Optional2: Length Validator      
            RuleFor(x => x.Optional2)
                  .Length(0, 20);

            //DTO list validator
            RuleForEach(x => x.Languages).SetValidator(new MultiLanguageDTOValidator());
        }
    }
}
