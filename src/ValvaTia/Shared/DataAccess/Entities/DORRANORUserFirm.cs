namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Has no table or field attributes. BranchCode is a string here but an int in NSRightBranch.
    /// </summary>
    public class DORRANORUserFirm
    {
        public int UserId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
    }
}
