using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim gerçek katılımcı dökümanı.
    /// </summary>
    public class EducationRealParticipantDocumentEntity : NDocumentMatchEntity
    {
        /// <summary>
        /// Id and the Document object are required; DocumentId carries no required mark.
        /// </summary>
        [NRequired]
        public override int Id { get; set; }

        public override int DocumentId { get; set; }

        [NRequired]
        public override NDocumentEntity Document { get; set; }
    }
}
