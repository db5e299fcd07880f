/*
 * Lookup record for high-school types, with an integer Code, a name, a bracketed description and
 * audit stamp fields. EID turns the code into text, so the code also identifies the record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;


namespace Dorlevel.HR.Entity.School
{
    public class HighSchoolTypeEntity : IdCodeNameEntity, IHaveStamp
    {

        [HRDisplayName(Resource.LangEmployee.SchoolTypeCode)]
        public override int Code
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.SchoolTypeCode)]
        public override string Name { get; set; }


        public override string Description
        {
            get
            {
                // A zero code gives an empty string whatever the name is. Code 3 with Name
                // "Vocational" gives "[3] Vocational".
                if (Code == 0) return "";
                else return string.Format("[{0}] {1}", Code, Name);
            }
        }

        public override string EID
        {
            get
            {
                return Code.ToString();
            }
        }

        #region Stamp

        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
