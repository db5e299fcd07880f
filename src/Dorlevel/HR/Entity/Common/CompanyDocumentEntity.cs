using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// A document of a company (Id is the company's entity id, -1 for all companies) and its kind.
    /// </summary>
    [Serializable]
    public class CompanyDocumentEntity : NDocumentMatchEntity
    {
        /// <summary>
        /// A company document by default, as its DTO (CompanyDocumentDTO): the document screen's add (HRDocumentController.AddDocument) posts no kind,
        /// and the company documents' list (_GetCompanyDocumentsTransactions) shows the CompanyDocument kind
        /// </summary>
        public CompanyDocumentEntity()
        {
            CompanyDocumentType = CompanyDocumentTypeEnum.CompanyDocument;
        }

        [NRequired]
        public override int Id { get; set; }

        public override int DocumentId { get; set; }

        [NRequired]
        public override NDocumentEntity Document { get; set; }

        public virtual CompanyDocumentTypeEnum? CompanyDocumentType { get; set; }

        public override string EID
        {
            get { return Id + "|" + DocumentId; }
        }
    }
}
