using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeAbsenteeController : NHrController
    {
        /// <summary>
        /// The bulk operation SaveAll hands on: each item names an absentee (id) and the operation (statevalue), which is the
        /// action of this controller of that name; each absentee goes through that action as its own screen would send it.
        /// </summary>
        private void SaveOperations(string operations)
        {
            foreach (var item in JsonHelper.DeserializeObject<List<Dictionary<string, string>>>(operations))
            {
                int id = Convert.ToInt32(item["id"]);
                AbsenteeEntity entity = BaseDAO.Get<AbsenteeEntity>(id);
                switch (item["statevalue"])
                {
                    case "UpdateRealisation": UpdateRealisation(id, entity); break;
                    case "RealisationConfirmation": RealisationConfirmation(id, entity); break;
                    case "AcceptAsSupervisor": AcceptAsSupervisor(id, entity); break;
                    case "RejectAsSupervisor": RejectAsSupervisor(id, entity); break;
                    case "RemoveRejection": RemoveRejection(id, entity); break;
                    case "RemoveRealisationConfirmation": RemoveRealisationConfirmation(id, entity); break;
                    case "RemoveCancellationConfirmation": RemoveCancellationConfirmation(id, entity); break;
                }
            }
        }
    }
}
