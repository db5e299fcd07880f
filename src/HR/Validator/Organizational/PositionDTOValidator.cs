using FluentValidation;
using Dorlevel.HR.DTO.Organization;
using HR.Validator.Common;

namespace HR.Validator.Organizational
{
    /// <summary>
    /// This class is responsible for validation of the 'PositionDTO' entity and defines the rules for the class.
    /// All rules of the class will be created by using Fluent Validation library.
    /// </summary>
    public class PositionDTOValidator : AbstractValidator<PositionDTO>
    {
        /// <summary>
        ///     Constructor for the PositionDTOValidator Class. 
        /// </summary>
        public PositionDTOValidator()
        {
            //Code: Length Validator          
            if (ValidatorSettings.HasLogoIntegration)           
                RuleFor(x => x.Code)
                      .Length(0, 35);           
            else            
                RuleFor(x => x.Code)
                      .Length(0, 8);            

            //Name: Length Validator      
            RuleFor(x => x.Name)
                  .Length(0, 100);

            RuleFor(x => x.JobDescription)
                  .Length(0, 255);

            //GradeCode: Length Validator      
            RuleFor(x => x.GradeCode)
                  .Length(0, 8);

            //Optional1: Length Validator      
            RuleFor(x => x.Optional1)
                  .Length(0, 20);

            //Optional2: Length Validator      
            RuleFor(x => x.Optional2)
                  .Length(0, 20);

            //UnitCode: Length Validator      
            RuleFor(x => x.UnitCode)
                  .Length(0, 8);

            //DTO list validator
            RuleForEach(x => x.Languages).SetValidator(new MultiLanguageDTOValidator());
        }
    }
}
