using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.QueryModel;
using Dorlevel.Framework.Entity.Atoms;
using Dorlevel.Framework.Entity.QueryModel;
using Dorlevel.HR.Entity.Person;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// DTO for D_INS_DOC_POS table
    /// </summary>
    public class PositionDocumentEntity : NDocumentMatchEntity
    {
        /// <summary>
        /// Entity DocumentId Property
        /// </summary>
        [NRequired]
        public override int DocumentId { get; set; }

        /// <summary>
        /// Entity Id Property
        /// </summary>
        public override int Id { get; set; }

        /// <summary>
        /// Rollupted document
        /// </summary>
        [NRequired]
        public override NDocumentEntity Document { get; set; }
    }   
}
