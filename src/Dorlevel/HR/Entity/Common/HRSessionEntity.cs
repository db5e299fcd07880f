using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// EID is Id as text. LanguageId may be null.
    /// </summary>
    public class HRSessionEntity:NEntity
    {
        public virtual int Id { get; set; }

        public virtual string ProcessId { get; set; }

        public virtual int? LanguageId { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
