namespace Dorlevel.HR.Business.Api.Employee
{
    using System.Collections.Generic;
    using System.Linq;
    using Dorlevel.HR.DataAccess.Api.Employee;
    using Dorlevel.HR.DTO.Api.Document;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Business.Interfaces.Employee;
    using Dorlevel.HR.Entity.Common;

    /// <summary>
    /// İş kuralları doküman grubu sınıfı
    /// </summary>
    public class DocumentGroupBusiness : IDocumentGroupBusiness
    {
        private readonly IDocumentGroupRepository _documentGroupRepository;

        /// <summary>
        /// DocumentGroupBusiness 
        /// </summary>
        /// <param name="documentGroupRepository"></param>
        public DocumentGroupBusiness(
            IDocumentGroupRepository documentGroupRepository)
        {
            _documentGroupRepository = documentGroupRepository;
        }

        /// <inheritdoc />
        public List<DocumentGroupDTO> GetDocumentGroup()
        {
            // Each group entity is copied into a new DocumentGroupDTO through InjectFrom. The
            // repository's order and count are kept as they are.
            return _documentGroupRepository.GetDocumentGroup()
                .Select(e => e.InjectFrom<DocumentGroupDTO>()).ToList();
        }
    }
}
