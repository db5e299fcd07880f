namespace Dorlevel.HR.Lib.DTO
{
    /// <summary>
    /// ModuleNo is a short, which holds values up to 32767.
    /// </summary>
    public interface ISsoLicenseParams
    {
        /// <summary>
        /// Sso/B2E License Parameter ModuleNo
        /// </summary>
        short ModuleNo { get; set; }

        /// <summary>
        /// Sso/B2E License Parameter ProgramNo
        /// </summary>
        int ProgramNo { get; set; }

    }
}
