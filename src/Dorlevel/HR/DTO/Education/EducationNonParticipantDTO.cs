using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Education;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Education
{
    public class EducationNonParticipantDTO : IHRDTO
    {
        public int Code { get; set; }

        /// <summary>
        /// Name and Surname are limited to 50 characters. Reason and Description carry no length
        /// attribute.
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Name)]
        public string Name { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Surname)]
        public string Surname { get; set; }        
        public string Reason { get; set; }        
        public string Description { get; set; }
    }
}
