namespace Dorlevel.HR.DTO.Enums.Graph
{
    using LCOMM = Resource.LangHRCommon;
    using Dorlevel.HR.Entity.Attributes;

    /// <summary>
    /// Graph Process Tipi
    /// </summary>
    public enum GraphProcessTypeEnum
    {
        /// <summary>
        /// This is the only member, so zero is not a defined process type.
        /// </summary>
        [HRDisplayName(LCOMM._206)]
        Approval = 1
    }
}
