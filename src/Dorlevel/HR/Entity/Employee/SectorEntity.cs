using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Sektör 
    /// </summary>
    public class SectorEntity : IdCodeNameEntity, IHaveStamp
    {
        #region Properties
        public override int Code { get; set; }

        [HRDisplayName(LangEmployee.SECTORENTITY_NAME)]
        public override string Name { get; set;}
        #endregion

        #region Overrides
        public override string Description
        {
            get
            {
                // Code 0 means unset and yields "". Code 5 with Name "Tekstil" yields "[5]
                // Tekstil".
                return Code == 0 ? "" : string.Format("[{0}] {1}", Code, Name);
            }
        }
		public override string EID
		{
			get
			{
				// EID is Code as text, so sectors with the same Code share an EID.
				return Code.ToString();
			}
		}
        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }

        public virtual Nullable<DateTime> InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual Nullable<DateTime> UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
