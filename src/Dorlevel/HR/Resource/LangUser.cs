/*
 * Declares the user and authorization label keys of the HR module as an enum, tied through its
 * attribute to a resource name string and the UserResx type.
 */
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
        /// <summary>
        /// The implicit members run from AuthorizationGroup = 0 to UserRights = 20, so 21 continues
        /// them with no gap; inserting one above would make UserRights share 21 with Account.
        /// </summary>
        Account = 21,
        Authorizations = 22,
        Code = 23,
        E_posta_gönderimi_batarsz_olmutur = 24,
        Error_UserCreate = 25,
        Error_UserMap = 26,
        IdentityNoNotFound = 27,
        T20 = 28,
        UserCode = 29,
    }
}
