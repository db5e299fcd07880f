using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Temp and Real are the same type, so the overloaded == can tell whether they differ in their
    /// codes and values. There is no FromReal flag here.
    /// </summary>
    public class B2EStudyMasterRootDTO : IHRDTO
    {
        public B2EStudyMasterDTO Temp { get; set; }
        public B2EStudyMasterDTO Real { get; set; }
    }
}
