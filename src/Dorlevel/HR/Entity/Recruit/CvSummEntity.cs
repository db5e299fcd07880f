using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Enums;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity.Maps;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Catalog;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Position;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvSummEntity : CodeNameEntity
    {
        public override string Code { get; set; }

        [NRequired]
        [HRDisplayNameAttribute(LangEmployee.EmployeeAccountId)]
        public virtual Nullable<int> AccountId { get; set; }

        [NRequired]
        [HRDisplayNameAttribute(LangRecruit.RecruitCandidateCode)]
        public virtual int CandidateCode { get; set; }

        [SkipValidation]
        [HRDisplayNameAttribute(LangRecruit.RecruitCvEntity_Candidate)]
        public virtual CvCandidateEntity Candidate { get; set; }


        /// <summary>
        /// CvName, CvSurname and Name are each capped at 50 characters.
        /// </summary>
        [NStringLength(50)]
        [HRDisplayNameAttribute(LangEmployee.CvName)]
        public virtual string CvName { get; set; }

        [NStringLength(50)]
        [HRDisplayNameAttribute(LangEmployee.CvSurname)]
        public virtual string CvSurname { get; set; }




        [NStringLength(50)]
        [HRDisplayNameAttribute(LangEmployee.CvEntity_Name)]
        public override string Name { get; set; }

        public virtual YesNoEnum DeletedCv { get; set; }

        /// <summary>
        /// Built only when Code is assigned, otherwise empty. Example: Name "Sales", CvName "Ann",
        /// CvSurname "Lee" gives "Sales-AnnLee", with no separator between first name and surname.
        /// </summary>
        public override string Description
        {
            get
            {

               
               
                if (!this.Code.NotAssigned())
                {
                    return string.Format("{0}-{1}{2}", this.Name, this.CvName, this.CvSurname);
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// EID is the Code itself, the same value Description tests before composing its text.
        /// </summary>
        public override string EID
        {
            get
            {
                return Code;
            }
        }

      
    }
}
