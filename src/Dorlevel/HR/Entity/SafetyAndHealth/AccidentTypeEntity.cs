using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class AccidentTypeEntity : IdStrCodeNameEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        #region Properties

        public override string Description
        {
            get
            {
                // A blank code or the code "0" yields an empty description, not the bare name.
                // Otherwise Code "AT1" with Name "Fall" gives "[AT1] Fall".
                if (!string.IsNullOrWhiteSpace(Code) && Code != "0")
                {
                    return "[" + Code + "] " + Name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Code is required and limited to 8 characters. Description depends on it being set and
        /// not "0".
        /// </summary>
        [NRequired]
        [NStringLength(8)]
        [HRDisplayName(LangSafetyAndHealth.AccidentType_Code)]
        public override string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangSafetyAndHealth.AccidentDegree_Name)]
        public override string Name { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Remark)]
        public virtual string Remark { get; set; }

        /// <summary>
        /// The primary key is the integer Id, returned boxed as object.
        /// </summary>
        public override object Pk { get => this.Id; }

        /// <summary>
        /// EID is Id as text, the same value as Pk.
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }
        #endregion Properties

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
