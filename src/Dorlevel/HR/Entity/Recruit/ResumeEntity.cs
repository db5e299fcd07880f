using System;
using System.Collections.Generic;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Exceptions;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Backup;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Security;
using Dorlevel.Framework.Entity.Api;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Aggregate of one CV and its parts, keyed by CvId. Its properties are not virtual, and the
    /// two lists stay null until assigned.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Development)]
    public class ResumeRoot : NEntity
    {
        public Int32 CvId { get; set; }

        public CvEntity Cv { get; set; }
        public CvIdentitiyEntity CvIdentity { get; set; }
        public CvCommunicationEntity CvCommunication { get; set; }
        public CvCandidateEntity CvCandidate { get; set; }
        public CvStudyEntity CvStudy { get; set; }
        public List<CvReferenceEntity> CvReference { get; set; }
        public List<CvExperienceEntity> CvExperience { get; set; }

        public CvDynFields Dynamic { get; set; }

        /// <summary>
        /// EID is CvId, so it matches the CV this root wraps.
        /// </summary>
        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }

    /// <summary>
    /// Holder for a CV's single-valued parts. Reference and experience lists have no place here.
    /// </summary>
    public class ResumeMap
    {
        /// <summary>
        /// Replaces every part with a new empty instance, discarding anything already assigned.
        /// Until it runs, all properties are null.
        /// </summary>
        public void Initialize()
        {
            cvEntity = new CvEntity();
            cvIdentityEntity = new CvIdentitiyEntity();
            cvCommunicationEntity = new CvCommunicationEntity();
            cvStudyEntity = new CvStudyEntity();
            cvCandidateEntity = new CvCandidateEntity();
            this.Dynamic = new CvDynFields();
        }

        public CvEntity cvEntity { get; set; }
        public CvIdentitiyEntity cvIdentityEntity { get; set; }
        public CvCommunicationEntity cvCommunicationEntity { get; set; }
        public CvStudyEntity cvStudyEntity { get; set; }
        public CvCandidateEntity cvCandidateEntity { get; set; }

        public CvDynFields Dynamic { get; set; }
    }
}
