/*
 * Checks a department DTO with FluentValidation by capping string lengths, keeping Status at 0 or
 * 1, and running a nested validator on each language entry.
 */
using FluentValidation;
using HR.Validator.Common;
using System.Resources;
using Dorlevel.HR.DTO.Organization;

namespace HR.Validator.Organizational
{
    public class OrgDepartmentDTOValidator : AbstractValidator<OrgDepartmentDTO>
    {
        public OrgDepartmentDTOValidator()
        {
            // Length with a minimum of 0 only sets a maximum, and FluentValidation lets null
            // strings pass.
            RuleFor(x => x.Code).Length(0, 8);
            RuleFor(x => x.Name).Length(0, 100);
            RuleFor(x => x.Optional1).Length(0, 20);
            RuleFor(x => x.Optional2).Length(0, 20);
            RuleFor(x => x.OrganizationalSectionCode).Length(0, 8);
            // Both bounds are allowed, so 0 and 1 pass and 2 fails.
            RuleFor(x => x.Status).InclusiveBetween(0, 1);
            RuleForEach(x => x.Languages).SetValidator(new MultiLanguageDTOValidator());
        }
        
    }
}
