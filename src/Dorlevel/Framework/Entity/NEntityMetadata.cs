using System.Xml.Serialization;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Property names for stamp, entity and branch members, matching IHaveStamp, IHaveEntityId and
    /// IHaveBranchId.
    /// </summary>
    public sealed class NEntityMetadata
    {
        public const string UPDATED_BY = "UpdatedBy";
        public const string UPDATE_DATE = "UpdateDate";
        public const string INSERTED_BY = "InsertedBy";
        public const string INSERT_DATE = "InsertDate";
        public const string ENTITY_ID = "EntityId";
        public const string BRANCH_ID = "BranchId";
    }
}
