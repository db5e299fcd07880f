namespace Dorlevel.HR.Resource
{
    using Dorlevel.Framework.Resource;
    using Dorlevel.HR.Resource.Resx;

    [NLanguageResource("Dorlevel.HR.Resource.Resx.UserResx", typeof(UserResx))]
    public enum LangUser
    {
        AuthorizationGroup,

        AuthorizationGroupCode,

        CreateDate,

        UserId,

        TCIDShouldBeDefined,

        SSOUserHasNorBeenCreated,

        SSOMappingHasNotBeenCreated,

        ErrorOccurredWhenSendingEMail,

        CancelChanges,

        SaveChanges,

        AuthorizeTheRow,

        UnAuthorizeTheRow,

        WriteRight,

        ModifyRigth,

        ReadRight,

        DeleteRight,

        DoAdmin,

        ProgName,

        ModulName,

        User,

        UserRights,
    }
}
