/*
 * Handles work accident records, each stored as a generic ExaminationEntity row plus an
 * IndustrialAccidentEntity row linked through ExaminationCode, with each affected organ kept as
 * its own WorkAccidentOrganEntity row. Save and Update copy the accident date and type onto the
 * examination and write it. They then link the accident row to it, fill in the weekday and write
 * the accident. Last, SetOrgans rewrites the organ rows on the same persister, all inside one
 * NTransaction. Delete removes the organs, the accident and the examination in that order. A
 * report method counts accidents per examination definition name between two dates, and the
 * remaining methods look up single records.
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
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Persister.Database.Provider;



namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    public class WorkAccidentDAO
    {
        #region IndustrialAccident
        /// <summary>
        /// İş Kazası Detaylarını Getirir.
        /// </summary>
        /// <param name="id">Example details identity</param>
        public static IndustrialAccidentEntity GetindAccidentInfoDetails(int id)
        {
            IndustrialAccidentEntity industrialAccidentEntity = new IndustrialAccidentEntity();
            using (var persister = new NPersister())
            {
                // The new instance is replaced by the result of persister.Get, so the caller
                // receives whatever Get returns for the id.
                industrialAccidentEntity = persister.Get<IndustrialAccidentEntity>(id);
            }

            return industrialAccidentEntity;
        }

        /// <summary>
        /// Ortak tanimdan kaza tipi bilgisini getirir.
        /// </summary>
        public static ExaminationDefinitionEntity GetExaminationDefinitonInfo(string code)
        {
            ExaminationDefinitionEntity examinationDefinitionEntity = new ExaminationDefinitionEntity();
            using (var persister = new NPersister())
            {
                // Looks the definition up by Code. When nothing matches, an empty definition is
                // returned and is not saved.
                var result = persister.QueryOver<ExaminationDefinitionEntity>().Where(c => c.Code == code).List();


                if (result.Count > 0)
                {
                    return result.First();
                }

                return examinationDefinitionEntity;
            }
        }
        #endregion
        
        #region Çalışan Bilgi
        public static EmployeeIndustrialAccidentInfoEntity GetEmployeeIndustrialAccidentInfo(int id)
        {
            EmployeeIndustrialAccidentInfoEntity employeeIndustrialAccidentInfoEntity = new EmployeeIndustrialAccidentInfoEntity();
            using (var persister = new NPersister())
            {
                employeeIndustrialAccidentInfoEntity = persister.Get<EmployeeIndustrialAccidentInfoEntity>(id);
            }
            return employeeIndustrialAccidentInfoEntity;
        }
        #endregion

        #region Accident Type
        public static AccidentTypeEntity GetAccidentType(int id)
        {
            AccidentTypeEntity accidentTypeEntity = new AccidentTypeEntity();
            using (var persister = new NPersister())
            {
                // Queries by Id instead of calling Get, so a missing id yields an empty
                // AccidentTypeEntity rather than null.
                var result = persister.QueryOver<AccidentTypeEntity>().Where(c => c.Id == id).List();


                if (result.Count > 0)
                {
                    return result.First();
                }

                return accidentTypeEntity;
            }
        }
        #endregion

        #region Save.Update ve Delete
        /// <summary>
        /// İş Kazası Kaydeten metod
        /// </summary>
        public static void Save(WorkAccidentMap entity)
        {
            using (var tran = NTransaction.BeginTransaction())
            {
                using (var persister = new NPersister())
                {
                    // The examination row mirrors the accident. Its date is the accident date and
                    // its definition is the accident type, so AccidentType must be non-null here.
                    entity.examinationEntity.ExaminationDate = entity.indAccidentInfoEntity.AccidentDate;
                    entity.examinationEntity.ExaminationDefinitionId = entity.indAccidentInfoEntity.AccidentType.Id;

                    persister.Save(entity.examinationEntity);
                    // The commit comes before the link below, so the examination's ExaminationId
                    // is available to copy onto the accident.
                    persister.Commit();

                    entity.indAccidentInfoEntity.ExaminationCode = entity.examinationEntity.ExaminationId;
                    //Hafta Icerisindeki Gün Ekleme
                    entity.indAccidentInfoEntity.AccidentDateDay = findDayofWeek((int)entity.indAccidentInfoEntity.AccidentDate.Value.DayOfWeek);
                    // The weekday on the line above reads AccidentDate.Value, so AccidentDate must
                    // have a value before Save is called.
                    persister.Save(entity.indAccidentInfoEntity);
                    persister.Commit();
                    // Runs after the accident is saved, so the new organ rows can take its
                    // IndustrialAcciedentId. SetOrgans does not commit; the transaction commit
                    // that follows covers its changes.
                    SetOrgans(entity, persister);
                    tran.Commit();
                }
            }


        }

        /// <summary>
        /// İş Kazası Güncellemek için kullanılan metod
        /// </summary>
        public static void Update(WorkAccidentMap entity)
        {
            using (var tran = NTransaction.BeginTransaction())
            {
                using (var persister = new NPersister())
                {
                    // The examination is brought back in line with the accident date and type
                    // before the update, exactly as in Save.
                    entity.examinationEntity.ExaminationDate = entity.indAccidentInfoEntity.AccidentDate;
                    entity.examinationEntity.ExaminationDefinitionId = entity.indAccidentInfoEntity.AccidentType.Id;

                    persister.Update(entity.examinationEntity);
                    persister.Commit();

                    entity.indAccidentInfoEntity.ExaminationCode = entity.examinationEntity.ExaminationId;
                    //Hafta Icerisindeki Gün Ekleme
                    entity.indAccidentInfoEntity.AccidentDateDay = findDayofWeek((int)entity.indAccidentInfoEntity.AccidentDate.Value.DayOfWeek);
                    persister.Update(entity.indAccidentInfoEntity);
                    persister.Commit();

                    // Replaces the organ set: the organ rows already stored for this accident are
                    // deleted, and the currently selected codes are added again.
                    SetOrgans(entity, persister);

                    tran.Commit();
                }
            }
        }

        public static void Delete(string id)
        {
            IndustrialAccidentEntity industrialAccidentEntity = BaseDAO.Get<IndustrialAccidentEntity>(Convert.ToInt32(id));
            // Both rows are loaded through BaseDAO before the transaction opens. The id must parse
            // as an integer.
            ExaminationEntity examinationEntity = BaseDAO.Get<ExaminationEntity>(Convert.ToInt32(industrialAccidentEntity.ExaminationCode));

            using (var tran = NTransaction.BeginTransaction())
            {
                using (var persister = new NPersister())
                {
                    // Organ rows are deleted first, then the accident, then the examination it
                    // refers to. A single commit covers all of them.
                    var organs = BaseDAO.GetByExpression<WorkAccidentOrganEntity>(i => i.WorkAccidentID == industrialAccidentEntity.IndustrialAcciedentId, 0);
                    foreach (var organ in organs)
                    {
                        persister.Delete(organ);
                    }
                    persister.Delete(industrialAccidentEntity);
                    persister.Delete(examinationEntity);
                    persister.Commit();

                    tran.Commit();
                }
            }
        }

        #endregion

        #region Report
        /// <summary>
        /// Returns one row per examination definition name (TANIM) with its accident count (SAYI),
        /// sorted by count in descending order. Both date bounds are exclusive, and the dates are
        /// formatted as yyyy.MM.dd text inside the SQL.
        /// </summary>
        public static System.Data.DataTable GetAccidentType(DateTime startDate,DateTime endDate)
        {
            using (var persister = new NPersister())
            {
                using (NDbDataAdapter dataAdapter = persister.CreateDbDataAdapter())
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dataAdapter.SelectCommand.CommandText = "SELECT TBLTETKIKTANIM.TANIM AS \"TANIM\", COUNT(*) AS \"SAYI\" from TBLTETKIK INNER JOIN TBLISKAZASI ON TBLTETKIK.TETKIKID = TBLISKAZASI.TETKIKID INNER JOIN TBLTETKIKTANIM ON TBLTETKIK.TETKIKTANIMID = TBLTETKIKTANIM.TETKIKTANIMID where TBLTETKIK.TARIH < ' " + endDate.ToString("yyyy.MM.dd") + "' and TBLTETKIK.TARIH > '" + startDate.ToString("yyyy.MM.dd") + "' GROUP BY TBLTETKIKTANIM.TANIM ORDER BY \"SAYI\" DESC";
                    // The empty table created above is replaced by the table that LoadTable
                    // returns.
                    dt = dataAdapter.LoadTable(false);
                    return dt;
                }
            }
        }
        #endregion

        #region Extensions

        /// <summary>
        /// Haftanın günü tespit edildiği metod
        /// </summary>
        public static DayofWeekEnum findDayofWeek(int date)
        {
            // Maps .NET's DayOfWeek numbers, where Sunday is 0 and Saturday is 6, to
            // DayofWeekEnum; for example, 3 gives Wednesday. Any value outside 0–6 keeps the
            // Sunday default.
            DayofWeekEnum day = DayofWeekEnum.Sunday;

            int number = date;
            switch (number)
            {
                case 0:
                    day = DayofWeekEnum.Sunday;
                    break;
                case 1:
                    day = DayofWeekEnum.Monday;
                    break;
                case 2:
                    day = DayofWeekEnum.Tuesday;
                    break;
                case 3:
                    day = DayofWeekEnum.Wednesday;
                    break;
                case 4:
                    day = DayofWeekEnum.Thursday;
                    break;
                case 5:
                    day = DayofWeekEnum.Friday;
                    break;
                case 6:
                    day = DayofWeekEnum.Saturday;
                    break;
            }

            return day;
        }


        /// <summary>
        /// Uses the caller's persister, so these deletes and saves join the caller's transaction
        /// and are committed by the caller.
        /// </summary>
        public static void SetOrgans(WorkAccidentMap model, NPersister persister)
        {
            //Old records are being deleted
            if (model.indAccidentInfoEntity.IndustrialAcciedentId != 0)
            {
                // Old organs are looked up only when the accident already has an id, and are then
                // deleted through the caller's persister.
                var organs = BaseDAO.GetByExpression<WorkAccidentOrganEntity>(i => i.WorkAccidentID == model.indAccidentInfoEntity.IndustrialAcciedentId, 0);
                foreach (var organ in organs)
                {
                    persister.Delete(organ);
                }
            }
            //New records are being added
            if (model.indAccidentInfoEntity.OrganDefinitionCodes != null)
            {
                foreach (var selectedOrgan in model.indAccidentInfoEntity.OrganDefinitionCodes)
                {
                    // Each code is trimmed and lower-cased. Codes equal to "false" are skipped, so
                    // " False " adds no row, while " Head " is stored as "head". A duplicate code
                    // adds a second row.
                    if (selectedOrgan.Trim().ToLowerInvariant() != "false")
                    {
                        WorkAccidentOrganEntity workAccidentOrgan = new WorkAccidentOrganEntity()
                        {
                            OrganCode = selectedOrgan.Trim().ToLowerInvariant(),
                            WorkAccidentID = model.indAccidentInfoEntity.IndustrialAcciedentId
                        };
                        persister.Save(workAccidentOrgan);
                    }
                }
            }
        }
        #endregion
    }
}
