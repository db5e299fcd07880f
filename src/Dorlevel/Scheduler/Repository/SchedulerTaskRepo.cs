using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Dorlevel.Database;
using Dorlevel.Database.Repository;
using Dorlevel.Common.Model;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Utils;


namespace Dorlevel.Scheduler.Repository
{
    public class SchedulerTaskRepo : BaseRepository<SchedulerTaskModel>, IScheduleTaskRepository<SchedulerTaskModel>
    {
        public SchedulerTaskRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {

        }
        public SchedulerTaskRepo() : base(null, "DORLEVEL")
        {

        }

        /// <summary>
        /// Default parameters are never persisted. This mutates the caller's list in place.
        /// </summary>
        private void RemoveDefaultTaskParams(List<TaskParam> pParams)
        {
            // The matches are copied with ToList first because removing from pParams while
            // enumerating a Where over it would throw.
            var lst = pParams.Where(x => x.IsDefaultParam).ToList();
            foreach (var item in lst) pParams.Remove(item);
        }
        /// <summary>
        /// The caller's TASKSETTINGS.PARAMS loses its default entries as a side effect.
        /// </summary>
        public override SchedulerTaskModel Insert(SchedulerTaskModel Instance)
        {

            RemoveDefaultTaskParams(Instance.TASKSETTINGS.PARAMS);

            // ID -1 marks a task not yet stored, and only such tasks get a RECORDDATE stamp.
            if (Instance.ID == -1)
            {
                Instance.RECORDDATE = DateTime.Now;
            }
            var result = base.Insert(Instance);
            // A task is never saved without recipients. When none are given, its owner (SSOUSERID)
            // becomes the sole recipient.
            if (result.RECIPENTS.Count == 0)
            {
                result.RECIPENTS.Add(new SchedulerTaskRecipentModel { SSOUSERID = result.SSOUSERID, SCHEDULETASKID = result.ID });
            }
            InsertRecipentItem(result);
            return result;
        }

        /// <summary>
        /// Each recipient is stamped with the saved task's ID before insertion, so all rows point
        /// at result.ID. Each insert uses its own repository instance.
        /// </summary>
        private void InsertRecipentItem(SchedulerTaskModel TaskModel)
        {
            foreach (var item in TaskModel.RECIPENTS)
            {
                item.SCHEDULETASKID = TaskModel.ID;
                using (var srp = new SchedulerTaskRecipentRepo())
                {
                    srp.Insert(item);
                }
            }
        }

        /// <summary>
        /// Recipients are replaced, not merged. Every stored row for the task is deleted and the
        /// current list is reinserted, so any recipient missing from Instance.RECIPENTS is gone
        /// afterwards.
        /// </summary>
        public override SchedulerTaskModel Update(SchedulerTaskModel Instance)
        {
            RemoveDefaultTaskParams(Instance.TASKSETTINGS.PARAMS);
            var result = base.Update(Instance);
            using (var tr = new SchedulerTaskRecipentRepo())
            {
                tr.DeleteByTaskID(result.ID);
            }
            if (result.RECIPENTS.Count == 0)
            {
                result.RECIPENTS.Add(new SchedulerTaskRecipentModel { SSOUSERID = result.SSOUSERID, SCHEDULETASKID = result.ID });
            }
            InsertRecipentItem(result);
            return result;
        }

        /// <summary>
        /// The -1 sentinel decides the path. Any other ID, including 0, goes to Update.
        /// </summary>
        public SchedulerTaskModel InsertorUpdate(SchedulerTaskModel Instance)
        {
            if (Instance.ID == -1)
                return Insert(Instance);

            return Update(Instance);
        }
        /// <summary>
        /// Each task costs two further queries, one for recipients and one for SCHEDULERTASKTRAS.
        /// </summary>
        public override List<SchedulerTaskModel> GetAll()
        {
            var result = base.GetAll();
            foreach (var item in result)
            {
                item.RECIPENTS = GetReciptions(item.ID);
                LazyLoad(item);
            }
            return result;
        }

        private List<SchedulerTaskRecipentModel> GetReciptions(int id)
        {
            using (var rr = new SchedulerTaskRecipentRepo())
            {
                return rr.GetByTaskID(id);
            }
        }

        public void LazyLoad(SchedulerTaskModel item)
        {
            item.SCHEDULERTASKTRAS = GetSchedulerTaskTras(item.ID);
        }

        /// <summary>
        /// Child collections are loaded only when isAssigned holds for the result. Otherwise it is
        /// returned as fetched.
        /// </summary>
        public override SchedulerTaskModel GetById(object id)
        {
            var result = base.GetById(id);
            if (result.isAssigned())
            {
                result.RECIPENTS = GetReciptions(result.ID);
                LazyLoad(result);
            }
            return result;
        }

