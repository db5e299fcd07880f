using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Mail {

    //Kapsam Kodları

    /// <summary>
    /// Hr_CcBccInfo
    /// </summary>
    public class CcBccInfoEntity : NEntity {
        public virtual int Id { get; set; }  //Kapsam Detay 

        public virtual int CcBcc { get; set; }//Kapsam

        public virtual int RoleId { get; set; } //Rol Id

        //Type 
        public virtual int InternalTypeId { get; set; }
        /// <summary>
        /// This is a view over InternalTypeId. Enum.ToObject does not validate, so an undefined
        /// stored number comes back as an unnamed enum value instead of throwing.
        /// </summary>
        [EnumFilterDescriptor("InternalTypeId")]
        public virtual CcBccTypeEnum Type {
            get {
                return (CcBccTypeEnum)System.Enum.ToObject(typeof(CcBccTypeEnum), InternalTypeId);
            }
            set {
                // Only InternalTypeId holds state.
                InternalTypeId = (int)value;
            }
        }

        //KapsamDetay Id
        public virtual int TypeDetailId { get; set; }

        public override string EID { get { return this.Id.ToString(); } }

    }
}
