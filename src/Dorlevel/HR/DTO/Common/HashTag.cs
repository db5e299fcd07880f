namespace Dorlevel.HR.DTO.Common
{
    public enum HashtagType
    {
        /// <summary>
        /// An explicit 1 leaves 0, the default value, naming no member.
        /// </summary>
        Resume=1,
    }
}
