using Dorlevel.Framework.Entity;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Links a CV to a stored document.
    /// </summary>
    public class CvDocumentEntity : NDocumentMatchEntity
    {
        [NRequired]
        public override int Id { get; set; }

        public override int DocumentId { get; set; }

        [NRequired]
        public override NDocumentEntity Document { get; set; }
    }
}
