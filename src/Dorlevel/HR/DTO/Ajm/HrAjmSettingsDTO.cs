using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Adds AsmQualifiedTypeName, a type name string, to the inherited AjmSettingsDTO fields.
    /// </summary>
    public  class HrAjmSettingsDTO : AjmSettingsDTO
    {
        public string AsmQualifiedTypeName { get; set; }
    }
}
