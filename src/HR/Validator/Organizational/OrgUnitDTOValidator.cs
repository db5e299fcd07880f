using FluentValidation;
using Dorlevel.HR.DTO.Organization;
using HR.Validator.Common;

namespace HR.Validator.Organizational
{
    /// <summary>
    /// This class is responsible for validation of the 'OrgUnitDTO' entity and defines the rules for the class.
    /// All rules of the class will be created by using Fluent Validation library.
    /// </summary>
    public class OrgUnitDTOValidator : AbstractValidator<OrgUnitDTO>
    {
        /// <summary>
        ///     Constructor for the OrgUnitDTOValidator Class. 
        /// </summary>
        public OrgUnitDTOValidator()
        {
            //Code: Length Validator          
            RuleFor(x => x.Code)
                  .Length(0, 8);

            //Name: Length Validator      
            RuleFor(x => x.Name)
                  .Length(0, 100);

            //Optional1: Length Validator      
            RuleFor(x => x.Optional1)
                  .Length(0, 20);

            //Optional2: Length Validator      
            RuleFor(x => x.Optional2)
                  .Length(0, 20);

            //DepartmentCode: Length Validator      
            RuleFor(x => x.DepartmentCode)
                  .Length(0, 8);

            //Status: InclusiveBetween Validator      
            RuleFor(x => x.Status)
                  .InclusiveBetween(0, 1);
                            
            //DTO list validator
            RuleForEach(x => x.Languages).SetValidator(new MultiLanguageDTOValidator());
        }
    }
}
