using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim dökümanı.
    /// </summary>
    public class EducationRealDocumentEntity : NDocumentMatchEntity
    {
        /// <summary>
        /// Here Id is required while DocumentId is not; the Document object is required.
        /// </summary>
        [NRequired]
        public override int Id { get; set; }

        public override int DocumentId { get; set; }

        [NRequired]
        public override NDocumentEntity Document { get; set; }
    }
}
