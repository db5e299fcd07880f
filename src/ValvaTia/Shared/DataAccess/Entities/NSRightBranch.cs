using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Ties a right record to one company and branch through RightId. BranchCode is an int here.
    /// </summary>
    [TableName("NS_RIGHT_BRANCH")]
    public class NSRightBranch: IEntity
    {
        [FieldName("ID")]
        public int Id { get; set; }

        [FieldName("NSRIGHT_ID")]
        public int RightId { get; set; }

        [FieldName("COMPANY")]
        public string Company { get; set; }

        [FieldName("BRANCH")]
        public int BranchCode { get; set; }
    }
}
