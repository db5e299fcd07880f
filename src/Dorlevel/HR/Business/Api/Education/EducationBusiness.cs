/*
 * Serves the education screens of an HR API. Most read methods take a paged result from the
 * education repository and copy each item into a DTO with InjectFrom, keeping the repository's
 * TotalCount, PageNo and PageSize. The write paths open an NPersister unit, run repository and
 * approval calls inside it, and commit at the end. The cancellation methods link an education
 * request, the plan created from it, the employee's plan participant row and the employee's plan
 * request row, so cancelling one also cancels the others that exist. The employee photo list is
 * loaded once in the constructor, and two business objects are set through properties; these must
 * be assigned before the methods that use them run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.Business.Interfaces.Api.Education;
using Dorlevel.HR.DataAccess.Api.Education;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.DTO.Api.Education;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Api;
using Dorlevel.HR.Entity.Api.Education;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Lib.Helpers.B2E;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.Interfaces.Education;
using Dorlevel.HR.DTO.Education;
using System.Linq.Expressions;
using Dorlevel.Framework.Utils.LinqHelper;
using System.Web.Mvc;

namespace Dorlevel.HR.Business.Api.Education
{
    /// <summary>
    /// Implements IEducationBusiness. Repositories come in through the constructor, and the exam
    /// evaluation and plan participant business objects are set through public properties.
    /// </summary>
    public class EducationBusiness : IEducationBusiness
    {
        /// <summary>
        /// Base64 image text returned as the demandant's Image when no photo row exists for that
        /// employee or the row's ProfilePhoto is null.
        /// </summary>
        private const string DefaultProfilePhoto = "iVBORw0KGgoAAAANSUhEUgAAAPoAAAD7CAIAAADM0h7PAAAAA3NCSVQICAjb4U/gAAAAlnpUWHRSYXcgcHJvZmlsZSB0eXBlIEFQUDEAAHicVY5BDsMgDATvvIInjG0w8BxUkSpS1Vb5/6EHSNvsZaVZa9fhPp7j2G/xfby2/TFCjDFGkRpSS007UJlSMEFQoCzk073VQgJk8cFFGW9uLsV8XhhAmz2JhUxNDaTPfHV9PXf+N/L51yldmf46s1qzuth1S2w+AUD4AOdVNXTvLP3VAAAQw0lEQVR4nO2d23ajuhJFJRBXJ53+/8/r/oKdm8EGcR7WcbUifCE2Dlha82GPdLbjKGZSlIqS0H/+/FFKaa0VIQe01n3f6wNJkmit27ZN03Tpod2ESZJEKWWtXXokZC3Ab2ttkiTDMFhroUeapo8eFg1OYkhPiFJqGIb9fg+zEd2VUtZarfVDh0WttcmyTE5fQhS0MEYpZa0dhmEYBslhHj0smr7vcdlaeiRkReCaD9ER1/HPpcd1KwlFJ2PECqTvfd8vO565MAztZAwCuda667pHn566UHQSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFhlh5A+Git5ethGCa+csrryXeh7vdlGIZhGOCx1nosNLDWaq1dufH1qdeT66DudwGKa62TJIHx1tphGJLkePYo54P3HUb3eaHudwGhWiK01toYo7W21rov82ym3PeGut8FN2+R6K5OZ+e4CCjHeKYx94C634Vbwrab6HtXA3Ij1P0uyLwzTVNjTJZleZ6naZokiVeoGYah7/vPz098Ya1Flo8LAmP8vFD3u5AkSZ7nZVkWRWHM/z9kKdG4DMNgjKmqylq73+93u13btvv9nnH9Hui/f/8uPYYHQGvd932SJEmSuDUWd0qKbxpjyrKs6xqx/IrfNQxD0zRN08B77wxhgfIWGN0nIcn3MEIKjojodV0XRTGOzUdD+/hX4N2qqsrzvOu6pmk+Pz93ux1OHpnXMvZfB3WfhGiNf7qzSfyvoijc1CVNU/dn1eR4LGdFmqaS9398fLRt615eZv8DI4G6T8KtKuoD8NgYUxRFVVVFUeBl1tor0pijvQZpmlZVlWXZ+/v75+eniM5k5jqo+zdw4zQy+DRN67rebDYI55JsuD81RU0v1fHUN8a8vLxkWfb6+tp1nTGGAf46qPskvLs/cD3Lsufn56Io3NTFvfk/PQZffGWSJHVdD8Pw8fGx2+2umwQT6j4JV2L8N8/zzWbz9PSEF7jJPZIZtznMfc2Z3zK+G4VJsDqUfTabDd6f0f06GCQmgdtDIn2SJFVVbTabcQ+j+trv9d37qR6e1ijayDlGvgt1n4R7g1Oc82o1Xt3G+6a6an4pSYucQsaYzWZT17U6nHhMbKbDT2oSuMOPL4qiqOvaawf4SXBtQSHIHriYKRFF3acjPTBlWZZluaBbUuZP05Q3Wb8FdZ+EtAwURVEUxdLD+TcSFIUWvNQ8FtR9KkmS4KZPnuf4zrKrMbIscwO8tBiQM1D3SaC2mGVZURRn1mr8GJgES8+CNPAsNZ5HgbpPBRPENE3diuTiQ3IDPLkIdZ8EbvcgjZFdAxaUDJUiBPgsy2SQS43nUaDuk9Bal2Xp9rjL/c6lxoOgjmvO+A4uOQp1nwTaccc3khZHWu3VCpKr9UPdL4N7mVmWSVxfekRfGhaMMTJhXXRQDwB1v8wKldLOlmMoGa3hJFw/1P0yWussy9bWmiJ+Y4GsWlOKtVrWdQjXCeaF6tCSpVYT4wUMj7pfhLpPwrPc2/FrWbSzE+XSY1k71P0y8Elaz9djlVspWs+o1gx1n4rU++Su6oLJw3hZCXtmpkDdLzPOE1aVJa/wbsBqoe6TkGR9nRF0naNaIdR9EmtbRSE9arJ56tIjegyo+2Vk5Z5ak/HKGYwMj5yHul8GunsJw3ryh6PDI0eh7pcZhmG32yFhWEnF3avMdF3HfGYK1P0y8MmNoIvr7sLcfTrUfRJ93+92O2+TsKUHpZRS1tqmaVY1pDVD3ScxDAOeqOE2Zi2ol9xGxZVnbYWj1ULdJwHd27ZVSo33sltkPKDrOplXUPeLUPdJoPqx2+1WsrwDjQyYQ2PRKjOZKVD3qVhr8bAktXQmow6bCfd9j8RdrWz2vFqo+zfY7/dN0+DrxcM8Jqk4/by9V8kpqPskZKeNpmm2261aQaLcti0eXyMraBngL0LdpwKlEOBFsqUGg8yqbVs5D6n7FKj7VOBT3/fb7RYPuXZLNO4TNebVbvxu1trPz09cZNyXLX7BWT/UfSpY06S17rpuu92iKKkOz2nC/8JT3mfXbtwysN1uUZBxHytCLsJnM01CYidifNM08txgySVkBffsvxdtAigHtW379vaGWvvaNkdYP/y8piLbMsLppmne39/RWXB04fYsyDkG13e73fv7+3a7ldNPHt0x128MG+o+FVlRIXnL5+fnf//9h6wGAXj2u5tut2PXda+vr03TGGPcc4zJzHSo+yT0AWtt13XqsBVH27avr6+YuaZpOvvtJ2xgprVumsY9tWQZobtHJLkIc/epYA4qO3DAbK1127Z933ddh2dnz7uPJH7XdrtFvg6tkVN5L8Nlh1nNeaj7VER3ySLkO13Xvb29dV339PSU5/lcriOTeXt7w9VDbJatrnEySDmIpfeLUPepjLfLcx96ilr4fr/Hc/nOSy9vcuo1fd/v9/vdbvf6+qpGO9vgx6XML7Pnxfs01w91vwnXfmvtbrfruq5pmrIssyzL81x2hXdb0j3LvTfBO2y32/1+zznovFD3W3GnjChWogc9TdM8z/M8z7IsyzL3aQjjH0c4b9sWDb2sLd4J6n4TXrqMGqUkG03TtG2bpqkxBpHe26oXEwD08fZ9D9HlnRnaZ4e634q7w5H8UxJ9LIPa7/en+ii9KC4zTsAK47xQ95tw7/LI4lHchFInMnUP98cH54mtkh39wF8RD9R9Hrzcwz0BTn1HcLtu3PoPXZ8d6n4TCMBuwu1tCiCWy50g7x2814v6PzP+2KDuN+HJqr6W592E/tTUc/xNd/orD8lhpJ8F6n4T+tjjs73Qrr4G74tvqJxrAvpz3FNlfIKR6VD3m5A+Am+6Oe5pwRduMuPeW0VHgNtTKam8+1aM8TdC3W9Ccnc3aZFulonRHaV3mafKFePoith1PvrvUaDut+IVIpXzPErhTJOM1GSGr7vIi/3em1D0W6DuN+HWZNTXcJ4eMMagj9KbrbqnB3YY7roOiznGOyW5t58Uc/droe434T7QNE1TtMcYY4qi0A4X30c6eNEittvt0G2Gqaq7zYF4f9e/K1So+01orYsDWZa5OfqpvOXo+0jeguXeeZ6rw+pYtI61bSs7/ZKroe5fkLRbliwpJ/RKWJVux7quj3YKTCyxn0drbYwxxlRVZa3Fjk5N04x3uB7f25JrDpIotsID/ffv36XHsCIkOUEkFt2lYSvP87IsEculp+UnM2l4//HxIYm+nIduJcfN9dlqJjC6fwFmS8ItnV5JkpRlWdd1URSeOj88a0ySBCebBPv9ft/3fZIkWNSnvq7d/vkRrhnqfhIEyyzLiqKoqgpLNOR/qRMt6fPG+1PvhjkDsilIj+ReKphuDUfuAxDq/g+pjSDAQ/S6rvM8d7OaMxtd3GMqeWoagN+FWlBVVR8fH7L/tXeS0HWBuv9DehvTNC2KAjm6MUY5zQLnfxxfzJg8HK3Tux5jVMaYX79+QXoUMbGlnoR55jOAuvuI6LKbwPB1py53D1T5qR9IlN13hs2SXGGEWB+IZd1t26Jar7lMxIG6/0NrjfloWZZuIBfp3XKNOlZHn911KbzIb5Tyojp2jqVpiuwLu3LjaYEsywiR6o4cXaZxwzDkeV5V1a9fv878yBm57xTUx1Wgi78Usw70LyC3UYe/Vy5K0TYjxKi7e6RlwlfX9WazWXhkcyA3yDabTZ7n7+/vHx8fqFS6f3JsooPodJfKNKrU1tqiKJ6fn6uqWnpoM+DdUTLGPD09IcxLKu/eiootp49Od4CLe5IkdV0/PT0VRaEO87+lhzYPcpMViU2SJO/v77KXarQBPjrdpcUFcf3l5cUYE8yddjdy4/KFv6uua6UUWg/kxsLSg12Ahz/A16G1fnp6en5+RlldjSaFj8vR9gGk8vL3RludjDG6a62rqsKxR6iTBf8BxDy3TqqcGTnKrMMwSIFyyVEuRCAh7RSDg3zTGPP792+EN+msCsN1+TOH0ZpAmatsNht5FsOig12AwKO7G9vwnbIsX15ephSwHxG35V2+8PZhLctSa42nJGRZFlWTcOC6u0EOrbOIbUuPa0mSJMmyrCxLtM4rpzneLVMGSfgHXqIaitBeg0CcpGlaVZW7FGt8WQiSwA+86zqaSZYdz0pAPb6qKiwhd6et3jwnMMLXHQevLMvNZqO5atMBlzuUp+QWW8Cuq+B1l5YYyWHCPpxTcD8BLL2Vmw8q9M8ncN2VUqi+oU1AyhSR467rq+u6qir3uhdw+h647rIGT2vd9/3w9RGNEaIPqEOajudGKeccoO6PgbvsSLJ2PNpXKSXPvmNlBshSlaqq3ObngPOZcA682+sn5QV3+wAQ8LG8DgQI7PUX/IcTiO7uzXO5h4rNYcbJevAH9VtA9zzPMb0Jm0B0B17SiQ0FvJYpchRjjOxxydz98dCHDRa9+4VhT8WuA9dDbMwddlAIRPdxpwfyUc5Kp4PosPQo7ksgNrghXBrCcHWOdqHadLBqG9sas0XsMRhH91OxKuDDeTWSz4QdFwLR3V1aL0dOFqp5Lw77iH4L98xH+sfo/khE0sh6D7TD0mO5F0HpLmFJHv217HgeCClbhd1TFI7u3mI86n4FjO4PhhwqliCn427Uwej+GIjo3j695FsEHNpVSLq7BFxbuAfexxXwpxfUXTRph1ShR6m5iK1KG050Rw4jW4KR6XiJX8DRPRzdCbkIdScRQd1JRFB3EhHUnUQEdScRQd1JRASlu5TelVLBL7ucneHrw8GDJCjdPcI+cnci7A8tZN3JFMbXwICND1b3gI/ZXQn7cwtT97CP2Yx4a1UXHMnPEJTuwW+CNTuxfVZB6U6uICrjqTuJiKB0Z6H9CsbbUQUc74PSndxO2CEjQN3DPmD3w3sSRJAEqLsK/ZjNyzh1CfijC0T3o+lmwIftfoT9oQWiO/CkD3jKdT/C/tCC0l0Iu7xAriZA3Sn6t2CL2OPhHrPBYcEhPQrjLcKpOyEhEJTuDOfkPEHp7hHwRZlcR8i6E+IRsu7Mba4g7Cl+ULoze7mRgEUHQelObofR/QFwH1CDLd77vmewv4jXBRn8o8gCeXrHMAzWWuU8JL7ruqZp+ISm8+CJnNZafHp93/d9j+8sPbS7EIjuaZq6l+D9fo/oHuphmwtrrQQIfAH1Qw0TgejuXo7xnb7vcQgXHdcDIGFC1DfGhBomAtFdnXiqFnU/j7eTJqJGwB9aILqL2dZaCfMBVxjmou97fCGT1LA/tEB0R6YuOaiUaMI+eLPgPn5ZHT405u6rxstbUKgJ+LDNiMxQvUix9LjuQji6u1/EsFX5LOB66M7yQxUdMPiRiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4i4n/fRrK1Fj71ggAAAABJRU5ErkJggg==";

        private readonly IEducationRepository _educationRepository;
        private readonly IEmployeeRepository _employeeRepository;
        /// <summary>
        /// Filled once in the constructor and reused for every photo lookup in
        /// GetEducationRequestByCode.
        /// </summary>
        private readonly IList<EmployeeProfilePhotoEntity> _employeePhotoList;
        private readonly ICodeRepository<EducationPlanEntity> _educationPlanRepository;
        private readonly IRepository<EducationPlanParticipantEntity> _educationPlanParticipantRepository;
        private readonly IRepository<B2EEducationPlanRequestEntity> _educationPlanRequestRepository;

        public EducationBusiness(IEducationRepository educationRepository
            , IEmployeeRepository employeeRepository
            , ICodeRepository<EducationPlanEntity> educationPlanRepository
            , IRepository<EducationPlanParticipantEntity> educationPlanParticipantRepository
            , IRepository<B2EEducationPlanRequestEntity> educationPlanRequestRepository)
        {

            _educationRepository = educationRepository;
            _employeeRepository = employeeRepository;
            // Must run after _employeeRepository is assigned on the line above, because it calls
            // through that field.
            _employeePhotoList = _employeeRepository.GetEmployeePhotoList();
            _educationPlanRepository = educationPlanRepository;
            _educationPlanParticipantRepository = educationPlanParticipantRepository;
            _educationPlanRequestRepository = educationPlanRequestRepository;
        }

        #region Common

        /// <summary>
        /// Set from outside after construction. Only GetEducationSubconditionList uses it, and only
        /// for the FirstExamScore condition; if it is unset, that path throws
        /// NullReferenceException.
        /// </summary>
        public IExamEvaluationBusiness _examEvaluationBusiness { get; set; }

        /// <summary>
        /// Set from outside after construction. CancelEducationPlanParticipationAndSendMail calls
        /// it to send the not-join mail, so both cancellation flows depend on it being assigned.
        /// </summary>
        public IEducationPlanParticipantBusiness _educationPlanParticipantBusiness { get; set; }

        #endregion

        #region B2E

        /// <summary>
        /// Maps the repository's paged request entities for the employee to grid DTOs one by one.
        /// Paging values pass through unchanged, so the page shape matches the repository query.
        /// </summary>
        public IPagedResult<EducationRequestGridDTO> GetEducationRequestList(int employeeId, FilterDTO filter)
        {
            var list = _educationRepository.GetEducationRequestList(employeeId, filter);
            PagedResultDto<EducationRequestGridDTO> result = new PagedResultDto<EducationRequestGridDTO>
            {
                TotalCount = list.TotalCount,
                PageNo = list.PageNo,
                PageSize = list.PageSize,
                Items = list.Items.Select(e => new EducationRequestGridDTO().InjectFrom(e)).ToList()
            };
            return result;
        }

        /// <summary>
        /// Loads one request by its string code and maps it to a DTO. TypeId becomes 1 when the
        /// entity has a non-blank EducationCode and 2 otherwise; for example, an EducationCode of "
        /// " gives 2. The demandant's image is then filled from the cached photo list.
        /// </summary>
        public B2EEducationRequestDTO GetEducationRequestByCode(string code)
        {
            var entity = _educationRepository.GetEducationRequestByCode(code);

            var dto = entity.InjectFrom<B2EEducationRequestDTO>();

            if (!string.IsNullOrWhiteSpace(entity.EducationCode))
            {
                dto.TypeId = 1;

                if (entity.Education != null)
                {
                    entity.Name = entity.Education.Name;
                }
            }
            else
            {
                dto.TypeId = 2;
            }

            // Matches the demandant id on the DTO against the list cached in the constructor.
            // Photos are not read from the repository again here.
            var photo = _employeePhotoList.FirstOrDefault(i => i.EmployeeId == dto.DemandantEmployeeId);
            // There are three outcomes. If there is no photo row, the default image is used. If
            // there is a row with a null ProfilePhoto, the default image is also used. Otherwise
            // the stored bytes are Base64-encoded. This assumes DemandantEmployee on the DTO is
            // non-null.
            dto.DemandantEmployee.Image = photo != null ? photo.ProfilePhoto != null ? Convert.ToBase64String(photo.ProfilePhoto) : DefaultProfilePhoto : DefaultProfilePhoto;

            return dto;
        }

        /// <summary>
        /// Maps the DTO back to an entity and hands it to the repository. No NPersister is opened
        /// here, so any commit is left to the repository or the caller.
        /// </summary>
        public void UpdateEducationRequest(B2EEducationRequestDTO dto)
        {
            var entity = dto.InjectFrom<B2EEducationRequestEntity>();

            _educationRepository.UpdateEducationRequest(entity);
        }

        /// <summary>
        /// Deletes the request first, then cancels its approval instance if one exists. The code
        /// must parse as an Int32, or Convert.ToInt32 throws FormatException. The delete result is
        /// passed to HasValidDef.
        /// </summary>
        public void DeleteEducationRequest(string code)
        {
            var delete = _educationRepository.DeleteEducationRequest(code);

            using (var persister = new NPersister())
            {
                using (var approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.EducationRequest, Convert.ToInt32(code)))
                {
                    using (var approvalInsBusiness = new ApprovalInsBusiness())
                    {
                        // The approval instance is looked up only when HasValidDef accepts the
                        // process type and the delete result.
                        if (approvalBusiness.HasValidDef(5, delete))
                        {
                            var appInsMaster = approvalInsBusiness.GetApprovalIns(5, Convert.ToInt32(code));
                            if (appInsMaster != null)
                            {
                                approvalBusiness.CancelApprovalProcessByInsMasterId(false, appInsMaster);
                                // Commits only when an approval instance was found and cancelled;
                                // on every other path the persister is disposed without Commit.
                                persister.Commit();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels a request-based participation in three steps under one persister: the request
        /// itself, the linked plan participation, and the linked plan request. Commit comes last,
        /// so an exception in any step skips it.
        /// </summary>
        public void CancelEducationRequestParticipation(int participantEmployeeId, B2EEducationNotJoinDTO notJoin)
        {
            using (var persister = new NPersister())
            {
                // Throws when the request's PlanRequestEnd is already past. In that case the two
                // follow-up steps never run.
                CancelEducationRequestParticipation(notJoin);
                CancelEducationPlanParticipationIfExists(participantEmployeeId, notJoin);
                NotJoinPlanRequestByEducationRequestIfExists(participantEmployeeId, notJoin.Id.ToInt());
                persister.Commit();
            }
        }

        /// <summary>
        /// Looks up the plan created from this education request. If one exists, it cancels the
        /// employee's participant row on that plan through the same path used by direct plan
        /// cancellation, so the mail is sent as well.
        /// </summary>
        private void CancelEducationPlanParticipationIfExists(int participantEmployeeId, B2EEducationNotJoinDTO notJoin)
        {
            EducationPlanEntity plan = _educationRepository.GetEducationPlanByEducationRequestCode(notJoin.Id.ToInt());
            if (plan.Assigned())
            {
                var planParticipants = _educationPlanParticipantRepository.GetAll(i => i.EmployeeCode == participantEmployeeId && i.EducationCode == plan.Code);

                // A null or empty participant result means the employee was never added to the
                // plan, and nothing more is done.
                if (planParticipants != null && planParticipants.Count > 0)
                {
                    // CancelEducationPlanParticipationAndSendMail finds the participant by Id, so
                    // a new DTO is built. Its Id is the first matching participant's
                    // EducationParticipantId, and it reuses the caller's reason.
                    var planRejectRequest = new B2EEducationNotJoinDTO { Id = planParticipants.First().EducationParticipantId.ToString(), Reason = notJoin.Reason };
                    CancelEducationPlanParticipationAndSendMail(planRejectRequest);
                }
            }
        }

        /// <summary>
        /// Marks the employee's plan request as not joined, but only when a plan exists for the
        /// education request and that request's demandant is the same employee. If any lookup finds
        /// nothing, it returns without changes.
        /// </summary>
        public void NotJoinPlanRequestByEducationRequestIfExists(int participantEmployeeId, int educationRequestId)
        {
            EducationPlanEntity plan = _educationPlanRepository.GetAll(i => i.EducationRequestCode == educationRequestId).FirstOrDefault();
            if (plan.Assigned())
            {
                var request = _educationRepository.GetEducationRequestByCode(educationRequestId.ToString());
                if (request.DemandantEmployeeId == participantEmployeeId)
                {
                    // Takes the first plan request for this employee and plan. If there are
                    // duplicates, only the first is marked.
                    var planRequest = _educationPlanRequestRepository.GetAll(i => i.EmployeeCode == participantEmployeeId && i.EducationPlanCode == plan.Code).FirstOrDefault();
                    if (planRequest.Assigned())
                    {
                        NotJoinPlanRequest(planRequest.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as CancelEducationRequestParticipation starting from the other side. Here
        /// notJoin.Id is a plan participant id: the participant is cancelled and mailed, then the
        /// originating request is cancelled, then the plan request is marked. All of this is
        /// committed once at the end.
        /// </summary>
        public void CancelEducationPlanParticipation(int participantEmployeeId, B2EEducationNotJoinDTO notJoin)
        {
            using (var persister = new NPersister())
            {
                CancelEducationPlanParticipationAndSendMail(notJoin);
                CancelEducationRequestIfExists(participantEmployeeId, notJoin);
                NotJoinPlanRequestByPlanParticipantIfExists(participantEmployeeId, notJoin.Id.ToInt());
                persister.Commit();
            }
        }

        /// <summary>
        /// Follows participant to plan to EducationRequestCode. Only when the plan came from a
        /// request whose demandant is this employee is that request cancelled as well.
        /// </summary>
        private void CancelEducationRequestIfExists(int participantEmployeeId, B2EEducationNotJoinDTO notJoin)
        {
            var educationPlanParticipant = _educationPlanParticipantRepository.GetById(notJoin.Id.ToInt());
            var educationPlan = _educationPlanRepository.GetById(educationPlanParticipant.EducationCode);

            // Plans created without a request have no EducationRequestCode, so this step is
            // skipped for them.
            if (educationPlan.EducationRequestCode.Assigned())
            {
                var request = _educationRepository.GetEducationRequestByCode(educationPlan.EducationRequestCode.Value.ToString());
                if (request.DemandantEmployeeId == participantEmployeeId)
                {
                    // The request's own Code becomes the Id, because
                    // CancelEducationRequestParticipation looks the request up by code.
                    var requestReject = new B2EEducationNotJoinDTO { Id = request.Code, Reason = notJoin.Reason };
                    CancelEducationRequestParticipation(requestReject);
                }
            }
        }

        /// <summary>
        /// Rejects cancellation once PlanRequestEnd is before the current local time. For example,
        /// an end of yesterday throws the translated message, while a null end always proceeds.
        /// Otherwise it stores HrConfirmation 3 and the reason, then updates the request.
        /// </summary>
        private void CancelEducationRequestParticipation(B2EEducationNotJoinDTO notJoin)
        {
            var model = _educationRepository.GetEducationRequestByCode(notJoin.Id);

            if (model.PlanRequestEnd != null && model.PlanRequestEnd < System.DateTime.Now)
            {
                throw new Exception(NLanguageResource.Translate(LangEducation.NotJoinedEducationCannotBeCancelled));
            }

            model.HrConfirmation = 3;
            model.NotJoinReason = notJoin.Reason;

            _educationRepository.UpdateEducationRequest(model);
        }

        /// <summary>
        /// Finds the participant by id, then finds the first plan request of the employee for that
        /// participant's plan, and marks it as not joined if one exists. If the participant is
        /// missing, the lambda dereferences null.
        /// </summary>
        public void NotJoinPlanRequestByPlanParticipantIfExists(int participantEmployeeId, int planParticipantId)
        {
            var planParticipant = _educationPlanParticipantRepository.GetById(planParticipantId);
            var planRequest = _educationPlanRequestRepository.GetAll(i => i.EmployeeCode == participantEmployeeId && i.EducationPlanCode == planParticipant.EducationCode).FirstOrDefault();
            if (planRequest.Assigned())
            {
                NotJoinPlanRequest(planRequest.Id);
            }
        }

        /// <summary>
        /// Loads the participant and its plan. It throws when the plan's end date has passed; a
        /// plan with no end date can always be cancelled. It then sets the status to NotParticipant
        /// with the reason, saves, and sends the not-join mail.
        /// </summary>
        private void CancelEducationPlanParticipationAndSendMail(B2EEducationNotJoinDTO notJoin)
        {
            var model = _educationPlanParticipantRepository.GetById(notJoin.Id.ToInt());
            var planModel = _educationPlanRepository.GetById(model.EducationCode);

            if (planModel.PlanEndDate.HasValue)
                if (planModel.PlanEndDate.Value < System.DateTime.Now)
                    throw new Exception(NLanguageResource.Translate(LangEducation.NotJoinedEducationCannotBeCancelled));

            model.Status = EducationPlanParticipantStatusEnum.NotParticipant;
            model.NotJoinReason = notJoin.Reason;
            _educationPlanParticipantRepository.Update(model);

            // The mail is sent with the caller's DTO before the outer persister commits, so a
            // later failure in the same flow can still skip the commit after the mail has gone
            // out.
            _educationPlanParticipantBusiness.SendNotJoinMail(notJoin);
        }

        /// <summary>
        /// Loads the plan request by id and stores Situation 4. A missing id makes the assignment
        /// dereference null.
        /// </summary>
        public void NotJoinPlanRequest(int requestId)
        {
            var model = _educationPlanRequestRepository.GetById(requestId);

            model.Situation = 4;

            _educationPlanRequestRepository.Update(model);
        }

        /// <summary>
        /// Works like GetEducationRequestList, but the rows are the requests of the employee's
        /// team. Each item then gets an Education object when it has none.
        /// </summary>
        public IPagedResult<EducationRequestGridDTO> GetMyTeamEducationRequestList(int employeeId, FilterDTO filter)
        {
            var list = _educationRepository.GetMyTeamEducationRequestList(employeeId, filter);
            PagedResultDto<EducationRequestGridDTO> result = new PagedResultDto<EducationRequestGridDTO>
            {
                TotalCount = list.TotalCount,
                PageNo = list.PageNo,
                PageSize = list.PageSize,
                Items = list.Items.Select(e => new EducationRequestGridDTO().InjectFrom(e)).ToList()
            };
            SyncEducationRequestNameWithEducationDefinitionName(result.Items);
            return result;
        }

        /// <summary>
        /// For every item with no linked education definition, creates one whose Name is the
        /// request's own Name. After this loop, Education is never null for any item in the list.
        /// </summary>
        private void SyncEducationRequestNameWithEducationDefinitionName(IList<EducationRequestGridDTO> educationRequestList)
        {
            foreach (var item in educationRequestList)
            {
                if (item.Education == null)
                {
                    item.Education = new EducationDefinitionDTO { Name = item.Name };
                }
            }
        }
        #endregion

        #region Employee Process

        /// <summary>
        /// Passes the isISG flag straight to the repository, which decides how it filters. Items
        /// are mapped one by one, and paging values are kept.
        /// </summary>
        public IPagedResult<EmployeeEducationDTO> GetMyAttendedEducationList(int employeeId, FilterDTO filter, bool isISG = false)
        {
            var pagedList = _educationRepository.GetMyAttendedEducationList(employeeId, isISG, filter);
            PagedResultDto<EmployeeEducationDTO> result = new PagedResultDto<EmployeeEducationDTO>
            {
                TotalCount = pagedList.TotalCount,
                PageNo = pagedList.PageNo,
                PageSize = pagedList.PageSize,
                Items = pagedList.Items.Select(e => new EmployeeEducationDTO().InjectFrom(e)).ToList()
            };
            return result;
        }

        /// <summary>
        /// Maps the employee's planned educations page into EducationPlanEmployeeDTO items, keeping
        /// the repository paging values.
        /// </summary>
        public IPagedResult<EducationPlanEmployeeDTO> GetMyEducationPlanList(int employeeId, FilterDTO filter)
        {
            var pagedList = _educationRepository.GetMyEducationPlanList(employeeId, filter);
            PagedResultDto<EducationPlanEmployeeDTO> result = new PagedResultDto<EducationPlanEmployeeDTO>
            {
                TotalCount = pagedList.TotalCount,
                PageNo = pagedList.PageNo,
                PageSize = pagedList.PageSize,
                Items = pagedList.Items.Select(i => new EducationPlanEmployeeDTO().InjectFrom(i)).ToList()
            };
            return result;
        }

        /// <summary>
        /// Maps the page of plans where the employee is the educator, keeping the repository paging
        /// values.
        /// </summary>
        public IPagedResult<EducatorPlanGridDTO> GetMyEducatorPlanList(int employeeId, FilterDTO filter)
        {
            var pagedList = _educationRepository.GetMyEducatorPlanList(employeeId, filter);
            PagedResultDto<EducatorPlanGridDTO> result = new PagedResultDto<EducatorPlanGridDTO>
            {
                TotalCount = pagedList.TotalCount,
                PageNo = pagedList.PageNo,
                PageSize = pagedList.PageSize,
                Items = pagedList.Items.Select(i => new EducatorPlanGridDTO().InjectFrom(i)).ToList()
            };

            return result;
        }

        /// <summary>
        /// Builds the list of plans the employee can still request. The filtering happens after the
        /// repository has paged, so Items can hold fewer entries than PageSize while TotalCount
        /// still counts the unfiltered rows. Each entity's Education must be non-null.
        /// </summary>
        public IPagedResult<EduPlanRequestDTO> GetEducationPlanList(int employeeId, FilterDTO filter)
        {
            var list = _educationRepository.GetEducationPlanList(employeeId, filter);
            var items = new List<EduPlanRequestDTO>();

            foreach (var entity in list.Items)
            {
                // A plan is kept only when CanBeRequested has a value, that value is Yes, and the
                // employee is not already a participant. A null CanBeRequested drops the plan.
                if (entity.Education.CanBeRequested.HasValue)
                {
                    if (entity.Education.CanBeRequested.Value == YesNoEnum.Yes && !IsEmployeeAlreadyPlanParticipant(employeeId, entity.Code))
                    {
                        EduPlanRequestDTO request = new EduPlanRequestDTO();
                        request.EducationPlan = EducationPlanMapper.EntityToDto(entity);

                        // Collects every location row of the plan's education definition. The text
                        // is built only when at least one row exists.
                        var educationLocationEntities = BaseDAO.GetByExpression<EducationLocationEntity>(i => i.EducationCode == entity.Education.Code, 0);
                        if (educationLocationEntities.Count > 0)
                        {
                            foreach (var item in educationLocationEntities)
                            {
                                // Appends "name definition , " for each location. If
                                // EducationLocation starts as null, the C# string concatenation
                                // treats it as empty. For example, one row named Hall with
                                // definition B gives "Hall B , ".
                                request.EducationPlan.EducationLocation += item.Location.Name + " " + item.Definition + " , ";
                            }

                            // The end is trimmed for the check only. Then exactly three characters
                            // are cut, which removes the trailing " , ", so "Hall B , " becomes
                            // "Hall B".
                            if (request.EducationPlan.EducationLocation.TrimEnd().EndsWith(","))
                            {
                                request.EducationPlan.EducationLocation = request.EducationPlan.EducationLocation.Substring(0, request.EducationPlan.EducationLocation.Length - 3);
                            }
                        }

                        // Looks for the employee's existing request for this plan so the DTO can
                        // show its state.
                        var requestEntityList = BaseDAO.GetByExpression<B2EEducationPlanRequestEntity>(i => i.EmployeeCode == employeeId && i.EducationPlanCode == request.EducationPlan.Code, 0);

                        // A request is attached only when exactly one row matches. Zero rows, or
                        // more than one, leave Request unset.
                        if (requestEntityList.Count == 1)
                        {
                            request.Request = EducationPlanMapper.RequestEntityToDto(requestEntityList.First());
                        }

                        items.Add(request);
                    }
                }
            }

            var result = new PagedResultDto<EduPlanRequestDTO>
            {
                TotalCount = list.TotalCount,
                PageSize = list.PageSize,
                PageNo = list.PageNo,
                Items = items
            };

            return result;
        }

        /// <summary>
        /// Counts plan-employee rows for the employee and the plan id. planId is converted with
        /// ToInt, and any count above zero means the employee is already a participant.
        /// </summary>
        public bool IsEmployeeAlreadyPlanParticipant(int employeeId, string planId)
        {
            Expression<Func<EducationPlanEmployeeEntity, bool>> expr = p => p.EmployeeId == employeeId && p.PlanId == planId.ToInt();
            return BaseDAO.Count(expr) > 0;
        }

        /// <summary>
        /// Passes the numeric id to EducationPlanBiz as a string and returns the DTO unchanged.
        /// </summary>
        public EducationPlanDTO GetEducationPlanById(int id)
        {
            var request = EducationPlanBiz.GetEducationPlanDto(id.ToString());
            return request;
        }

        /// <summary>
        /// Saves the plan request first, outside the persister, and uses the returned code as the
        /// approval object id. If an approval definition is valid today, the approval process
        /// starts. If not, the request is stored with Situation 0 and a mail is sent.
        /// </summary>
        public void RequestForEducationPlan(int employeeId, EduPlanRequestDTO model)
        {
            int code = EducationPlanRequestBiz.SaveRequest(model);

            using (var persister = new NPersister())
            {
                using (var approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.EducationPlanRequest, code))
                {

                    if (approvalBusiness.HasApprovalDef(DateTime.Today))
                    {
                        // Commits only when StartApprovalProcess returns true. If it returns
                        // false, the persister is disposed without Commit.
                        if (approvalBusiness.StartApprovalProcess(employeeId))
                        {
                            approvalBusiness.ProcessNextStep();
                            persister.Commit();
                        }
                    }
                    else
                    {
                        // Maps the request held in model.Request, not the saved code, into the
                        // entity that gets updated.
                        var eduPlanReq = model.Request.InjectFrom<B2EEducationPlanRequestEntity>();
                        eduPlanReq.Situation = 0;
                        BaseDAO.Update(eduPlanReq);
                        persister.Commit();

                        // The mail is sent after Commit, so it goes out only once the Situation 0
                        // update has been committed.
                        EducationPlanRequestBiz.EducationPlanRequestMail(eduPlanReq);
                    }
                }
            }
        }
        #endregion

        #region Demandant Process
        /// <summary>
        /// Saves the education request, then either starts its approval process or, when no
        /// approval definition is valid today, sends the request mail directly. DemandantEmployeeId
        /// must have a value, or .Value throws InvalidOperationException.
        /// </summary>
        public void RequestEducation(B2EEducationRequestDTO model)
        {
            var code = _educationRepository.SaveEducationRequest(model);

            using (var persister = new NPersister())
            {
                using (var approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.EducationRequest, Convert.ToInt32(code)))
                {
                    if (approvalBusiness.HasApprovalDef(DateTime.Today))
                    {
                        if (approvalBusiness.StartApprovalProcess(model.DemandantEmployeeId.Value))
                        {
                            approvalBusiness.ProcessNextStep();
                            persister.Commit();
                        }
                    }
                    else
                    {
                        // Without an approval definition, the mail is built from the DTO mapped to
                        // an entity and sent before Commit.
                        var eduReqEntity = model.InjectFrom<B2EEducationRequestEntity>();
                        EducationRequestBusiness.EduactionRequestMail(eduReqEntity);
                        persister.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Creates one request per id in the comma-separated list. For example, "12,15" gives two
        /// requests with the same education, reason and dates. Each id gets its own persister and
        /// commit, so requests committed earlier stay saved if a later id fails. An empty entry,
        /// such as from a trailing comma, makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public void RequestEducationForMyTeam(B2EEducationRequestDTO dto, string employeeList)
        {
            string[] employeeListArray = employeeList.Split(',');

            foreach (string employeeId in employeeListArray)
            {
                using (var persister = new NPersister())
                {
                    // The requester is the logged-on user's EmployeeId, taken by casting UserInfo
                    // to HRUserPEntity. The demandant is the list entry. HrConfirmation starts at
                    // 0, and the request date is the current local time.
                    B2EEducationRequestDTO request = new B2EEducationRequestDTO
                    {
                        HrConfirmation = 0,
                        RequestDate = DateTime.Now,
                        DemandantEmployeeId = Convert.ToInt32(employeeId),
                        RequestEmployeeId = ((HRUserPEntity)(object)LogonDetail.Current.UserInfo).EmployeeId,
                        EntityId = -1,
                        NoAutoEntityId = true,
                        RequestReason = dto.RequestReason,
                        EducationCode = dto.EducationCode,
                        PlanRequestBegin = dto.PlanRequestBegin,
                        PlanRequestEnd = dto.PlanRequestEnd
                    };

                    var code = _educationRepository.SaveEducationRequest(request);

                    // Unlike RequestEducation, this path does not call HasApprovalDef before
                    // starting the approval process.
                    using (var approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.EducationRequest, Convert.ToInt32(code)))
                    {
                        if (approvalBusiness.StartApprovalProcess(request.DemandantEmployeeId.Value))
                        {
                            approvalBusiness.ProcessNextStep();

                            // Writes pending changes before the queries below read the approval
                            // instance and its steps.
                            persister.Flush();

                            // Looks up the approval instance by the saved request code and process
                            // type id 5, then takes the first step row of that instance.
                            ApprovalInsMasterEntity appInsMaster = BaseDAO.GetByExpression<ApprovalInsMasterEntity>(i => i.ProcessObjectId == Convert.ToInt32(code) && i.ProcessTypeId == 5, 0).FirstOrDefault();
                            ApprovalInsStepsEntity appInsStep = BaseDAO.GetByExpression<ApprovalInsStepsEntity>(i => i.AppInsMasterId == appInsMaster.Id, 0).First();

                            var approvalInsDetail = new ApprovalInsBusiness().GetApprovalInsDetail(appInsStep.Id);
                            // When that step is the supervisor step with OrderNo 1, it is set to
                            // Approved, changes are flushed, and the process moves on to the next
                            // step before Commit.
                            if (approvalInsDetail.RoleId == ApprovalRoleEnum.Supervisor && approvalInsDetail.OrderNo == 1)
                            {
                                approvalBusiness.UpdateStep(approvalInsDetail, ApprovalStatusEnum.Approved);
                                persister.Flush();

                                approvalBusiness.ProcessNextStep();

                                persister.Commit();
                                // Moves on to the next employee. Both branches inside this block
                                // commit and then continue, so the block below does not run for
                                // this id.
                                continue;
                            }

                            persister.Commit();
                            continue;
                        }
                        {
                            var eduReqEntity = request.InjectFrom<B2EEducationRequestEntity>();
                            EducationRequestBusiness.EduactionRequestMail(eduReqEntity);

                            persister.Commit();
                        }
                    }
                }
            }
        }
        #endregion

        #region Commons

        /// <summary>
        /// Loads one education definition by its string id and maps it to a DTO.
        /// </summary>
        public EducationDefinitionDTO GetEducationDefinitionById(string id)
        {
            var entity = _educationRepository.GetEducationDefinitionById(id);
            var dto = entity.InjectFrom<EducationDefinitionDTO>();
            return dto;
        }

        /// <summary>
        /// Passes the search text to the repository; the default empty text is handed over
        /// unchanged. Each returned entity is mapped to a DTO.
        /// </summary>
        public List<EducationDefinitionDTO> GetEducationDefinitionList(string text = "")
        {
            var list = _educationRepository.GetEducationDefinitionList(text).Select(entity => entity.InjectFrom<EducationDefinitionDTO>()).ToList();
            return list;
        }

        /// <summary>
        /// Maps the definitions that the repository returns as requestable.
        /// </summary>
        public List<EducationDefinitionDTO> GetRequestableEducationDefinitionList()
        {
            var list = _educationRepository.GetRequestableEducationDefinitionList().Select(entity => entity.InjectFrom<EducationDefinitionDTO>()).ToList();
            return list;
        }

        /// <summary>
        /// Always returns a list with exactly one item, chosen by the definition's
        /// ParticipantRating. NotRequired gives FirstForcedFollow, Required gives
        /// FirstControlOpinion, and Configurable gives FirstExamScore. Any other rating gives an
        /// item whose Text and Value are empty strings.
        /// </summary>
        public IList<SelectListItemDto> GetEducationConditionList(string educationDefinitionCode)
        {
            var entity = _educationRepository.GetEducationDefinitionById(educationDefinitionCode);

            var items = new List<SelectListItemDto>();

            var conditionItem = new SelectListItemDto();
            if (entity.ParticipantRating.Equals(ParticipantsRatingEnum.NotRequired))
            {
                conditionItem.Text = NLanguageResource.Translate(TargetGroupCondEnum.FirstForcedFollow);
                // Value holds the enum's integer value as text, and Text holds its translated
                // name.
                conditionItem.Value = ((int)TargetGroupCondEnum.FirstForcedFollow).ToString();
            }
            else if (entity.ParticipantRating.Equals(ParticipantsRatingEnum.Required))
            {
                conditionItem.Text = NLanguageResource.Translate(TargetGroupCondEnum.FirstControlOpinion);
                conditionItem.Value = ((int)TargetGroupCondEnum.FirstControlOpinion).ToString();
            }
            else if (entity.ParticipantRating.Equals(ParticipantsRatingEnum.Configurable))
            {
                conditionItem.Text = NLanguageResource.Translate(TargetGroupCondEnum.FirstExamScore);
                conditionItem.Value = ((int)TargetGroupCondEnum.FirstExamScore).ToString();
            }
            else
            {
                conditionItem.Text = string.Empty;
                conditionItem.Value = string.Empty;
            }

            items.Add(conditionItem);
            return items;
        }

        /// <summary>
        /// Returns exam score ranges only when the condition is FirstExamScore. For any other
        /// condition, including null, the list is empty and the repository is not called.
        /// </summary>
        public IList<SelectListItemDto> GetEducationSubconditionList(string educationDefinitionCode, TargetGroupCondEnum? condition)
        {
            var items = new List<SelectListItemDto>();

            if (condition == TargetGroupCondEnum.FirstExamScore)
            {
                var entity = _educationRepository.GetEducationDefinitionById(educationDefinitionCode);
                // Uses the exam code of the education definition, so the ranges come from that
                // definition's exam.
                var evaluationList = _examEvaluationBusiness.GetExamEvaluationListByExamCode(entity.ExamCode);
                foreach (var evaluation in evaluationList)
                {
                    var item = new SelectListItemDto
                    {
                        Value = evaluation.ExamEvaluationId.ToString()
                    };
                    // The text is the range name followed by its bounds. For example, a range
                    // named Good from 50 to 80 shows as "Good (50-80)".
                    item.Text = evaluation.ScoreRangeName + " (" + evaluation.ScoreRangeBeginValue.ToString() + "-" + evaluation.ScoreRangeEndValue.ToString()  +  ")";

                    items.Add(item);
                }
            }

            return items;
        }

        /// <summary>
        /// Builds tab visibility for the employee's B2E education page. Two tabs are always
        /// visible, one depends on a setting, and the team tab needs both a setting and employees
        /// under this employee's admin line.
        /// </summary>
        public B2EEducationViewData GetB2EViewData(int employeeId)
        {
            B2EEducationViewData viewData = new B2EEducationViewData();

            var hasAdminLine = B2EDAO.hasAdminLineEmployees(employeeId);

            viewData.MyEducationRequestsTab.Visible = SettingsHelper.Instance.ShowEducationRequestOnB2e;
            viewData.MyEducationsTab.Visible = true;
            viewData.MyTeamEducationRequestsTab.Visible = hasAdminLine && SettingsHelper.Instance.ShowEducationSubRequestOnB2e;
            viewData.EducationPlansTab.Visible = true;

            // Computed after all four tab flags are set, so the menu item reflects the final tab
            // states.
            viewData.MenuItem.Visible = B2EViewDataHelper.HasVisibleTabs(viewData);

            viewData.RequestActionVisible = true;
            // The team request action is tied to the team tab, so it is shown only when that tab
            // is visible.
            viewData.RequestForMyTeamActionVisible = viewData.MyTeamEducationRequestsTab.Visible;

            return viewData;
        }

        #endregion
    }
}
