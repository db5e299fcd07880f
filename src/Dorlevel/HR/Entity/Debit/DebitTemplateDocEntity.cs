using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Debit
{
    /// <summary>
    /// Debit Şablonu Doküman Entitysi
    /// </summary>
    public class DebitTemplateDocEntity : NDocumentMatchEntity
    {
        /// <summary>
        /// Both the document key and the Document object must be set; Id is not marked required.
        /// </summary>
        [NRequired]
        public override int DocumentId { get; set; }

        public override int Id { get; set; }

        [NRequired]
        public override NDocumentEntity Document { get; set; }
    }
}
