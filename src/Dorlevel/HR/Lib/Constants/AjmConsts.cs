namespace Dorlevel.HR.Lib.Constants
{
    /// <summary>
    /// Key strings that share the "_Ajm" prefix. Each value must stay distinct so no two keys
    /// collide.
    /// </summary>
    public sealed class AjmConsts
    {
        public const string AJM_SSO_USER_ID = "_AjmSsoUserId";
        public const string AJM_SSO_USERNAME = "_AjmSsoUsername";
        public const string AJM_SSO_ENC_PASS = "_AjmSsoEncPass";
        public const string AJM_ENTITY_ID = "_AjmEntityId";
        public const string AJM_SSO_USER_SID = "_AjmSsoUserSid";
        public const string AJM_OBJECT_ID = "_AjmObjectId";
        public const string AJM_OBJECT_TYPE = "_AjmObjectType";
    }
}
