using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Text for one record in one language. RecordId is a string, while Id, the row key, is an int.
    /// </summary>
    public class MultiLanguageEntity : NEntity
    {
        public virtual string Description { get; set; }
        public virtual int LangId { get; set; }
        public virtual int Id { get; set; }
        public virtual string RecordId { get; set; }

        /// <summary>
        /// EID comes from Id, not from RecordId.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
