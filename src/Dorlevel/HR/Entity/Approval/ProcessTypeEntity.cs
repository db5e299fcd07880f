using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Approval
{
    /// <summary>
    /// A process type with a code and a name. Code and Name override the CodeNameEntity members.
    /// AprrovalScopeType is used with this exact spelling.
    /// </summary>
    public class ProcessTypeEntity : CodeNameEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        public override string Code { get; set; }
        public override string Name { get; set; }
        public virtual DefinitionTypeEnum AprrovalScopeType { get; set; }

        /// <summary>
        /// EID is the text form of Id, not of Code.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
