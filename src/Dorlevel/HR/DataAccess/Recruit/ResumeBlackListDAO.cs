/*
 * Adds candidates to the recruitment black list and removes them from it. Each path writes or
 * deletes the CvBlackListEntity and commits it, then changes the candidate's status through
 * SetCandidateStatus. It then stores a log row built by GetLogFromBlackList, whose description
 * gets a translated action prefix. Finally it records an event through RecruitDAO.createEventLog.
 * Each public method wraps these steps in one NTransaction and commits that transaction last. The
 * private helpers each open and commit their own NPersister.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Ex;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DataObjects;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.StaffProcess;

namespace Dorlevel.HR.DataAccess.Recruit
{
    public class ResumeBlackListDAO
    {
        /// <summary>
        /// The log description is built as the translated added-to-black-list text, a colon and
        /// space, and then the record's own Description.
        /// </summary>
        public static void Save(CvBlackListEntity blackList)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    p.Save(blackList);
                    // The black-list record is committed before the status change and the log,
                    // which run through separate persisters in the helpers.
                    p.Commit();
                    SetCandidateStatus(blackList.CandidateCode, CandidateStatusEnum.BlackList);
                    CvBlackListLogEntity log = GetLogFromBlackList(blackList);
                    log.Description = NLanguageResource.Translate(LangRecruit.AddedToBlackList) + ": " + log.Description;
                    AddBlackListLog(log);

                    //Aday eklendi
                    RecruitDAO.createEventLog(LogTypeEnum.AddBlackList, ObjectTypeEnum.Candidate, log.CandidateCode, "Kara Listeye Eklendi");
                }
                t.Commit();
            }
        }

        /// <summary>
        /// Each array element is the id of a CvCandidateApplicationEntity, not of a candidate, and
        /// the candidate code is taken from that application's Cv. Candidates that already have any
        /// black-list record are skipped, so they get no new record, log or event.
        /// </summary>
        public static void SaveSelectedList(int[] blackListArr)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    foreach (int item in blackListArr)
                    {
                        //application geç
                        CvCandidateApplicationEntity application = BaseDAO.Get<CvCandidateApplicationEntity>(item);
                        int blkLstCount = BaseDAO.Count<CvBlackListEntity>(w => w.CandidateCode == application.Cv.CandidateCode);
                        if (blkLstCount == 0)
                        {
                            CvBlackListEntity blEntity = new CvBlackListEntity();
                            blEntity.CandidateCode = application.Cv.CandidateCode;
                            // Bulk entries get a fixed description instead of a typed reason, and
                            // this text also becomes the body of the log description.
                            blEntity.Description = "Toplu İşlem";
                            blEntity.Candidate = BaseDAO.Get<CvCandidateEntity>(application.Cv.CandidateCode);
                            // The status is set on the loaded candidate before saving the record,
                            // and SetCandidateStatus sets it again after the commit.
                            blEntity.Candidate.CandidateStatus = CandidateStatusEnum.BlackList;
                            p.Save(blEntity);
                            p.Commit();

                            SetCandidateStatus(blEntity.CandidateCode, CandidateStatusEnum.BlackList);

                            CvBlackListLogEntity log = GetLogFromBlackList(blEntity);
                            log.Description = NLanguageResource.Translate(LangRecruit.AddedToBlackList) + ": " + log.Description;
                            AddBlackListLog(log);

                            //Aday eklendi
                            RecruitDAO.createEventLog(LogTypeEnum.AddBlackList, ObjectTypeEnum.Candidate, log.CandidateCode, "Kara Listeye Eklendi");
                        }
                    }
                }
                
                t.Commit();
            }
        }

        /// <summary>
        /// The argument is used as the key of the CvBlackListEntity to delete, and the candidate
        /// whose code is stored on that record goes back to Candidate status.
        /// </summary>
        public static void Delete(int candidateId)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    CvBlackListEntity blackList = BaseDAO.Get<CvBlackListEntity>(candidateId);
                    p.Delete(blackList);
                    p.Commit();
                    // The deleted record's object is still held in memory, so its CandidateCode
                    // and Description stay readable for the status change and the log.
                    SetCandidateStatus(blackList.CandidateCode, CandidateStatusEnum.Candidate);
                    CvBlackListLogEntity log = GetLogFromBlackList(blackList);
                    log.Description = NLanguageResource.Translate(LangRecruit.RemovedFromBlackList) + ": " + log.Description;
                    AddBlackListLog(log);

                    RecruitDAO.createEventLog(LogTypeEnum.RemoveBlackList, ObjectTypeEnum.Candidate, log.CandidateCode, "Kara Listeden Çıkarıldı");
                }
                
                t.Commit();
            }
        }

        /// <summary>
        /// Loads the candidate by id, overwrites CandidateStatus, and then saves and commits
        /// through a persister of its own.
        /// </summary>
        private static void SetCandidateStatus(int candidateId, CandidateStatusEnum status)
        {
            using (NPersister p = new NPersister())
            {
                CvCandidateEntity candidate = BaseDAO.Get<CvCandidateEntity>(candidateId);
                candidate.CandidateStatus = status;
                p.Save(candidate);
                p.Commit();
            }
        }

        private static void AddBlackListLog(CvBlackListLogEntity blackListLog)
        {
            using (NPersister p = new NPersister())
            {
                p.Save(blackListLog);
                p.Commit();
            }
        }

        /// <summary>
        /// Copies only CandidateCode and Description into a new log entity with NoAutoStamp false,
        /// and callers prepend the action text to Description afterward.
        /// </summary>
        public static CvBlackListLogEntity GetLogFromBlackList(CvBlackListEntity blackList)
        {
            CvBlackListLogEntity log = new CvBlackListLogEntity()
            {
                NoAutoStamp = false,
                CandidateCode = blackList.CandidateCode,
                Description = blackList.Description
            };
            return log;
        }
    }
}
