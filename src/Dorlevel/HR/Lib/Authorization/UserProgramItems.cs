namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Values run 1 to 5, and 0 matches no member.
    /// </summary>
    public enum UserProgramItems
    {
        CreateUserForEmployee=1,
        ChangeUserLoginInformation,
        AuthorizationGroupManagement,
        AuthorizationGroup,
        UserRights
    }
}
