using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Framework.Web.DTO.Attributes
{
    /// <summary>
    /// Maximum length of a DTO's string property (mapped from the framework's length rules).
    /// </summary>
    public class DTOStringLengthAttribute : StringLengthAttribute
    {
        public DTOStringLengthAttribute(int maximumLength) : base(maximumLength)
        {
        }
    }
}