        private List<SchedulerTaskTraModel> GetSchedulerTaskTras(int pSchedulerTaskId)
        {
            using (var str = new SchedulerTaskTraRepo())
            {
                return str.GetBySchedulerTaskID(pSchedulerTaskId);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string pValue)
        {
            return pValue?.Replace("'", "''");
        }

        public IEnumerable<SchedulerTaskModel> GetTaskByFilter(string pCompany, int? pBranchCode, int? pUserID)
        {
            using (var conn = CreateConnection())
            {
                var tableName = DorlevelDbExtentions.TableName<SchedulerTaskModel>();
                conn.Open();
                var query = $"SELECT * FROM  {tableName} WHERE SSOUSERID={pUserID} AND BRANCHCODE={pBranchCode} AND COMPANYNAME='{EscapeSqlLiteral(pCompany)}'";
                var result = conn.Query<SchedulerTaskModel>(query).ToList();

                foreach (var item in result)
                {
                    item.RECIPENTS = GetReciptions(item.ID);
                    LazyLoad(item);
                    PrepareToTurkish(item);
                }
                return result;
            }
        }

        public IEnumerable<SchedulerTaskModel> GetTaskByFilter(string pCompany, int? pBranchCode)
        {
            using (var conn = CreateConnection())
            {
                var tableName = DorlevelDbExtentions.TableName<SchedulerTaskModel>();
                conn.Open();
                var query = "";
                // A null branch code compares false here, as does any negative one, so either case
                // filters by company alone.
                if (pBranchCode > -1)
                {
                    query = $"SELECT * FROM  {tableName} WHERE BRANCHCODE={pBranchCode} AND COMPANYNAME='{EscapeSqlLiteral(pCompany)}'";
                }
                else
                    query = $"SELECT * FROM  {tableName} WHERE COMPANYNAME='{EscapeSqlLiteral(pCompany)}'";

                var result = conn.Query<SchedulerTaskModel>(query).ToList();
                foreach (var item in result)
                {
                    item.RECIPENTS = GetReciptions(item.ID);
                    LazyLoad(item);
                    PrepareToTurkish(item);
                }
                return result;
            }
        }

        public IEnumerable<SchedulerTaskModel> GetTaskByFilter(string pCompany, int? pBranchCode, int? pUserID, ReCurranceType pReCurranceType)
        {
            using (var conn = CreateConnection())
            {
                var tableName = DorlevelDbExtentions.TableName<SchedulerTaskModel>();
                conn.Open();
                var query = $"SELECT * FROM  {tableName} WHERE SSOUSERID={pUserID} AND BRANCHCODE={pBranchCode} AND COMPANYNAME='{EscapeSqlLiteral(pCompany)}' AND RECURRENCETYPE={(int)pReCurranceType}  ";
                var result = conn.Query<SchedulerTaskModel>(query).ToList();
                foreach (var item in result)
                {
                    item.RECIPENTS = GetReciptions(item.ID);
                    LazyLoad(item);
                    PrepareToTurkish(item);
                }
                return result;
            }
        }

        /// <summary>
        /// Returns only the first system task of the given type, or null when none matches. GetAll
        /// already loaded its children, and they are fetched again here.
        /// </summary>
        public SchedulerTaskModel GetSystemTasks(PreDefinedTaskType ptaskType)
        {
            var allTasks = GetAll();
            var result = allTasks.Where(t => t.TASKSETTINGS.PREDEFINEDTASKTYPE == ptaskType && t.TASKSETTINGS.SYSTEMTASK).FirstOrDefault();
            if (result.isAssigned())
            {
                result.RECIPENTS = GetReciptions(result.ID);
                LazyLoad(result);
                PrepareToTurkish(result);
            }
            return result;
        }

        public IEnumerable<SchedulerTaskModel> GetUnComplatedItems()
        {
            using (var conn = CreateConnection())
            {
                var tableName = DorlevelDbExtentions.TableName<SchedulerTaskModel>();
                conn.Open();
                var query = $"SELECT * FROM  {tableName} WHERE COMPLETED=0 AND RECURRENCETYPE not in(8,9)";
                var result = conn.Query<SchedulerTaskModel>(query).ToList();
                foreach (var item in result)
                {
                    item.RECIPENTS = GetReciptions(item.ID);
                    LazyLoad(item);
                    PrepareToTurkish(item);
                }
                return result;
            }
        }

    }
}
