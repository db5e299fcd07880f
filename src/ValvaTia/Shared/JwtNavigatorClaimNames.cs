namespace ValvaTia.Shared
{
    /// <summary>
    /// Claim type names used in tokens; renaming a value stops matching claims in tokens issued
    /// under the old name.
    /// </summary>
    public class JwtNavigatorClaimNames
    {
        /// <summary>
        /// Groups
        /// </summary>
        public const string Groups = "groups";

        /// <summary>
        /// SessionId
        /// </summary>
        public const string SessionId = "sessionid";

        /// <summary>
        /// UserId
        /// </summary>
        public const string UserId = "userid";

        /// <summary>
        /// Username
        /// </summary>
        public const string Username = "username";

        /// <summary>
        /// AdminFlag
        /// </summary>
        public const string AdminFlag = "isadmin";
    }
}
