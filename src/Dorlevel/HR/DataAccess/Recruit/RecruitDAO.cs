/*
 * Data-access helpers for recruitment: they save and read CVs, announcement applicants,
 * interviews, event logs and hiring records through NHibernate, and send the first-application
 * email. Most methods open their own short-lived NPersister, run one query or a short series of
 * saves, and commit before disposing it, so each call is its own unit of work. Save adds an outer
 * NTransaction around two inserts, while SearchKeyword, GetCandidatePhoto, createEventLog and both
 * employCandidate overloads delegate their SQL to named queries. Entities with child rows (resume
 * identity, interview dynamic fields) are saved parent first so the child can copy the parent's
 * generated key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Text;
using NHibernate;
using NHibernate.Criterion;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.DataAccess.Recruit
{
    public class RecruitDAO
    {
        /// <summary>
        /// Saves a CV and, when present, its identity record in one transaction; the parent is
        /// saved first so that its generated CvId exists before being copied to the identity row.
        /// </summary>
        public static void Save(ResumeMap dao)
        {
            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                using (NPersister persister = new NPersister())
                {
                    persister.Save(dao.cvEntity);
                    if (dao.cvIdentityEntity != null)
                    {
                        dao.cvIdentityEntity.CvId = dao.cvEntity.CvId;
                        persister.Save(dao.cvIdentityEntity);
                    }
                    // The persister is committed before the outer transaction, so both inserts
                    // become durable together or not at all.
                    persister.Commit();
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Returns one page of applicants for an announcement whose DeletedCv flag is either unset
        /// or No, so CVs flagged Yes are excluded.
        /// </summary>
        public static PageOf<CvAdCandidateDetailEntity> GetAnnouncementtApplicants(int announcementId, int pageSize, int pageNumber)
        {

            var conjucntion = Restrictions.Conjunction();
            conjucntion.Add(Restrictions.Eq("AdvertisementCode", announcementId));
            // A null DeletedCv counts as not deleted; without the IsNull branch, rows lacking the
            // flag would silently drop out.
            Disjunction disj = Restrictions.Disjunction();
            disj.Add(Restrictions.IsNull("DeletedCv"));
            disj.Add(Restrictions.Eq("DeletedCv", YesNoEnum.No));
            conjucntion.Add(disj);

            // The base helper takes the page number before the page size, the reverse of this
            // method's parameter order.
            return Dorlevel.Framework.Core.DataAccess.BaseDAO.GetPageOfEntitiesByCriteria<CvAdCandidateDetailEntity>(conjucntion, pageNumber, pageSize);

        }

        /// <summary>
        /// Loads the CV by id, replaces its Photo bytes wholesale, and writes the entity back
        /// through the shared base DAO.
        /// </summary>
        public static void UploadPhoto(byte[] image, int cvId)
        {
            CvEntity cvEntity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<CvEntity>(cvId);
            cvEntity.Photo = image;
            Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(cvEntity);
        }

        /// <summary>
        /// Reads a single CV by primary key with a persister scoped to this call.
        /// </summary>
        public static CvEntity GetCvDetails(int id)
        {

            CvEntity cvEntity = new CvEntity();
            using (NPersister persister = new NPersister())
            {
                cvEntity = persister.Get<CvEntity>(id);
            }
            return cvEntity;
        }

        /// <summary>
        /// Action in the Resume Tracking page.Returns List of Resumes.
        /// </summary>
        /// <returns></returns>
        public static IList<CvEntity> ResumeTransactions()
        {
            // Builds an HQL query over every CvEntity with no filter and returns the full list.
            using (NPersister persister = new NPersister())
            {
                StringBuilder strHQL = new StringBuilder();
                string subQuery = string.Empty;


                strHQL.AppendLine("from CvEntity");
                strHQL.AppendLine(subQuery);

                IList<CvEntity> cvEntityList = persister.CreateQuery(strHQL.ToString()).List<CvEntity>();

                return cvEntityList;


            }
        }

        /// <summary>
        /// returns web advertisement data
        /// </summary>
        public static CvAdvertisementDetailsEntity WebAdvertisementDetails(int id)
        {
            // The disjunction holds only one condition, so it acts as a plain AdvertisementId
            // equality filter.
            var disj = Restrictions.Disjunction();
            disj.Add(Restrictions.Eq("AdvertisementId", id));
            // Up to ten rows are fetched, but only the first is returned, after its linked survey
            // test is attached; with no match the result is null.
            var result = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetEntitiesByCriteria<CvAdvertisementDetailsEntity>(disj, 10, false);
            if (result.Count > 0)
            {
                var test = GetLinkedSurveyTest(id);
                result[0].SurveyTest = test;
                return result[0];
            }

            return null;
        }

        /// <summary>
        /// Finds the survey test evaluation attached to an advertisement, or null when none exists.
        /// </summary>
        public static SurveyTestEvalEntity GetLinkedSurveyTest(int id)
        {
            // ObjectId is stored as text, so the integer id is compared in its string form (42
            // matches "42"), and the object type is restricted to the CV advertisement kind.
            var result = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<SurveyTestEvalEntity>(i => i.ObjectId == id.ToString() && i.ObjectTypeByte == CommonExtension.ToByte(ObjectTypeEnum.CVIlani));
            if (result.Count > 0)
            {
                return result[0];
            }

            return null;
        } 

        /// <summary>
        /// Searches candidates by keyword and returns the requested page.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static PageOf<CvAdCandidateDetailEntity> SearchKeyword(string keyword, string inCri, string inCandidateLabels, string inCvLabels, int page = 1, int pageSize = 10)
        {
            // Runs the SearchKeyword named query with the keyword and three filter strings, then
            // pages and maps the raw object-array rows in memory.
            using (NPersister persister = new NPersister())
            {
                var session = persister.GetNamedQuery("SearchKeyword");
                try
                {

                    var results = session.SetString("SearchStr", keyword).SetString("InCri", inCri).SetString("InCandidateLabels", inCandidateLabels).SetString("InCvLabels", inCvLabels).List<object[]>();

                    List<CvAdCandidateDetailEntity> list = new List<CvAdCandidateDetailEntity>();

                    // Paging happens after the full result is loaded: page 2 with pageSize 10
                    // skips 10 rows and takes rows 11 to 20; page 1 skips none.
                    var pagedData = results.Skip((page - 1) * pageSize).Take(pageSize);

                    foreach (var result in pagedData)
                    {
                        CvAdCandidateDetailEntity entity = new CvAdCandidateDetailEntity();
                        // Each column is read by position, so the column order of the named
                        // query's select list must match these indexes.
                        entity.CvId = result[0].Assigned() ? result[0].ToInt() : 0;
                        entity.Name = result[1].Assigned() ? result[1].ToString() : string.Empty;
                        entity.Surname = result[2].Assigned() ? result[2].ToString() : string.Empty;
                        // Coded columns are converted to a char or byte and cast to their enum; an
                        // unassigned column leaves the property at its default.
                        if (result[3].Assigned())
                            entity.Gender = (GenderEnum)Convert.ToChar(result[3]);
                        entity.Email = result[4].Assigned() ? result[4].ToString() : string.Empty;
                        if (result[5].Assigned())
                            entity.Age = Convert.ToString(DateTime.Now.Year - Convert.ToDateTime(result[5]).Year);
                        if (result[6].Assigned())
                            entity.MilitaryState = (ListMilitaryStatuEnum)Convert.ToChar(result[6]);
                        if (result[7].Assigned())
                            entity.CivilState = (CivilStateRecruitEnum)Convert.ToChar(result[7]);
                        if (result[8].Assigned())
                            entity.CurrentEducationLevel = (EducationLevelEnum?)Convert.ToChar(result[8]);
                        if (result[9].Assigned())
                            entity.GraduatedEducationLevel = (EducationLevelEnum?)Convert.ToChar(result[9]);
                        // Work experience comes back as text and is parsed to an int; a
                        // non-numeric value would make Convert.ToInt32 throw.
                        entity.TotalWorkExperience = result[10].Assigned() ? Convert.ToInt32(result[10].ToString()) : 0;    //nvarchar olmasının sebebi int de hata veriyordu.
                        if (result[11].Assigned())
                            entity.WorkingType = (WorkingStatusEnum)Convert.ToByte(result[11]);
                        entity.Mobile = result[12].Assigned() ? result[12].ToString() : string.Empty;
                        entity.GraduatedSchoolName = result[14].Assigned() ? result[14].ToString() : string.Empty;
                        entity.CurrentSchoolName = result[13].Assigned() ? result[13].ToString() : string.Empty;
                        entity.LastWorkedPlaceName = result[15].Assigned() ? result[15].ToString() : string.Empty;
                        if (result[16].Assigned())
                            entity.CandidateGeneralStatus = (CandidateGeneralStatusEnum)Convert.ToByte(result[16]);
                        entity.CandidateCode = result[17].Assigned() ? result[17].ToInt() : 0;
                        entity.ApplicationTraId = result[19].Assigned() ? result[19].ToInt() : 0;
                        list.Add(entity);
                    }

                    // Total counts every row returned by the query, not just the current page, so
                    // callers can compute the page count.
                    PageOf<CvAdCandidateDetailEntity> resObj = new PageOf<CvAdCandidateDetailEntity>
                    {
                        Total = Convert.ToInt32(results.Count()),
                        PageNumber = page,
                        PageSize = pageSize,
                        PageOfResults = list
                    };

                    return resObj;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the photo bytes for one CV through a named query; UniqueResult is cast directly
        /// to byte[].
        /// </summary>
        public static byte[] GetCandidatePhoto(int cvId)
        {
            using (NPersister persister = new NPersister())
            {
                var session = persister.GetNamedQuery("GetCandidatePhoto");

                return (byte[])session.SetInt32("CvId", cvId).UniqueResult();
            }
        }

        /// <summary>
        /// Searches CVs whose CvId or CvShortDesc matches the keyword under the End match mode,
        /// projecting only those two properties.
        /// </summary>
        public static PageOf<CvEntity> GetPageOfEntitiesByKeyword(string keyword)
        {
            NPersister persister = new NPersister();

            try
            {

                var props = new[] { "CvId", "CvShortDesc"};

                NMatchMode matchMode = NMatchMode.End;

                ProjectionList plist = Projections.ProjectionList();
                foreach (var prop in props)
                    plist.Add(Projections.Property(prop), prop);

                var disj = Restrictions.Disjunction();
                // Each property gets its own like expression built by PersisterUtil, and a CV
                // matches when any one of them matches.
                foreach (var prop in props)
                    disj.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property(prop), keyword, matchMode));

                var ends = persister.QueryOver<CvEntity>().Select(plist);

                ends.Where(disj);

                // The page is fixed at the first page of ten results regardless of how many CVs
                // match.
                var res = Dorlevel.Framework.Core.DataAccess.BaseDAO.PageOf<CvEntity>(ends, 1, 10);
                return res;

            }
            finally
            {
                // The persister is created outside a using block, so disposal is done explicitly
                // in finally, also when the query throws.
                if (persister != null)
                    persister.Dispose();
            }
        }

		/// <summary>
		/// Returns all log entries for an object id, newest first by insert date.
		/// </summary>
		public static IList<CvLogEntity> GetLogDetails(int id)
        {
            NPersister persister = new NPersister();
            try
            {
                var queryExpr = persister.QueryOver<CvLogEntity>().Where(c => c.ObjectId == id).OrderBy(c => c.InsertDate).Desc;

                var result = queryExpr.List<CvLogEntity>();

               
                return result;
            }
            finally
            {
                if (persister != null)
                    persister.Dispose();
            }
        }

       

        /// <summary>
        /// CV result transactions.Create Event Logs
        /// </summary>
        /// <param name="logType"></param>
        /// <param name="objectTypeId"></param>
        /// <param name="objectId"></param>
        /// <param name="desc"></param>
        public static void createEventLog(LogTypeEnum logType, ObjectTypeEnum objectTypeId, int objectId,string desc)
        {
            // Writes an event log row through the CvEventLog named query; the enums are passed as
            // a byte and an int to match the query's parameter types.
            using (NPersister persister = new NPersister())
            {
                persister.GetNamedQuery("CvEventLog").SetByte("LogType", (byte)logType).SetInt32("ObjectTypeId", (int)objectTypeId).SetInt32("ObjectId", objectId).SetString("Desc", desc).UniqueResult();
                // Commit is required after executing the named query, otherwise the write is not
                // persisted when the persister is disposed.
                persister.Commit();
            }
        }

        /// <summary>
        /// Core İnsert işlemini çalıştırır. 
        /// </summary>
        /// <param name="cvId"></param>
        /// <param name="entityId"></param>
        /// <param name="employeeCode"></param>
        /// <param name="insertedBy"></param>
        /// <param name="insertedDate"></param>
        /// <param name="annId"></param>
        /// <param name="relOrgHisId"></param>
        public static void employCandidate(int cvId,int entityId,string employeeCode,string insertedBy,DateTime insertedDate,int annId,int relOrgHisId)
        {
            // Runs the employCandidate named query with the candidate, entity, employee code,
            // user, date, announcement and organisation history ids, then commits.
            using (NPersister persister = new NPersister())
            {
                persister.GetNamedQuery("employCandidate").SetInt32("candidateCvId", cvId).SetInt32("isletmeKodu", entityId).SetString("ozlukKodu", employeeCode).SetString("kullaniciAdi", insertedBy).SetDateTime("kayitTarihi", insertedDate).SetInt32("ilanKodu", annId).SetInt32("relOrgHisId", relOrgHisId).UniqueResult();
                persister.Commit();
            }
        }

        /// <summary>
        /// Extended hiring overload that runs a different named query and adds department, unit,
        /// division, entrance date, person code, work type and firm code.
        /// </summary>
        public static void employCandidate(int cvId, int entityId, string employeeCode, string insertedBy, DateTime insertedDate, int annId, int relOrgHisId, int? depCode, int? unitCode, int? divCode, DateTime entranceDate, string personCode, int workType, int firmCode)
        {
            using (NPersister persister = new NPersister())
            {
                // The department, unit and division codes are bound as nullable ints, so a null
                // value reaches the query as a database null instead of failing.
                persister.GetNamedQuery("employLogoCandidate").SetInt32("candidateCvId", cvId).SetInt32("isletmeKodu", entityId).SetString("ozlukKodu", employeeCode).SetString("kullaniciAdi", insertedBy).SetDateTime("kayitTarihi", insertedDate).SetInt32("ilanKodu", annId).SetInt32("relOrgHisId", relOrgHisId).SetParameter<int?>("depCode", depCode).SetParameter<int?>("unitCode", unitCode).SetParameter<int?>("divCode", divCode).SetInt32("firmCode", firmCode).SetInt32("workType", workType).SetDateTime("entranceDate", entranceDate).SetString("personCode", personCode).UniqueResult();
                persister.Commit();
            }
        }

        /// <summary>
        /// Returns the interviews of a candidate; when currentId is assigned, that interview is
        /// excluded from the list.
        /// </summary>
        public static IList<CvInterviewEntity> GetInterviewDetails(int id, int? currentId)
        {
            using (NPersister persister = new NPersister())
            {
                if (currentId.Assigned())
                {
                    return Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<CvInterviewEntity>(i => i.CandidateCode == id && i.Code != currentId);
                }
                else
	            {
                    return Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<CvInterviewEntity>(i => i.CandidateCode == id);
	            }
            }
        }

        /// <summary>
        /// Marks every other CV inactive and updates the current CV as given, committing all
        /// updates together in one persister.
        /// </summary>
        public static void ChangeActiveResumes(IList<CvEntity> otherCvs, CvEntity currentCv)
        {
            using (NPersister persister = new NPersister())
            {
                foreach (var otherCv in otherCvs)
                {
                    otherCv.Active = YesNoEnum.No;
                    persister.Update(otherCv);
                }
                // The current CV is updated unchanged here; any Active value it should carry must
                // already be set by the caller.
                persister.Update(currentCv);
                persister.Commit();
            }
        }

        /// <summary>
        /// Loads the recruitment mail template for the given type and emails the applicant with
        /// personal placeholders filled in.
        /// </summary>
        public static void SendMailFirstApplication(MailTemplateTypeEnum templateType,AccountEntity user,string advertisementCode)
        {
            var mailTemplateEntity = SendEmailDAO.GetMailTemplateContent(templateType, ModuleTypeEnum.IseAlım);
            string body = mailTemplateEntity.MailTemplateContent;

            // Nothing is sent when the user or their email is not assigned, but the template is
            // still loaded first.
            if (user.Assigned() && user.Email.Assigned())
            {
                // A space is appended after the name so the name and surname placeholders stay
                // separated when placed side by side in the template.
                body = body.Replace("##Ad##", user.Name + " ");
                body = body.Replace("##Soyad##", user.Surname);
                body = body.Replace("##IlanKodu##", advertisementCode);
                body = body.Replace("##Email##", user.Email);

                // The sender address comes from the recruitment setting in SettingsHelper, and the
                // subject comes unchanged from the template.
                var senderMail = SettingsHelper.Instance.RecruitSenderEmail;

                SendEmailDAO.SendEMail(new MailMessage
                {
                    From = new MailAddress(senderMail),
                    To = { new MailAddress(user.Email) },
                    Subject = mailTemplateEntity.MailTemplateSubject,
                    Body = body
                });
            }
        }

        /// <summary>
        /// Inserts an interview and, when dynamic data is present, saves it and one
        /// CvInterviewDynEntity per field, all committed together.
        /// </summary>
        public static void SaveCvInterview(CvInterviewDataEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                // The interview is saved first so its generated Code can be copied to the dynamic
                // record and each field row.
                persister.Save(entity);
                if (entity.Dynamic != null)
                {
                    entity.Dynamic.CvInterviewId = entity.Code;

                    persister.SaveOrUpdate(entity.Dynamic);

                    // Each field becomes a new entity built from its FieldId and Value, keyed by
                    // the interview id.
                    foreach (var field in entity.Dynamic.Fields)
                    {
                        var fieldEntity = new CvInterviewDynEntity() { CvInterviewId = entity.Dynamic.CvInterviewId, DynFieldId = field.FieldId, FieldValue = field.Value };
                        persister.SaveOrUpdate(fieldEntity);
                    }

                }

                persister.Commit();
            }
        }

        /// <summary>
        /// Same flow as SaveCvInterview but updates the interview row instead of inserting it; the
        /// dynamic record and field rows are still saved or updated.
        /// </summary>
        public static void UpdateCvInterview(CvInterviewDataEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Update(entity);
                if (entity.Dynamic != null)
                {
                    // Code is already assigned for an existing interview, so the dynamic data
                    // keeps pointing at the same interview.
                    entity.Dynamic.CvInterviewId = entity.Code;

                    persister.SaveOrUpdate(entity.Dynamic);

                    foreach (var field in entity.Dynamic.Fields)
                    {
                        var fieldEntity = new CvInterviewDynEntity() { CvInterviewId = entity.Dynamic.CvInterviewId, DynFieldId = field.FieldId, FieldValue = field.Value };
                        persister.SaveOrUpdate(fieldEntity);
                    }

                }

                persister.Commit();
            }
        }
    }
}
