using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Recruit.CV
{
    /// <summary>
    /// Short CV entry whose Description is the text shown for the CV in pickers and lists.
    /// </summary>
    public class CvSummaryDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangRecruit.Cv)]
        public override int Code { get; set; }

        public override string Description
        {
            get
            {
                // An unassigned Code yields empty text, so a blank picker shows nothing instead of
                // a stray separator.
                if (Code.NotAssigned())
                {
                    return string.Empty;
                }
                // Name, a hyphen, then CvName and CvSurname joined with no space. Name "Main",
                // CvName "Jane" and CvSurname "Doe" give "Main-JaneDoe". A null part formats as
                // empty text.
                return String.Format("{0}-{1}{2}", this.Name, this.CvName, this.CvSurname);
            }
        }

        [HRDisplayName(LangEmployee.CvAccount)]
        public int? AccountId { get; set; }

        [HRDisplayName(LangRecruit.CandidateCode)]
        public int CandidateCode { get; set; }

        [HRDisplayName(LangRecruit.Candidate)]
        [SkipValidation]
        public CvCandidateDTO Candidate { get; set; }

        [HRDisplayName(LangEmployee.CvName)]
        [NStringLength(50)]
        public string CvName { get; set; }

        [HRDisplayName(LangEmployee.CvSurname)]
        [NStringLength(50)]
        public string CvSurname { get; set; }

        /// <summary>
        /// Overrides the base Name to cap it at 50 characters, the same limit as CvName and
        /// CvSurname.
        /// </summary>
        [HRDisplayName(LangEmployee.CvInfoName)]
        [NStringLength(50)]
        public override string Name { get; set; }

        public YesNoEnum DeletedCv { get; set; }
    }
}
