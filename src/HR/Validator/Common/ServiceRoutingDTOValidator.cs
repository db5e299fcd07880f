using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// ServiceRoutingDTO validatorü
    /// </summary>
    public class ServiceRoutingDTOValidator : AbstractValidator<ServiceRoutingDTO>
    {
        /// <summary>
        /// ServiceRoutingDTOValidator constructor
        /// </summary>
        public ServiceRoutingDTOValidator()
        {
            // Both optional: null or empty passes; Code is capped at 8, Name at 100.
            RuleFor(x => x.Code).Length(0, 8);
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
