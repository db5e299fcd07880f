namespace Dorlevel.HR.Recruit
{
    /// <summary>
    /// Explicit values fix each member's number, so reordering members keeps them stable.
    /// </summary>
    public enum EmailTypes
    {
        AccountActivation = 0,
        ResetPassword = 1,
        ActivateAccountCompleted = 2,
    }
}
