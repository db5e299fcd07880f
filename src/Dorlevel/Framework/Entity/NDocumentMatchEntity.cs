using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Reference to a document by id and by navigation; Id, DocumentId and Document are all
    /// required.
    /// </summary>
    public abstract class NDocumentMatchEntity : NEntity
    {
        [NRequired]
        public abstract int Id { get ; set ; }

        [NRequired]
        public abstract int DocumentId { get; set; }

        [NRequired]
        public abstract NDocumentEntity Document { get; set; }

        public override string EID => Id.ToString();
    }
}
