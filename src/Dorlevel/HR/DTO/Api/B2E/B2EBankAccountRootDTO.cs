namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// This pairs two copies of the account, Real and Temp. Neither is initialized, so either may
    /// be null.
    /// </summary>
    public class B2EBankAccountRootDTO:IHRDTO
    {
        public B2EBankAccountDTO Real { get; set; }
        public B2EBankAccountDTO Temp { get; set; }
    }
}
