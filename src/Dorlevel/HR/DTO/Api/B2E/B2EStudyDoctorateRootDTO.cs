namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// This holds Temp and Real copies. Comparing them uses the code-based equality of
    /// B2EStudyDoctorateDTO.
    /// </summary>
    public class B2EStudyDoctorateRootDTO : IHRDTO
    {
        public B2EStudyDoctorateDTO Temp
        {
            get;
            set;
        }

        public B2EStudyDoctorateDTO Real
        {
            get;
            set;
        }
    }
}
