using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// DocumentId and Document are both required, so a match cannot be saved with either side
    /// unset.
    /// </summary>
    public class PositionHistoryDocEntity : NDocumentMatchEntity
    {
        [NRequired]
        public override int DocumentId { get; set; }

        public override int Id { get; set; }

        [NRequired]
        public override NDocumentEntity Document { get; set; }
    }
}
