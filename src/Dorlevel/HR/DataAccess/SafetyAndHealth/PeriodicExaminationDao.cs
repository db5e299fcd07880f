/*
 * Reads and writes periodic examination records, each stored as a generic ExaminationEntity row
 * plus a PeriodicExaminationEntity row that points to it through ExaminationId.
 * GetPeriodicExaminationByID first resolves the periodic examination definition through
 * GetPeriodicExaminationCode, which creates and saves that definition when none exists, and then
 * loads an employee's latest examination under it. Save writes the examination row before the
 * periodic row so that the generated id can be copied across. Update and Delete work on the same
 * pair of rows, and Save, Update and Delete commit their NTransaction only after every persister
 * commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Subtext.Scripting;
using System.Data;
using System.Web;

using NHibernate;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Helper;
using Dorlevel.HR.Lib;
using NHibernate.Transform;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.Enums.SafetyAndHealth;
using NHibernate.Criterion;
using Dorlevel.Framework.Localization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Transaction;


namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    /// <summary>
    /// Static methods with no fields; each method that reaches the database opens its own
    /// NPersister, so calls share no session.
    /// </summary>
    public class PeriodicExaminationDao
    {

        /// <summary>
        /// Periyodik Muayene Detaylarını Getirir.
        /// </summary>
        /// <param name="id">Example details identity</param>
        public static PeriodicExaminationEntity GetPeriodicExaminationDetails(int id)
        {
            // This instance is replaced by the result of persister.Get, so the caller receives
            // whatever Get returns for the id.
            PeriodicExaminationEntity periodicExaminationEntity = new PeriodicExaminationEntity();
            using (var persister = new NPersister())
            {
                periodicExaminationEntity = persister.Get<PeriodicExaminationEntity>(id);
            }

            return periodicExaminationEntity;
        }

        /// <summary>
        /// Periyodik Muayene getiren metod
        /// </summary>
        public static ExaminationDefinitionEntity GetPeriodicExaminationCode(int entityId)
        {
            ExaminationDefinitionEntity examinationDefinitionEntity = new ExaminationDefinitionEntity();
            using (var persister = new NPersister())
            {
                // Both sides of the type comparison are cast to int, so the query compares the
                // stored numeric value of the enum.
                var result = persister.QueryOver<ExaminationDefinitionEntity>()
                                 .Where(c => (int)c.InternalExaminationType == (int)ExaminationTypeEnum.PRD && c.EntityId == entityId).List();


                if (result.Count>0)
                {
                    // The query has no ordering, so when several definitions match, the first one
                    // in list order is returned.
                    return result.First();
                }
                else
                {
                    // When nothing matches, a definition is built and saved, so later calls find
                    // it instead of creating another; for example, entityId 7 gives Code
                    // "PRDCMU7".
                    examinationDefinitionEntity.Code = string.Format("PRDCMU{0}", entityId);
                    examinationDefinitionEntity.ExaminationType = ExaminationTypeEnum.PRD;
                    examinationDefinitionEntity.Name = "Periyodik Muayene";
                    // EntityId is taken from the logged-on user's company, and the query above
                    // matches on EntityId, so later lookups find this row by that company id.
                    examinationDefinitionEntity.EntityId = LogonDetail.Current.CompanyId;
                    BaseDAO.Save(examinationDefinitionEntity);
                    persister.Commit();

                    return examinationDefinitionEntity;
                }               
            }
           
        }

        /// <summary>
        /// Periyodik Muayene getiren metod
        /// </summary>
        public static PeriodicExaminationEntity GetPeriodicExaminationByID(string id, int entityId)
        {
            // Resolving the definition may insert a row. That happens in its own persister, which
            // is disposed before the one below is opened.
            var code = GetPeriodicExaminationCode(entityId).Id;
            ExaminationEntity examinationEntity = new ExaminationEntity();
            using (var persister = new NPersister())
            {
                // Finds the employee's examinations under this definition and keeps only the one
                // with the newest ExaminationDate.
                var query = persister.QueryOver<ExaminationEntity>().Where(c => c.EmployeeCode == id && c.ExaminationDefinitionId == code).OrderBy(c => c.ExaminationDate).Desc.Take(1);
                var list = query.List();

                if (list.Count != 0)
                {
                    
                    // The examination's ExaminationId is used as the key for loading the periodic
                    // record.
                    return BaseDAO.Get<PeriodicExaminationEntity>(Convert.ToInt32(list.First().ExaminationId));
                }
                else
                {
                    // When the employee has no examination, an empty record with a non-null
                    // Examination is returned instead of null.
                    return new PeriodicExaminationEntity() { Examination = new ExaminationEntity() };
                }

                
            }
        }
     

        /// <summary>
        /// Periyodik Muayene Kaydetmek için kullanılan metod
        /// </summary>
        public static void Save(PeriodicExaminationMap entity)
        {
           
            // Every persister commit below runs inside this transaction, and tran.Commit runs
            // last.
            using (var tran = NTransaction.BeginTransaction())
            {
                using (var persister = new NPersister())
                {
                   
                        // The examination is saved and committed first, so its ExaminationId is
                        // available to link the periodic row on the next step.
                        persister.Save(entity.examinationEntity);
                        persister.Commit();

                        entity.periodicExaminationEntity.ExaminationId = entity.examinationEntity.ExaminationId;
                        persister.Save(entity.periodicExaminationEntity);
                        persister.Commit();
                        
                        // identityEntity is optional; when it is null, only the two examination
                        // rows are written.
                        if (entity.identityEntity != null)
                        {
                            persister.Update(entity.identityEntity);
                            persister.Commit();
                        }

                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Periyodik Muayene Güncellemek için kullanılan metod
        /// </summary>
        public static void Update(PeriodicExaminationMap entity)
        {
            using (var tran = NTransaction.BeginTransaction())
            {
                using (var persister = new NPersister())
                {
                        if (entity.identityEntity != null)
                        {
                            // The identity record's EmployeeId is copied from the examination's
                            // employee, so examinationEntity.Employee must be set whenever
                            // identityEntity is given.
                            entity.identityEntity.EmployeeId = entity.examinationEntity.Employee.EmployeeId;
                            persister.Update(entity.identityEntity);
                            persister.Commit();
                        }
                        persister.Update(entity.examinationEntity);
                        persister.Commit();

                        persister.Update(entity.periodicExaminationEntity);
                        persister.Commit();
                    

                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Both rows are loaded through BaseDAO before the transaction opens. The id must parse as
        /// an integer, or Convert.ToInt32 throws.
        /// </summary>
        public static void Delete(string id)
        {
            PeriodicExaminationEntity periodicExaminationEntity = BaseDAO.Get<PeriodicExaminationEntity>(Convert.ToInt32(id));
            ExaminationEntity examinationEntity = BaseDAO.Get<ExaminationEntity>(Convert.ToInt32(periodicExaminationEntity.ExaminationId));

            using (var tran = NTransaction.BeginTransaction())
            {
                using (var persister = new NPersister())
                {
                    // The periodic row is deleted before the examination it refers to, and one
                    // commit covers both deletes.
                    persister.Delete(periodicExaminationEntity);
                    persister.Delete(examinationEntity);
                    persister.Commit();

                    tran.Commit();
                }
            }
        }
    }
}
