using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    public class AbsenteeDocumentEntity : NDocumentMatchEntity
    {
        /// <summary>
        /// Id and Document are required through these overrides; DocumentId carries no attribute of
        /// its own here.
        /// </summary>
        [NRequired]
        public override int Id { get; set; }
        public override int DocumentId { get; set; }
        [NRequired]
        public override NDocumentEntity Document { get; set; }
    }
}
