using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib.Authorization;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Persister.Utils;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Dorlevel.HR.Lib;


namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Employee için data access sınıfıdır.
    /// </summary>
    public partial class EmployeeDAO
    {
        /// <summary>
        /// EmployeeMap referansını kaydeder
        /// </summary>
        public static void Save(EmployeeMap dao)
        {

            using (NTransaction transaction = NTransaction.BeginTransaction())
                using (NPersister persister = new NPersister())
            {
                if (dao.employeeEntity.EmployeeCollar == null)
                {
                    dao.employeeEntity.EmployeeCollar = EmployeeCollarTypeEnum.BlueCollar;
                }
                else
                {
                    if (dao.employeeEntity.EmployeeCollar != EmployeeCollarTypeEnum.BlueCollar &&
                        dao.employeeEntity.EmployeeCollar != EmployeeCollarTypeEnum.WhiteCollar)
                    {
                        dao.employeeEntity.EmployeeCollar = EmployeeCollarTypeEnum.BlueCollar;
                    }
                }

                if (dao.employeeAllEntity.Active == null)
                {
                    dao.employeeAllEntity.Active = YesNoEnum.Yes;
                }


                dao.employeeAllEntity.EmployeeCollar = dao.employeeEntity.EmployeeCollar;
                persister.Save(dao.employeeAllEntity);
                dao.employeeEntity.EmployeeId = dao.employeeAllEntity.EmployeeId;

                if (dao.Dynamic != null)
                {
                    dao.Dynamic.EmployeeId = dao.employeeEntity.EmployeeId;
                    persister.Save(dao.Dynamic);
                    foreach (var dynamicField in dao.Dynamic.Fields)
                    {
                        var dynEntity = new EmployeeDynEntity()
                        {
                            EmployeeId = dao.Dynamic.EmployeeId,
                            DynFieldId = dynamicField.FieldId,
                            FieldValue = dynamicField.Value
                        };
                        persister.SaveOrUpdate(dynEntity);
                    }
                }

                if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı,
                    (short)EmployeeCardModule.KimlikBilgileri, OperationType.DeleteExecute))
                {
                    dao.employeeIdentityEntity.EmployeeId = dao.employeeEntity.EmployeeId;
                    persister.Save(dao.employeeIdentityEntity);
                }

                if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı,
                    (short)EmployeeCardModule.İletişim, OperationType.DeleteExecute))
                {
                    dao.communicationEntity.EmployeeId = dao.employeeEntity.EmployeeId;
                    persister.Save(dao.communicationEntity);
                }

                if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı,
                    (short)EmployeeCardModule.BedenOlçüleri, OperationType.DeleteExecute))
                {
                    if (dao.bodySizesEntity == null)
                        dao.bodySizesEntity = new BodySizesEntity();
                    dao.bodySizesEntity.EmployeeId = dao.employeeEntity.EmployeeId;
                    persister.Save(dao.bodySizesEntity);
                }
                if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı,
                    (short)EmployeeCardModule.Banka, OperationType.DeleteExecute))
                {
                    dao.bankAccountEntity.EmployeeId = dao.employeeEntity.EmployeeId;
                    persister.Save(dao.bankAccountEntity);
                }

                if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı, (short)EmployeeCardModule.Öğrenim,
                    OperationType.DeleteExecute))
                {
                    if (dao.employeeStudyEntity != null)
                    {
                        dao.employeeStudyEntity.EmployeeId = dao.employeeEntity.EmployeeId;
                        persister.Save(dao.employeeStudyEntity);
                    }
                }

                persister.Commit();
                transaction.Commit();

            }
        }

        public static void UploadPhoto(byte[] image, int employeeId)
        {
            var employeeEntity = BaseDAO.Get<EmployeeEntity>(employeeId);
            employeeEntity.Photo = image;
            using (NPersister persister = new NPersister())
            {
                persister.Update(employeeEntity);
                persister.Commit();
            }
        }

        public static void Update(EmployeeMap dao)
        {
            if (dao.employeeEntity.Assigned())
            {
                using (NPersister persister = new NPersister())
                {
                    persister.Update(dao.employeeEntity);

                    if (dao.Dynamic != null)
                    {
                        dao.employeeEntity.Dynamic = new EmployeeDynFields();
                        dao.employeeEntity.Dynamic = dao.Dynamic;
                        dao.employeeEntity.Dynamic.EmployeeId = dao.employeeEntity.EmployeeId;
                        persister.SaveOrUpdate(dao.employeeEntity.Dynamic);

                        foreach (var dynamicField in dao.employeeEntity.Dynamic.Fields)
                        {
                            var dynEntity = new EmployeeDynEntity()
                            {
                                EmployeeId = dao.employeeEntity.Dynamic.EmployeeId,
                                DynFieldId = dynamicField.FieldId,
                                FieldValue = dynamicField.Value
                            };
                            persister.SaveOrUpdate(dynEntity);
                        }
                    }

                    if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı,
                     (short)EmployeeCardModule.KimlikBilgileri, OperationType.Update))
                    {
                        dao.employeeIdentityEntity.EmployeeId = dao.employeeEntity.EmployeeId;

                        if (BaseDAO.Count<EmployeeIdentityEntity>(t => t.EmployeeId == dao.employeeEntity.EmployeeId) > 0)
                        {
                            persister.Update(dao.employeeIdentityEntity);
                        }
                        else
                        {
                            persister.Save(dao.employeeIdentityEntity);
                        }
                    }
                    if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı,
                        (short)EmployeeCardModule.BedenOlçüleri, OperationType.Update) && SettingsHelper.Instance.ShowBodySizesOnEmployee)
                    {
                        dao.bodySizesEntity.EmployeeId = dao.employeeEntity.EmployeeId;

                        if (BaseDAO.Count<BodySizesEntity>(t => t.EmployeeId == dao.employeeEntity.EmployeeId) > 0)
                        {
                            persister.Update(dao.bodySizesEntity);
                        }
                        else
                        {
                            persister.Save(dao.bodySizesEntity);
                        }
                    }
                    if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı,
                        (short)EmployeeCardModule.İletişim, OperationType.Update))
                    {
                        dao.communicationEntity.EmployeeId = dao.employeeEntity.EmployeeId;

                        if (BaseDAO.Count<EmployeeCommunicationEntity>(t => t.EmployeeId == dao.employeeEntity.EmployeeId) > 0)
                        {
                            persister.Update(dao.communicationEntity);
                        }
                        else
                        {
                            persister.Save(dao.communicationEntity);
                        }
                    }
                    if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı,
                         (short)EmployeeCardModule.Banka, OperationType.Update))
                    {
                        dao.bankAccountEntity.EmployeeId = dao.employeeEntity.EmployeeId;


                        if (BaseDAO.Count<BanksAccountEntity>(t => t.EmployeeId == dao.employeeEntity.EmployeeId) > 0)
                        {
                            persister.Update(dao.bankAccountEntity);
                        }
                        else
                        {
                            persister.Save(dao.bankAccountEntity);
                        }
                    }
                    if (HRAuthorizationUtil.HasRights((short)AccountBOType.İşGörenTemelKartı, (short)EmployeeCardModule.Öğrenim,
                        OperationType.Update))
                    {
                        dao.employeeStudyEntity.EmployeeId = dao.employeeEntity.EmployeeId;

                        if (BaseDAO.Count<EmployeeStudyEntity>(t => t.EmployeeId == dao.employeeEntity.EmployeeId) > 0)
                        {
                            persister.Update(dao.employeeStudyEntity);
                        }
                        else
                        {
                            persister.Save(dao.employeeStudyEntity);
                        }
                    }



                    persister.Commit();
                }
            }
        }


        public static void Delete(EmployeeMap details)
        {
            using (NTransaction transaction = NTransaction.BeginTransaction())
                using (NPersister persister = new NPersister())
            {
                persister.Delete(details.employeeEntity);
                transaction.Commit();
            }
        }

        /// <summary>
        /// ilgili hesabın varolup, olmadığına bakar.
        /// </summary>
        public static bool Exists(int employeeId)
        {
            return BaseDAO.Count<EmployeeEntity>(m => m.EmployeeId == employeeId) > 0;
        }

        public static EmployeeEntity GetEmployeeDetails(string id)
        {
            var employeeId = Convert.ToInt32(id);
            EmployeeEntity employeeDetails = new EmployeeEntity();

            using (NPersister session = new NPersister())
            {
                employeeDetails = session.Get<EmployeeEntity>(employeeId);

            }

            return employeeDetails;
        }

        /// <summary>
        /// Çalışan (yoksa null)
        /// </summary>
        public static EmployeeEntity GetEmployeeByEmployeeId(int employeeId)
        {
            using (NPersister session = new NPersister())
            {
                return session.Get<EmployeeEntity>(employeeId);
            }
        }

        public static EmployeeSummaryEntity GetEmployeeSummaryDetails(string id)
        {
            var employeeId = Convert.ToInt32(id);
            EmployeeSummaryEntity employeeDetails = new EmployeeSummaryEntity();

            using (NPersister session = new NPersister())
            {
                employeeDetails = session.Get<EmployeeSummaryEntity>(employeeId);

            }

            return employeeDetails;
        }



        public static EmployeeCommunicationEntity GetCommunicationDetails(string id)
        {
            var employeeId = Convert.ToInt32(id);
            EmployeeCommunicationEntity communicationDetails = new EmployeeCommunicationEntity();

            using (NPersister session = new NPersister())
            {
                communicationDetails = session.Get<EmployeeCommunicationEntity>(employeeId);

            }
            if (communicationDetails == null)
                return communicationDetails = new EmployeeCommunicationEntity();

            return communicationDetails;
        }

        public static EmployeeIdentityEntity GetIdentityDetails(string id)
        {
            var employeeId = Convert.ToInt32(id);
            EmployeeIdentityEntity identityDetails = new EmployeeIdentityEntity();

            using (NPersister session = new NPersister())
            {
                identityDetails = session.Get<EmployeeIdentityEntity>(employeeId);
            }

            if (identityDetails == null)
                return identityDetails = new EmployeeIdentityEntity();

            return identityDetails;
        }

        public static EmployeeIdentityEntity GetIdentityEntity(int employeeId)
        {
            using (NPersister session = new NPersister())
            {
                ICriteria crt = session.CreateCriteria<EmployeeIdentityEntity>()
                    .Add(Restrictions.Eq("EmployeeId", employeeId));


                IList<EmployeeIdentityEntity> list = crt.List<EmployeeIdentityEntity>();
                if (list.Count == 1)
                {
                    return list[0];
                }
                else
                {
                    throw new Exception(string.Format("{0} özlük id'sine sahip çalışana ait birden fazla kimlik bilgisi bulunmuştur.", employeeId));
                }
            }

        }

        public static BodySizesEntity GetBodySizesDetails(string id)
        {
            var employeeId = Convert.ToInt32(id);
            BodySizesEntity bodySizesDetails = new BodySizesEntity();

            using (NPersister session = new NPersister())
            {
                bodySizesDetails = session.Get<BodySizesEntity>(employeeId);
            }

            return bodySizesDetails;
        }

        public static BanksAccountEntity GetBank(string id)
        {
            var bankAccountEntityId = Convert.ToInt32(id);
            BanksAccountEntity bankAccountDetails = new BanksAccountEntity();

            using (NPersister session = new NPersister())
            {
                bankAccountDetails = session.Get<BanksAccountEntity>(bankAccountEntityId);
            }

            return bankAccountDetails;
        }

        public static EmployeeStudyEntity GetStudies(string id)
        {
            var employeeStudyEntityId = Convert.ToInt32(id);

            EmployeeStudyEntity studies = new EmployeeStudyEntity();

            using (NPersister session = new NPersister())
            {
                studies = session.Get<EmployeeStudyEntity>(employeeStudyEntityId);
            }

            return studies;
        }

        private static Junction GetEmployeeCriteria(string keyword)
        {
            Junction disJunction = null;

            if (keyword.Assigned())
            {
                disJunction = Restrictions.Disjunction();

                disJunction.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"),
                    keyword, NMatchMode.Anywhere));
                disJunction.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Surname"),
                    keyword, NMatchMode.Anywhere));
                disJunction.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("RegistrationNumber"),
                    keyword, NMatchMode.Anywhere));
                disJunction.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Company"),
                    keyword, NMatchMode.Anywhere));
                disJunction.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("EmployeeCode"),
                    keyword, NMatchMode.Anywhere));
                disJunction.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("InsuranceNumber"),
                    keyword, NMatchMode.Anywhere));
                int spaceIndex = keyword.IndexOf(' ');
                if (spaceIndex > 1)
                {
                    string keywordName = keyword.Substring(0, spaceIndex);
                    string keywordSurname = keyword.Substring(spaceIndex + 1);

                    disJunction.Add(Restrictions.Conjunction()
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keywordName,
                            NMatchMode.Anywhere))
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Surname"),
                            keywordSurname, NMatchMode.Anywhere)));

                    int spaceIndex2 = keyword.LastIndexOf(' ');
                    if (spaceIndex2 > spaceIndex)
                    {
                        keywordName = keyword.Substring(0, spaceIndex2);
                        keywordSurname = keyword.Substring(spaceIndex2 + 1);

                        disJunction.Add(Restrictions.Conjunction()
                            .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keywordName,
                                NMatchMode.Anywhere))
                            .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Surname"),
                                keywordSurname, NMatchMode.Anywhere)));
                    }

                }
            }
            return disJunction;
        }

        public static PageOf<EmployeeEntity> SearchSupervisor(string keyword, bool searchPassive, int page, int pageSize, IList<NOrder> sortingList = null)
        {
            using (NPersister session = new NPersister())
            {
                var supervisors = session.GetNamedQuery("GetSupervisors");
                IList supervisorIds = supervisors.List();

                Junction disJunction = GetEmployeeCriteria(keyword);

                AbstractCriterion activeEq = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes), Restrictions.IsNull("Active"));

                ICriterion supervisorIdCriterium = Restrictions.In("EmployeeId", supervisorIds);

                var query = session.QueryOver<EmployeeEntity>().SelectList(SelectList()).TransformUsing(Transformers.AliasToBean<EmployeeEntity>()).And(supervisorIdCriterium);

                if (disJunction.Assigned())
                {
                    query.Where(disJunction);
                }

                if (!searchPassive)
                {
                    query.And(activeEq);
                }

                query.OrderAll(sortingList);

                return BaseDAO.PageOf(query, page, pageSize);

            }
        }

        public static PageOf<EmployeeEntity> Search(string keyword, bool searchPassive, int page, int pageSize, IList<NOrder> sortingList = null)
        {
            using (NPersister session = new NPersister())
            {
                Junction disJunction = GetEmployeeCriteria(keyword);

                AbstractCriterion activeEq = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes), Restrictions.IsNull("Active"));

                var query = session.QueryOver<EmployeeEntity>().SelectList(SelectList()).TransformUsing(Transformers.AliasToBean<EmployeeEntity>());
                if (disJunction.Assigned())
                {
                    query.Where(disJunction);
                }

                if (!searchPassive)
                {
                    query.And(activeEq);
                }

                query.OrderAll(sortingList);

                return BaseDAO.PageOf(query, page, pageSize);

            }
        }

        #region EducationParticipant
        public static PageOf<EmployeeEducationParticipantEntity> SearchEmployeeEducationParticipant(string keyword, bool searchPassive, int page, int pageSize, IList<NOrder> sortingList = null)
        {
            using (NPersister session = new NPersister())
            {
                Junction disJunction = GetEmployeeCriteria(keyword);

                AbstractCriterion activeEq = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes), Restrictions.IsNull("Active"));

                var query = session.QueryOver<EmployeeEducationParticipantEntity>().SelectList(SelectListForParticipant()).TransformUsing(Transformers.AliasToBean<EmployeeEducationParticipantEntity>());

                if (disJunction.Assigned())
                {
                    query.Where(disJunction);
                }

                if (!searchPassive)
                {
                    query.And(activeEq);
                }

                query.OrderAll(sortingList);

                PageOf<EmployeeEducationParticipantEntity> list = BaseDAO.PageOf(query, page, pageSize);


                return list;
            }
        }
        #endregion


    }
}
