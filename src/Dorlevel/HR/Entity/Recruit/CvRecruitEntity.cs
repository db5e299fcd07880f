using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Time;
using Dorlevel.HR.Resource;
using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvRecruitEntity : IdCodeNameEntity, IHaveStamp
    {
        [HRDisplayName(LangEmployee._CvId)]
        public virtual int CvId { set; get; }

        [HRDisplayName(LangEmployee._AccountId)]
        public virtual int? AccountId { set; get; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee._CvShortDesc)]
        public virtual string CvShortDesc { set; get; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee._CVNumber)]
        public virtual string CvName { set; get; }


        [NStringLength(50)]
        [HRDisplayName(LangEmployee._Surname)]
        public virtual string CvSurname { set; get; }
        [HRDisplayName(LangEmployee._CvSourceCode)]
        public virtual CvSourceEnum? CvSourceCode { set; get; }

        [HRDisplayName(LangEmployee._CvSourceCode)]
        public virtual string CvSourceCodeDisplay { get { return NLanguageResource.Translate(CvSourceCode); } }

        public virtual YesNoEnum DeletedCv { get; set; }

        [HRDisplayName(LangEmployee._61184_active2)]
        public virtual YesNoEnum? Active { set; get; }

        /// <summary>
        /// The enum's numeric value is stored as a char, so a character code of 84 reads back as
        /// the member whose value is 84. Enum.ToObject does not check that a matching member
        /// exists.
        /// </summary>
        [HRDisplayName(LangEmployee._LanguageCode)]
        [EnumFilterDescriptor("LanguageCode")]
        public virtual LanguageEnum LanguageCodeEnum { get { return (LanguageEnum)Enum.ToObject(typeof(LanguageEnum), LanguageCode); } set { LanguageCode = (char)value; } }

        public virtual char LanguageCode { get; set; }

        /// <summary>
        /// Derived from LanguageCodeEnum, so it changes whenever LanguageCode changes.
        /// </summary>
        [HRDisplayName(LangEmployee._LanguageCode)]
        public virtual string DisplayCvLang { get { return NLanguageResource.Translate(LanguageCodeEnum); } }

        //Stamp
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID is CvId, not the inherited Code, so two rows with the same CvId report the same EID.
        /// </summary>
        public override string EID
        {
            get
            {
                return CvId.ToString();
            }
        }

    }
}
