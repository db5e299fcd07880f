using System;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// No EmployeeCode or FromReal here; those sit on the parent languages root.
    /// </summary>
    [Serializable]
    public class B2EForeignLanguageRootDTO: IHRDTO
    {
        public B2EForeignLanguageDTO Real { get; set; }
        public B2EForeignLanguageDTO Temp { get; set; }
    }
}
