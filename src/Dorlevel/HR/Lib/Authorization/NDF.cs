namespace Dorlevel.HR.Lib.Authorization
{
    public enum NDF
    {
        /// <summary>
        /// The member shares the enum's name, and 0, the default value, matches no member.
        /// </summary>
        NDF = 1
    }
}
