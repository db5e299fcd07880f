/*
 * Writes and reads CV records and their related rows through NHibernate sessions. Save creates a
 * candidate, its CV and the identity, communication and study rows in one transaction. The CV is
 * saved before its children so that each child can copy the CvId the CV holds after saving. Update
 * re-saves the candidate and CV, rewrites dynamic field values, and inserts or updates the
 * identity and communication rows depending on whether one already exists for the CV. The
 * remaining methods are single-record lookups, existence checks, a row count, a filtered
 * competence page and a named-query delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using Dorlevel.Forerunner;
using Dorlevel.Framework;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.General;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DataAccess.Recruit
{
    public class ResumeDAO
    {

        public static void Save(ResumeMap map)
        {
            using (var trans = NTransaction.BeginTransaction())
            {
                using (var session = new NPersister())
                {
                    // The candidate goes first because its CandidateId is copied into the CV's
                    // CandidateCode on the next lines.
                    session.SaveOrUpdate(map.cvCandidateEntity);

                    map.cvEntity.DeletedCv = Dorlevel.HR.Entity.YesNoEnum.No;
                    map.cvEntity.CandidateCode = map.cvCandidateEntity.CandidateId;
                    

                    // Saving the CV must precede the child saves below, since they read
                    // map.cvEntity.CvId.
                    session.Save(map.cvEntity);

                    map.cvIdentityEntity.CvId = map.cvEntity.CvId;
                    session.Save(map.cvIdentityEntity);

                    map.cvCommunicationEntity.CvId = map.cvEntity.CvId;
                    session.Save(map.cvCommunicationEntity);

                    // Whatever study entity the map carried is replaced with an empty one, so only
                    // a bare study row linked to the CV is stored.
                    map.cvStudyEntity = new CvStudyEntity();

                    map.cvStudyEntity.CvId = map.cvEntity.CvId;
                    session.Save(map.cvStudyEntity);

                    // The session is committed before the outer transaction; both commits happen
                    // only if every save above succeeded.
                    session.Commit();
                    trans.Commit();
                }
            }
        }

        public static void Update(ResumeMap map)
        {
            using (var session = new NPersister())
            {
                session.SaveOrUpdate(map.cvCandidateEntity);

                    // Dynamic fields are written only when the map supplies them. Each field
                    // becomes one CvDynEntity row keyed by the CV id and the field id.
                    if (map.Dynamic != null)
                    {
                        map.cvEntity.Dynamic = new CvDynFields();
                        map.cvEntity.Dynamic = map.Dynamic;
                        map.cvEntity.Dynamic.CvId = map.cvEntity.CvId;
                        
                        
                        session.SaveOrUpdate(map.cvEntity.Dynamic);

                        foreach (var field in map.cvEntity.Dynamic.Fields)
                        {
                            CvDynEntity d = new CvDynEntity
                            {
                                CvId = map.cvEntity.Dynamic.CvId,
                                DynFieldId = field.FieldId,
                                FieldValue = field.Value
                            };
                            session.SaveOrUpdate(d);
                        }

                       
                    }
                    session.Update(map.cvEntity);

                    map.cvIdentityEntity.CvId = map.cvEntity.CvId;

                    // Upsert by existence: when BaseDAO counts at least one identity row for this
                    // CV it is updated, otherwise a new one is saved.
                    if (BaseDAO.Count<CvIdentitiyEntity>(t => t.CvId == map.cvEntity.CvId) > 0)
                    {
                        session.Update(map.cvIdentityEntity);
                    }
                    else
                    {
                        session.Save(map.cvIdentityEntity);
                    }

                    map.cvCommunicationEntity.CvId = map.cvEntity.CvId;

                    // Same existence check as for identity, applied to the communication row.
                    if (BaseDAO.Count<CvCommunicationEntity>(t => t.CvId == map.cvEntity.CvId) > 0)
                    {
                        session.Update(map.cvCommunicationEntity);
                    }
                    else
                    {
                        session.Save(map.cvCommunicationEntity);
                    }

                    session.Commit();
                }
            
        }

        public static void Delete(ResumeMap details)
        {
            using (var trans = NTransaction.BeginTransaction())
            {
                using (var session = new NPersister())
                {
                    // Only the map's CV entity is handed to the session for deletion.
                    session.Delete(details.cvEntity);
                    trans.Commit();
                }
            }
        }

        public static bool ExitQuality(CvPositionCompetenceEntity model)
        {
            using (var session = new NPersister())
            {

                // Collects every competence sharing the quality code of the model's competence.
                var criteria = session.QueryOver<CompetenceEntity>().Where(c => c.QualityCode == model.Competence.QualityCode);
                var qualities = criteria.List<CompetenceEntity>();

                int count = 0;
                foreach (var quality in qualities)
                {
                    // For each competence, checks whether this CV already holds a position
                    // competence with that numeric code. Example: competences coded "5" and "7",
                    // with the CV holding 7, gives count 1 and a result of true. A non-numeric
                    // code makes Convert.ToInt32 throw.
                    if (BaseDAO.Count<CvPositionCompetenceEntity>(m => m.CompetenceCode == Convert.ToInt32(quality.Code)
                        && m.CvId == model.CvId) > 0)
                    {
                        count++;
                    }
                }
                return count > 0 ? true : false;
            }
          
           
        }

        public static CvCommunicationEntity GetCommunicationDetails(int id)
        {
            using (var session = new NPersister())
            {
                var criteria = session.QueryOver<CvCommunicationEntity>().Where(c => c.CvId == id);
                // FirstOrDefault yields null when the CV has no communication row, so callers must
                // check for null.
                var model = criteria.List<CvCommunicationEntity>().FirstOrDefault();
                return model;
            }


        }

        public static CvCandidateEntity GetCandidateDetails(int id)
        {
            using (var session = new NPersister())
            {
                var criteria = session.QueryOver<CvCandidateEntity>().Where(c => c.CandidateId == id);
                // Returns null when no candidate has this id.
                var model = criteria.List<CvCandidateEntity>().FirstOrDefault();
                return model;
            }
        }

        public static bool IsExistCertificate(string keyword, int cvId)
        {
            using (var session = new NPersister())
            {

                // The keyword is expected to hold the certificate code as a number. The result is
                // true when that CV already has the certificate.
                var criteria = session.QueryOver<CvCertificateEntity>().Where(c => c.CertificateCode == Convert.ToInt32(keyword) && c.CvId == cvId);
                var model = criteria.List<CvCertificateEntity>();
                return model.Count > 0;
            }
        }

        /// <summary>
        /// Get the number of rows in the specified T.
        /// </summary>   
        /// <returns>the number of rows in the specified T</returns>
        public static int CountAllRows<T>() where T : NEntity
        {
            int count;
            using (var session = new NPersister())
            {
                var criteria = session.QueryOver<T>();
                // The row count is projected in the database, and its future value is read before
                // the session is disposed.
                count = criteria.Select(Projections.RowCount()).FutureValue<int>().Value;

            }
            return count;
        }


        public static PageOf<CvPositionCompetenceEntity> QualitiesForRecruit(int id)
        {
            List<CvPositionCompetenceEntity> qualities = new List<CvPositionCompetenceEntity>();
            using (var session = new NPersister())
            {
                var criteria = session.QueryOver<CvPositionCompetenceEntity>().Where(c=>c.CvId == id);
                var model = criteria.List();

                // Keeps only competences whose quality is flagged Yes for questioning during
                // recruitment. Example: five rows with three flagged gives Total 3.
                foreach (var item in model)
                {
                    if (item.Competence.Quality.BeQuestionedOnRecruit == Dorlevel.HR.Entity.YesNoEnum.Yes && item.Competence.Quality.BeQuestionedOnRecruit.HasValue)
                    {
                        qualities.Add(item);
                    }
                    
                }

                // All filtered rows go into a single page. Total equals that count and PageNumber
                // is fixed at 10.
                PageOf<CvPositionCompetenceEntity> page = new PageOf<CvPositionCompetenceEntity>
                                                        {
                                                            Total = Convert.ToInt32(qualities.Count()), 
                                                            PageNumber = 10, 
                                                            PageOfResults = qualities
                                                        };
                return page;
            }
        }

        public static void DeleteCvDocument(int? matchId)
        {
            // When matchId.Assigned() is false, nothing is run.
            if (matchId.Assigned())
                using (var session = new NPersister())
                {

                    // Runs the mapped "DeleteCvDocument" query with the id bound as CvId.
                    // UniqueResult executes it and the session commit follows.
                    session.GetNamedQuery("DeleteCvDocument").SetInt32("CvId", Convert.ToInt32(matchId)).UniqueResult();
                    session.Commit();
                }

        }
    }
}
