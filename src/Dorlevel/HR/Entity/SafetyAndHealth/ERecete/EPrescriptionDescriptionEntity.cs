using Dorlevel.Framework.Entity;


namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete
{
    public class EPrescriptionDescriptionEntity : NEntity
    {

        public virtual int Id { get; set; }

        public virtual int EPrescriptionId { get; set; }

        /// <summary>
        /// A plain int with no enum wrapper, so any value is accepted.
        /// </summary>
        public virtual int DescriptionTypeId { get; set; }
        public virtual string Description { get; set; }

        public override string EID { get { return Id.ToString(); } }
    }
}
