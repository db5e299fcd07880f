/*
 * Links a medical examination record to an examination record. Each side is held twice, as a
 * navigation object and as its integer id. MedicalExamID is the link's own key and the source of
 * EID.
 */
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;

using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.SafetyAndHealth;


namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class MedicalExamEntity : NEntity
    {
        public virtual int MedicalExamID { get; set; }
        public virtual MedicalExaminationEntity Medical { get; set; }
        public virtual int MedicalID { get; set; }
        public virtual ExaminationEntity Examination { get; set; }
        public virtual int ExaminationID { get; set; }
        public override string EID
        {
            get { return MedicalExamID.ToString(); }
        }
    }
}
