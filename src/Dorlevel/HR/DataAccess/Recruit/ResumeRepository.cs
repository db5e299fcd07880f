/*
 * Reads, creates, updates, deletes and counts resumes. A resume is a ResumeRoot bundling a CV row
 * with its candidate, identity, communication and study rows, linked by the CV id. Each method
 * opens its own NPersister and commits or disposes it before returning. Creation runs inside an
 * NTransaction and saves the candidate, then the CV, then the CV's child rows, because each later
 * row needs an id produced by an earlier save.
 */
using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.DataAccess.Recruit
{
    public class ResumeRepository : IResumeRepository
    {
        #region Read
        public ResumeRoot GetResumeByCvId(int cvId)
        {
            var resume = new ResumeRoot();
            resume.CvId = cvId;
            using (var p = new NPersister())
            {
                resume.Cv = p.Get<CvEntity>(cvId);
                // When no CV row exists, the caller gets a ResumeRoot holding only CvId, and the
                // related rows are not loaded.
                if (resume.Cv == null) return resume;
                var candidateId = resume.Cv.CandidateCode;

                // The candidate is found through the CV's CandidateCode, not through the CV id,
                // and only the first match is kept.
                resume.CvCandidate = p.QueryOver<CvCandidateEntity>().Where(c => c.CandidateId == candidateId).List().FirstOrDefault();
                resume.CvCommunication = p.QueryOver<CvCommunicationEntity>().Where(c => c.CvId == cvId).List().FirstOrDefault(); ;
                resume.CvIdentity = p.Get<CvIdentitiyEntity>(cvId);
                if (resume.CvIdentity != null)
                {
                    // A missing nationality is set to NationalityEnum.TC on the loaded object
                    // only; this method does not write it back.
                    if (resume.CvIdentity.Nationality == null) resume.CvIdentity.Nationality = NationalityEnum.TC;
                }
                resume.CvStudy = p.Get<CvStudyEntity>(cvId);
            }

            return resume;
        }
        public Dorlevel.HR.DTO.General.IPagedResult<Dorlevel.HR.Entity.Recruit.ResumeRoot> GetResumes(Dorlevel.HR.DTO.General.FilterDTO filter)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Create and Update
        public int CreateResumeAndGetCvId(ResumeRoot resume)
        {
            using (var trx = NTransaction.BeginTransaction())
            using (var p = new NPersister())
            {
                // The candidate is saved first so that its CandidateId exists before it is copied
                // into the CV's CandidateCode.
                p.SaveOrUpdate(resume.CvCandidate);

                resume.Cv.DeletedCv = Dorlevel.HR.Entity.YesNoEnum.No;
                resume.Cv.CandidateCode = resume.CvCandidate.CandidateId;

                p.Save(resume.Cv);

                // After Save the CV carries its id, which is then stamped onto each child row
                // before that row is saved.
                var cvId = resume.Cv.CvId;

                resume.CvIdentity.CvId = cvId;
                p.Save(resume.CvIdentity);

                resume.CvCommunication.CvId = cvId;
                p.Save(resume.CvCommunication);

                // Any incoming study data is replaced by a new study row that holds only the CV
                // id.
                resume.CvStudy = new CvStudyEntity { CvId = cvId };
                p.Save(resume.CvStudy);

                p.Commit();
                trx.Commit();

                return cvId;
            }
        }
        public void UpdateResume(ResumeRoot resume)
        {
            using (var p = new NPersister())
            {
                //cv candidate
                p.SaveOrUpdate(resume.CvCandidate);

                //cv dyn fields
                if (resume.Dynamic != null)
                {
                    resume.Cv.Dynamic = new CvDynFields();
                    resume.Cv.Dynamic = resume.Dynamic;
                    resume.Cv.Dynamic.CvId = resume.Cv.CvId;
                    p.SaveOrUpdate(resume.Cv.Dynamic);              

                    // Each dynamic field becomes its own CvDynEntity row keyed by CV id and field
                    // id, written with SaveOrUpdate.
                    foreach (var f in resume.Cv.Dynamic.Fields)
                    {
                        var dyn = new CvDynEntity
                        {
                            CvId = resume.Cv.Dynamic.CvId,
                            DynFieldId = f.FieldId,
                            FieldValue = f.Value
                        };
                        p.SaveOrUpdate(dyn);
                    }
                  
                }

                //cv
                p.Update(resume.Cv);

                //cv identity
                resume.CvIdentity.CvId = resume.Cv.CvId;
                // A count on the CV id decides between Update for an existing identity row and
                // Save for a new one; the communication row below follows the same rule.
                if (BaseDAO.Count<CvIdentitiyEntity>(t => t.CvId == resume.Cv.CvId) > 0)
                {
                    p.Update(resume.CvIdentity);
                }
                else
                {
                    p.Save(resume.CvIdentity);
                }

                //cv communication
                resume.CvCommunication.CvId = resume.Cv.CvId;
                if (BaseDAO.Count<CvCommunicationEntity>(t => t.CvId == resume.Cv.CvId) > 0)
                {
                    p.Update(resume.CvCommunication);
                }
                else
                {
                    p.Save(resume.CvCommunication);
                }

                p.Commit();
            }
        }
        #endregion

        #region Delete
        public void DeleteResumeByCvId(int cvId)
        {
            using (var trx = NTransaction.BeginTransaction())
            using (var p = new NPersister())
            {
                // Load supplies a reference by id for the delete without reading the row's fields
                // first.
                p.Delete(p.Load<CvEntity>(cvId));
                p.Commit();

                trx.Commit();
            }
        }
        #endregion

        #region Count
        public int GetResumeCount()
        {
            using (var p = new NPersister())
            {
                // Counts all CV rows with a row-count projection; reading Value runs the query
                // immediately.
                var resumeCount = p.QueryOver<CvEntity>().Select(NHibernate.Criterion.Projections.RowCount()).FutureValue<int>().Value;
                return resumeCount;
            }
        }
        #endregion
    }
}
