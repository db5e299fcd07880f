/*
 * Serves a tree screen where payroll employee records that seem to belong to the same person are
 * gathered into numbered groups, and the user picks which record of each group is active. The
 * records of the current company are built once by GetPayslipToHrMigrationRecords, which gives
 * each ungrouped record a group by comparing identity and insurance numbers, and are then kept in
 * an application-wide cache behind the Records property. GetMigrationRecords answers each lazy
 * tree request: the "company" root gives initial-letter nodes, a letter gives group headers, a
 * "group<n>" id gives that group's records, and a numeric id gives payroll company rows. The
 * actions that change state edit the cached records in place and pass the changed ones to
 * SaveChanges, which persists them and resets their IsOriginal flag. Clearing the cache, as
 * ReSuggest and a refused MakeActive do, makes the next request rebuild the list from the
 * database.
 */
namespace Dorlevel.HR.Employee.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using System.Web.Script.Serialization;

    using HR.DTO.Enums;
    using HR.Entity;
    using YesNoEnum = HR.Entity.YesNoEnum;
    using HR.Entity.Custom;
    using HR.Entity.Employee;
    using HR.Entity.Enums.Common;
    using HR.Entity.Payroll;
    using HR.Lib;
    using HR.NRL;
    using HR.Reporting;
    using HR.Resource;
    using HR.DataAccess.Employee;

    using Framework.Core.Attributes.Security;
    using Framework.Core.DataAccess;
    using Framework.Core.Security.Authorization;
    using Framework.Core.Security.ModuleHandling;
    using Framework.Core.Tools;
    using Framework.Entity;
    using Framework.Resource;
    using Framework.Utils.Extensions;
    using Framework.Web.Mvc;
    using Framework.Web.Profile;
    using Framework.Web.Security.Authorization;
    using Framework.Entity.Definition;

    public class MigraterController : NHrController
    {
        /// <summary>
        /// Controller'in ismini ekrana title olarak yazdıran method.
        /// </summary>
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.BilgisayarAdresineGoreEslestir); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The id is built by joining the decimal digits of the module id and the menu item id,
            // not by adding them; for example module 3 and item 12 give "312", which is then
            // parsed to 312.
            MenuItemId = Convert.ToInt32(((int)ModuleIdEnum.CalisanPanosu).ToString() + ((int)MenuItemEnum.BilgisayarAdresineGoreEslestir).ToString());
        }

        [HttpPost]
        public JsonResult GetMigrationRecords(string jsonString)
        {
            var serializer = new JavaScriptSerializer();
            // JavaScriptSerializer turns a JSON array into an object array and each JSON object
            // into a string-keyed dictionary, so the body must be an array whose first element
            // carries id, filter and showProcessedRows.
            dynamic result = serializer.Deserialize<object>(jsonString);

            string id = result[0]["id"];
            // The search text goes through the same ToEnglish mapping as the NameEnglish and
            // SurnameEnglish values it is later matched against, so both sides share one alphabet;
            // it must not be null, since ToEnglish calls ToUpper on it.
            var filter = ToEnglish(result[0]["filter"]);

            // The value stays dynamic and is bound to the bool parameters of the helpers at run
            // time, so the client must send a JSON boolean here.
            var showProcessedRows = result[0]["showProcessedRows"];
            List<JsTreeNode> nodeList;

            // The id chooses the tree level. The exact "company" root comes first, then any
            // "group"-prefixed id, then a number, which is taken as an employee id because record
            // nodes use EmployeeId as their id. Anything else is taken as an initial letter.
            if (id.Equals("company"))
            {
                nodeList = GetLetterNodes(filter, showProcessedRows) ;
            }
            else if (id.StartsWith("group"))
            {
                // "group17" gives group 17, while a bare "group" with no digits gives group 0, the
                // value that marks records with no group when the list is loaded.
                nodeList = GetEmployeesByGroupId(string.IsNullOrEmpty(id.Replace("group", string.Empty)) ? 0 : Convert.ToInt32(id.Replace("group", string.Empty)), showProcessedRows);
            }
            else
            {
                int intId;
                if (Int32.TryParse(id, out intId))
                {
                    nodeList = GetEmployeeAccountingInfo(Convert.ToInt32(id));
                }
                else
                {
                    nodeList = GetEmployeeHeadersByLetter(id, filter, showProcessedRows);
                }
            }


            return Json(nodeList);
        }

        [HttpPost]
        public JsonResult CreateNewGroup(string nodeId)
        {
            // Records hands back the cached list itself, so the edits below change the shared copy
            // that every later request of this company sees.
            List<MigrationRec> workingCopy = Records;


            int nodeIdInt = 0;
            // The client sends the id as a JSON-encoded string, so the quotes are removed before
            // parsing; if parsing fails the id stays 0.
            Int32.TryParse(nodeId.Replace("\"", ""), out nodeIdInt);

            // Max over a non-nullable int throws on an empty sequence, so this needs at least one
            // cached record.
            int maxGroupId = workingCopy.AsEnumerable().Select(row => row.GroupId).Max();

            // First throws when no cached record has this employee id.
            MigrationRec employee = workingCopy.AsEnumerable().Where(row => row.EmployeeId == nodeIdInt).First();
            // The record is given a group one above the current highest, for example 42 when the
            // highest is 41, so it ends up alone in a new group; IsOriginal false marks it as
            // changed until SaveChanges resets it.
            employee.GroupId = ++maxGroupId;
            employee.IsOriginal = false;
            SaveChanges(new List<MigrationRec>() { employee });

            return Json(nodeIdInt.ToString());
        }

        [HttpPost]
        public JsonResult MakeActive(string nodeId, string groupId)
        {
            
            int intGroupId = 0;
            // An id such as "\"group7\"" loses the prefix and the quotes and parses to 7; an id
            // that cannot be parsed leaves 0.
            Int32.TryParse(groupId.Replace("group", string.Empty).Replace("\"", ""), out intGroupId);

            nodeId = nodeId.Replace("\"", "");

            List<MigrationRec> workingCopy = Records;

            IEnumerable<MigrationRec> sameGroupPeople = workingCopy.AsEnumerable().Where(row => row.GroupId == intGroupId);

            List<Dorlevel.HR.Entity.Custom.MigrationRec> changedRows = new List<Dorlevel.HR.Entity.Custom.MigrationRec>();

            foreach (var emp in sameGroupPeople)
            {
                // Only the record whose EmployeeId, written as a string, equals nodeId becomes
                // Yes, and every other member of the group becomes No; the test compares text, so
                // nodeId must carry the digits exactly as int.ToString writes them.
                emp.IsEmployeeActive = emp.EmployeeId.ToString().Equals(nodeId) ? YesNoEnum.Yes : YesNoEnum.No;
                emp.IsOriginal = false;
                changedRows.Add(emp);
            }

            // In this payroll mode the change is written only if no person linked to the group is
            // passive; in any other mode it is written straight away.
            if (Dorlevel.HR.Lib.ProductConf.PayrollIntegrationMode == PayrollModeEnum.EntegreCalisan)
            {
                bool canDelete = true;
                // Group members are read here from the persisted PayslipToHrMigraterEntity rows
                // with this group id, not from the cache.
                IList<PayslipToHrMigraterEntity> payslipToHrMigraterEntities = BaseDAO.GetByExpression<PayslipToHrMigraterEntity>(i => i.GroupId == intGroupId, 0);

                foreach (var payslipToHrMigraterEntity in payslipToHrMigraterEntities)
                {
                    var Id = payslipToHrMigraterEntity.EmployeeId;
                    var persons = BaseDAO.GetByExpression<Dorlevel.HR.Entity.Logo.Employee.PersonEntity>(i => i.EmployeeId == Id, 0);
                    // A person counts against the change only when the lookup finds at least one
                    // row and its first row has Active equal to LiveEnum.Passive.
                    if (persons.Count > 0 && persons[0].Active == (short)LiveEnum.Passive)
                    {
                        canDelete = false;
                    }
                }

                if (canDelete)
                {
                    SaveChanges(changedRows);
                }
                else
                {
                    // The flags were already changed in the cached objects by the loop above, so
                    // the cache is dropped to discard them; the next read reloads from the
                    // database, and false tells the client nothing was saved.
                    Records = null;
                    return Json(false);
                }
            }
            else
            {
                SaveChanges(changedRows);
            }

            // The id goes back to the client without its quotes.
            return Json(nodeId);
        }

        [HttpPost]
        public JsonResult MakeAllPassive(string groupId)
        {
            int intGroupId = 0;
            Int32.TryParse(groupId.Replace("group", string.Empty).Replace("\"", ""), out intGroupId);

            List<MigrationRec> workingCopy = Records;

            IEnumerable<MigrationRec> sameGroupPeople = workingCopy.AsEnumerable().Where(row => row.GroupId == intGroupId);

            List<Dorlevel.HR.Entity.Custom.MigrationRec> changedRows = new List<Dorlevel.HR.Entity.Custom.MigrationRec>();

            foreach (var emp in sameGroupPeople)
            {
                // Every member of the group, whatever its earlier state, becomes No.
                emp.IsEmployeeActive = YesNoEnum.No;
                emp.IsOriginal = false;
                changedRows.Add(emp);
            }

            SaveChanges(changedRows);

            return Json(groupId);
        }

        [HttpPost]
        public JsonResult MakeAllUnknown(string groupId)
        {
            int intGroupId = 0;
            Int32.TryParse(groupId.Replace("group", string.Empty).Replace("\"", ""), out intGroupId);

            List<MigrationRec> workingCopy = Records;

            IEnumerable<MigrationRec> sameGroupPeople = workingCopy.AsEnumerable().Where(row => row.GroupId == intGroupId);

            List<Dorlevel.HR.Entity.Custom.MigrationRec> changedRows = new List<Dorlevel.HR.Entity.Custom.MigrationRec>();

            foreach (var emp in sameGroupPeople)
            {
                // A null flag is the undecided state that FilterByProcessedOrNot and IsUnknown
                // treat as not yet processed, so the whole group shows again when processed rows
                // are hidden.
                emp.IsEmployeeActive = null;
                emp.IsOriginal = false;
                changedRows.Add(emp);
            }

            SaveChanges(changedRows);

            return Json(groupId);
        }

        [HttpPost]
        public JsonResult Move(string nodeId, string oldGroupId, string newGroupId)
        {
            // Moving a record changes its group and clears the decision in both the group it left
            // and the group it joined, since the active choice in each may no longer hold.
            List<MigrationRec> workingCopy = Records;

            int nodeIdInt = 0;
            int newGroupInt = 0;
            int oldGroupInt = 0;

            Int32.TryParse(nodeId.Replace("\"", ""), out nodeIdInt);
            // Group ids come from tree node ids, so the "group" prefix and the JSON quotes are
            // removed before parsing; a value that cannot be parsed gives 0.
            Int32.TryParse(newGroupId.Replace("group", string.Empty).Replace("\"", ""), out newGroupInt);
            Int32.TryParse(oldGroupId.Replace("group", string.Empty).Replace("\"", ""), out oldGroupInt);

            List<MigrationRec> changedRows = new List<MigrationRec>();

            // First throws when no cached record has the id that was sent.
            MigrationRec employee = workingCopy.AsEnumerable().Where(row => row.EmployeeId == nodeIdInt).First();

            employee.GroupId = newGroupInt;
            employee.IsEmployeeActive = null;
            employee.IsOriginal = false;
            changedRows.Add(employee);

            // This query runs after the record's GroupId has been changed, so the moved record is
            // not picked up as a member of the old group.
            IEnumerable<MigrationRec> unknownEmployees = workingCopy.AsEnumerable().Where(row => row.GroupId == oldGroupInt);

            foreach (MigrationRec row in unknownEmployees)
            {
                row.IsEmployeeActive = null;
                row.IsOriginal = false;
                changedRows.Add(row);
            }

            //Change state of people in destination group
            IEnumerable<MigrationRec> destPeople = workingCopy.AsEnumerable().Where(row => row.GroupId == newGroupInt);
            foreach(MigrationRec row in destPeople)
            {
                row.IsEmployeeActive = null;
                row.IsOriginal = false;
                changedRows.Add(row);
            }

            // Every record touched above is persisted in one call, and SaveChanges then marks them
            // all as original again.
            SaveChanges(changedRows);
            return Json(nodeId);
        }

        [HttpPost]
        public JsonResult ReSuggest()
        {
            // Dropping the cache means the next Records read rebuilds the list from the database
            // and runs the grouping again for records that have no group.
            Records = null;
            MigraterDAO.DeleteUnusedGroups();
            return Json("");
        }
   
        [HttpPost]
        public JsonResult GetEmployeesAccountingInfo(int employeeId)
        {
            // Builds an HTML table with one row for each payroll company row of each persisted
            // member of the employee's group, so every member's companies are listed, not only
            // those of the requested employee.
            int? groupId = MigraterDAO.GetGroupId(employeeId);
            IList<PayrollCompaniesEntity> payrollCompaniesEntities = null;
            IList<PayslipToHrMigraterEntity> payslipToHrMigraterEntities = BaseDAO.GetByExpression<PayslipToHrMigraterEntity>(t=>t.GroupId == groupId, 0);

            StringBuilder str = new StringBuilder();
            str.Append("<table style='width:425px'>");
            str.Append("<tr>");
            str.Append("<td style='width:125px;font-weight:bold' align='center'>").Append(NLanguageResource.Translate(LangEmployee.FirmaUnvani)).Append("</td>");
            str.Append("<td style='width:75px;font-weight:bold' align='center'>").Append(NLanguageResource.Translate(LangEmployee.SicilNo)).Append("</td>");
            str.Append("<td style='width:75px;font-weight:bold' align='center'>").Append(NLanguageResource.Translate(LangEmployee.GirisTarihi)).Append("</td>");
            str.Append("<td style='width:75px;font-weight:bold' align='center'>").Append(NLanguageResource.Translate(LangEmployee.CikisTarihi)).Append("</td>");
            str.Append("</tr>");

            foreach (var rows in payslipToHrMigraterEntities)
            {
                // One query is run for each member of the group.
                payrollCompaniesEntities = BaseDAO.GetByExpression<PayrollCompaniesEntity>(t => t.EmployeeId == rows.EmployeeId, 0);

                foreach (var row in payrollCompaniesEntities)
                {
                    str.Append("<tr>");
                    str.Append("<td align='center'>" + row.AccountingEntity).Append(" (");
                    // The ActiveEntity status text and, right after it, the Active status text are
                    // both written inside the same parentheses, with no separator between them.
                    str.Append(row.ActiveEntity == CompanyStatusTypeEnum.Aktif.ValueToString() ? NLanguageResource.Translate(LangEmployee.Calisiyor) : row.ActiveEntity == CompanyStatusTypeEnum.Ayrilmis.ValueToString() ? NLanguageResource.Translate(LangEmployee.Ayrilmis) : NLanguageResource.Translate(LangEmployee.CalisanPasif));
                    str.Append(NLanguageResource.Translate(row.Active == (int)LiveEnum.Active ? LangEmployee.Calisiyor : LangEmployee.CalisanPasif));
                    str.Append(")</td>");
                    str.Append("<td align='center'>" + row.RegistrationNumber + "</td>");
                    str.Append("<td align='center'>" + row.EntranceDate.ToShortDateString() + "</td>");
                    // TerminationDate is nullable; a missing exit date leaves the cell empty.
                    str.Append("<td align='center'>" + (row.TerminationDate.NotAssigned() ? string.Empty : row.TerminationDate.Value.ToShortDateString()) + "</td>");
                    str.Append("</tr>");
                }
            }

            str.Append("</table>");

            // The markup is sent to the client as one JSON string.
            return Json(str.ToString());
        }

        /// <summary>
        /// Builds the child nodes of a record in the tree. The rows of every group member are
        /// fetched, but only those whose EmployeeId equals the requested employee are turned into
        /// nodes, each marked "noneInstance".
        /// </summary>
        private List<JsTreeNode> GetEmployeeAccountingInfo(int employeeId)
        {
            int? groupId = MigraterDAO.GetGroupId(employeeId);
            IList<PayrollCompaniesEntity> payrollCompaniesEntities = null;
            IList<PayslipToHrMigraterEntity> payslipToHrMigraterEntities = BaseDAO.GetByExpression<PayslipToHrMigraterEntity>(t => t.GroupId == groupId, 0);
            List<JsTreeNode> nodeList = new List<JsTreeNode>();

            foreach (var rows in payslipToHrMigraterEntities)
            {
                payrollCompaniesEntities = BaseDAO.GetByExpression<PayrollCompaniesEntity>(t => t.EmployeeId == rows.EmployeeId, 0);

                // The query is deferred and is run once by the foreach below, while
                // payrollCompaniesEntities still holds the rows fetched for this member.
                var rowsToAdd = from row in payrollCompaniesEntities.AsEnumerable()
                                where row.EmployeeId == employeeId
                                select new JsTreeNode
                                {
                                    attr = new Attributes
                                    {
                                        id = row.EmployeeId.ToString(),
                                        rel = "noneInstance"
                                    },
                                    data = new Data
                                    {
                                        title = NLanguageResource.Translate(LangEmployee.FirmaUnvani) + ": " + SetToSize(row.AccountingEntity ?? string.Empty, 8) + "( " + SetToSize(row.ActiveEntity == CompanyStatusTypeEnum.Aktif.ValueToString() ? NLanguageResource.Translate(LangEmployee.Calisiyor) :
                                                    row.ActiveEntity == CompanyStatusTypeEnum.Ayrilmis.ValueToString() ? NLanguageResource.Translate(LangEmployee.Ayrilmis) : NLanguageResource.Translate(LangEmployee.CalisanPasif), 6) + SetToSize(" )", 10) +
                                                  NLanguageResource.Translate(LangEmployee.SicilNo) + ": " + SetToSize(row.RegistrationNumber ?? string.Empty, 15) +
                                                  NLanguageResource.Translate(LangEmployee.GirisTarihi) + ": " + SetToSize(row.EntranceDate.NotAssigned() ? string.Empty : row.EntranceDate.ToShortDateString(), 15) +
                                                  NLanguageResource.Translate(LangEmployee.CikisTarihi) + ": " + SetToSize(row.TerminationDate.NotAssigned() ? string.Empty : row.TerminationDate.Value.ToShortDateString(), 15)
                                    }
                                };

                foreach (var r in rowsToAdd)
                {
                    nodeList.Add(r);
                }
            }

            return nodeList.ToList();
        }

        #region [ MigrationRec Actions ]

        [NActionAuthorize((short)ModuleIdEnum.CalisanPanosu, (int)MenuItemEnum.BilgisayarAdresineGoreEslestir, OperationType.Update)]
        public ActionResult Migrater()
        {
            // With an empty view name MVC looks up the view by the action name.
            return View("");
        }

        private void SaveChanges(IEnumerable<MigrationRec> workingCopy)
        {
            // The flags are reset only after the DAO call returns, so if saving throws, the
            // records stay marked as changed.
            MigraterDAO.SaveChanges(workingCopy);

            foreach(MigrationRec row in workingCopy)
            {
                row.IsOriginal = true;
            }
        }


        /// <summary>
        /// Turns the initial-letter couples into root children sorted by letter. The count in each
        /// title is the number of groups with that letter, not the number of records; for example
        /// groups with the letters A, A and B give an "A" node with 2 and a "B" node with 1. The
        /// node id is the letter itself, which GetMigrationRecords later sends to
        /// GetEmployeeHeadersByLetter.
        /// </summary>
        private List<JsTreeNode> GetLetterNodes(string filter, bool showProcessedRows)
        {
            List<JsTreeNode> nodeList = (from grp in GetGroupIdLetterCouples(filter, showProcessedRows).OrderBy(couple => couple.Value).GroupBy(couple => couple.Value)
                                         select new JsTreeNode
                                         {
                                             attr = new Attributes
                                             {
                                                 id = grp.Key,
                                                 rel = "company"
                                             },
                                             data = new Data
                                             {
                                                 title = grp.Key + NLanguageResource.Translate(LangEmployee.CalisanlarGrubu) + "(" + grp.Count() + ")"
                                             },
                                             state = "closed",
                                             children = new List<JsTreeNode>()
                                         }).ToList();
            
            // When no group passes the filters, a single placeholder node with id "X" and the
            // translated not-found text is returned instead of an empty list.
            if (nodeList.Count() == 0)
            {
                var noneEmployeeRow = new JsTreeNode();
                noneEmployeeRow.attr = new Attributes();
                noneEmployeeRow.attr.id = "X";
                noneEmployeeRow.attr.rel = "noneEmployee";
                noneEmployeeRow.data = new Data();
                noneEmployeeRow.data.title = NLanguageResource.Translate(LangEmployee.KayitBulunamadi);
                noneEmployeeRow.state = "closed";

                nodeList.Add(noneEmployeeRow);
            }

            return nodeList;
        }

        /// <summary>
        /// Each group that has at least one record passing both filters gets one letter: the first
        /// character of the largest Name in the group under the default string comparer. Raw Name
        /// is used here, not NameEnglish, and records with no name count as " ", so Substring
        /// always has a character to take.
        /// </summary>
        private IEnumerable<KeyValuePair<int, string>> GetGroupIdLetterCouples(string filter, bool showProcessedRows)
        {
            List<Dorlevel.HR.Entity.Custom.MigrationRec> workingCopy = Records;

            return from grp in (from row in workingCopy
                                where FilterBySearchText(row, filter) && FilterByProcessedOrNot(row, showProcessedRows)
                                group row by row.GroupId)
                   select new KeyValuePair<int, string>(
                       grp.Key, grp.Max(r => string.IsNullOrEmpty(r.Name) ? " " : r.Name).Substring(0, 1)
                   );
        }

        private string ToEnglish(string word)
        {
            // Upper-cases the text with the current culture, then maps the Turkish letters, the
            // characters Ý, Ð and Þ, the digit 0 and the letter Y onto plain letters. The
            // replacements run in order, so "Ayşe" becomes "AYŞE", then "AYSE", then "AISE".
            return word.ToUpper().Replace("İ", "I").Replace("Ç", "C").Replace("Ş", "S").Replace("Ö", "O").Replace("Ü", "U").Replace("Ğ", "G").Replace("0", "O").Replace("Ý", "I").Replace("Ð", "G").Replace("Þ", "S").Replace("Y", "I");
        }

        /// <summary>
        /// Looks up the groups whose letter equals the requested one, then joins the cached records
        /// to them. The search text only chooses the groups, so a chosen group also lists members
        /// that do not match it; undecided-only filtering still applies to each record. Sorting by
        /// name and surname before GroupBy puts the groups in the order of their alphabetically
        /// first shown member.
        /// </summary>
        private List<JsTreeNode> GetEmployeeHeadersByLetter(string letter, string filter, bool showProcessedRows)
        {
            List<Dorlevel.HR.Entity.Custom.MigrationRec> workingCopy = Records;

            IEnumerable<KeyValuePair<int, string>> letterGroupIdCouples = GetGroupIdLetterCouples(filter, showProcessedRows);
            IEnumerable<int> groupIds = from couple in letterGroupIdCouples where couple.Value.Equals(letter) select couple.Key;

            IEnumerable<JsTreeNode> empGroups =

                (from grp in (from row in workingCopy
                            join grpId in groupIds on row.GroupId equals grpId
                                            select new { row, grpId }).Where(b => showProcessedRows || b.row.IsEmployeeActive.NotAssigned()).OrderBy(b => b.row.Name).ThenBy(b => b.row.Surname).GroupBy(b => b.row.GroupId, b => b.row)
                 select new JsTreeNode
                 {
                     // A group with at least one undecided member is marked "unmanagedEmployee",
                     // so the client can tell groups that still need a decision from settled ones.
                     attr = new Attributes
                     {
                         id = "group" + grp.Key,
                         rel = grp.Count(IsUnknown) > 0 ? "unmanagedEmployee" : "managedEmployee"
                     },
                     data = new Data
                     {
                         title = grp.Max(r => r.Name + " " + r.Surname) + " (" + grp.Count() + ")"
                     },
                     state = "closed",
                     children = new List<JsTreeNode>()
                 });

            return empGroups.ToList();
        }

        private List<JsTreeNode> GetEmployeesByGroupId(int groupId, bool showProcessedRows)
        {
            List<Dorlevel.HR.Entity.Custom.MigrationRec> workingCopy = Records;

            // The suggestion date is the latest entrance date among the group's open records:
            // those with an entity status of "A", an entrance date and no exit date. When there
            // are none the default is DateTime.Now, so the match below is made against the current
            // time.
            DateTime maxEntranceDate = (from r in workingCopy where ((r.GroupId == groupId) && FilterByProcessedOrNot(r, showProcessedRows) && r.IsEntityActive.Assigned() && r.IsEntityActive == "A" && r.GirisTarihi.Assigned() && r.CikisTarihi.NotAssigned()) select r.GirisTarihi).DefaultIfEmpty(DateTime.Now).Max();

            IEnumerable<JsTreeNode> emps = from row in workingCopy.AsEnumerable()
                                           where (row.GroupId == groupId) && FilterByProcessedOrNot(row, showProcessedRows)
                                           select new JsTreeNode
                                           {
                                               attr = new Attributes
                                               {
                                                   id = row.EmployeeId.ToString(),
                                                   rel = !row.IsEmployeeActive.NotAssigned() ? (row.IsEmployeeActive == YesNoEnum.Yes ? "activeInstance" : "passiveInstance") : 
                                                    (row.GirisTarihi.Assigned() && row.CikisTarihi.NotAssigned() && row.IsEntityActive == "A" && row.GirisTarihi == maxEntranceDate? "suggestedInstance" : "unknownInstance")
                                               },
                                               data = new Data
                                               {
                                                   title = SetToSize((row.Name ?? string.Empty) + " " + (row.Surname ?? string.Empty), 15) + NLanguageResource.Translate(LangEmployee.Adi) + ": " + SetToSize(row.EmployeeCode, 20) +
                                                           NLanguageResource.Translate(LangEmployee.GirisTarihi) + ": " + SetToSize(row.GirisTarihi.NotAssigned() ? string.Empty : row.GirisTarihi.ToShortDateString(), 12) + 
                                                           NLanguageResource.Translate(LangEmployee.CikisTarihi) + ": " + SetToSize(row.CikisTarihi.NotAssigned() ? string.Empty : row.CikisTarihi.Value.ToShortDateString(), 12) + 
                                                           NLanguageResource.Translate(LangEmployee.KidemBaslangıcTarihi) + ": " + SetToSize(row.BunyeGirisTarihi.NotAssigned() ? string.Empty : row.BunyeGirisTarihi.ToShortDateString(), 12) + 
                                                           NLanguageResource.Translate(LangEmployee.KimlikNo) + ": " + SetToSize(row.IdentityNo.NotAssigned() ? string.Empty : row.IdentityNo, 15) + 
                                                           NLanguageResource.Translate(LangEmployee.SigortaNo) + ": " + SetToSize(row.EnsuranceNo, 15) + 
                                                           NLanguageResource.Translate(LangEmployee.MedeniDurum) + ": " + SetToSize(row.CivilState == CivilStateEnum.Married.ValueToString() ? NLanguageResource.Translate(LangEmployee.Evli) : NLanguageResource.Translate(LangEmployee.Bekar), 7) + 
                                                           NLanguageResource.Translate(LangEmployee.Bolum) + ": " + SetToSize(row.Department ?? string.Empty, 20) + 
                                                           NLanguageResource.Translate(LangEmployee.GorevTanimi) + ": " + SetToSize(row.Position ?? string.Empty, 20)
                                               },
                                               state = "closed",
                                               children = new List<JsTreeNode>()

                                           };

            return emps.ToList();
        }

        private static bool IsUnknown(Dorlevel.HR.Entity.Custom.MigrationRec row)
        {
            // A record is undecided when no active or passive choice has been stored for it.
            return row.IsEmployeeActive.NotAssigned();
        }

        private static bool FilterBySearchText(Dorlevel.HR.Entity.Custom.MigrationRec dataRow, string filter)
        {
            if (string.IsNullOrEmpty(filter)) return true;
            // The filter is expected to be in ToEnglish form already; it is searched for in the
            // name and surname joined with no space, so "ALIVE" matches name "ALI" with surname
            // "VELI".
            return (dataRow.NameEnglish + dataRow.SurnameEnglish).Contains(filter);
        }

        private static bool FilterByProcessedOrNot(Dorlevel.HR.Entity.Custom.MigrationRec dataRow, bool showProcessed)
        {
            // Processed records are those with a stored active or passive choice; they are shown
            // only when asked for.
            if (showProcessed) return true;
            return dataRow.IsEmployeeActive.NotAssigned();
        }

        #region [ Utils ]

        /// <summary>
        /// The list is kept in HttpContext.Application under a key that carries the company id, so
        /// every user and request of the same company shares one list, and it lasts until it is set
        /// to null or the application restarts. The getter builds the list on first use.
        /// </summary>
        private List<MigrationRec> Records
        {
            get 
            {
                if (HttpContext.Application["Records" + LogonDetail.Current.CompanyId].NotAssigned())
                {
                    HttpContext.Application["Records" + LogonDetail.Current.CompanyId] = GetPayslipToHrMigrationRecords();
                }

                return (List<MigrationRec>)HttpContext.Application["Records" + LogonDetail.Current.CompanyId];
            }
            set
            {
                HttpContext.Application["Records" + LogonDetail.Current.CompanyId] = value;
            }
        }

        private List<Entity.Custom.MigrationRec> GetPayslipToHrMigrationRecords()
        {
            // Every property name of the entity except the three listed is passed to GetAll as the
            // set of fields to load.
            string[] props = (from p in typeof(EmployeePayslipToHrMigraterEntity).GetProperties()
                              where p.Name != "EID" && p.Name != "DirtyProperties" && p.Name != "SkipValidation"
                              select p.Name).ToArray();
            IList<EmployeePayslipToHrMigraterEntity> migraterRecords = BaseDAO.GetAll<EmployeePayslipToHrMigraterEntity>(props);

            List<Dorlevel.HR.Entity.Custom.MigrationRec> entityMigrationRecords = new List<Entity.Custom.MigrationRec>();

            foreach (var migraterRecord in migraterRecords)
            {
                var rec = new Entity.Custom.MigrationRec();

                // A record with no stored group gets 0, which the grouping pass below treats as
                // "not grouped yet".
                rec.GroupId = migraterRecord.GroupId.Assigned() ? migraterRecord.GroupId.Value : 0;
                rec.EmployeeId = migraterRecord.EmployeeId;

                rec.IsEmployeeActive = migraterRecord.IsEmployeeActive;
                rec.IsEntityActive = migraterRecord.IsEntityActive;
                rec.IsOriginal = migraterRecord.IsOriginal == YesNoEnum.Yes;
                rec.IdentityNo = migraterRecord.IdentityNo;

                rec.Name = migraterRecord.Name;
                rec.Surname = migraterRecord.Surname;
                rec.FirstSurname = migraterRecord.FirstSurname;
                // Spaces in the employee code become zeros, so "  12" becomes "0012"; the code
                // must not be null.
                rec.EmployeeCode = migraterRecord.EmployeeCode.Replace(" ", "0");
                rec.Department = migraterRecord.Department;
                rec.Position = migraterRecord.Position;
                rec.CivilState = migraterRecord.CivilState.Assigned() ? migraterRecord.CivilState.ValueToString() : string.Empty;
                // The ToEnglish forms are computed once per load, so filtering and name comparison
                // can use them without mapping again.
                rec.NameEnglish = rec.Name.Assigned() ? ToEnglish(rec.Name) : string.Empty;
                rec.SurnameEnglish = rec.Surname.Assigned() ? ToEnglish(rec.Surname) : string.Empty;
                rec.FirstSurnameEnglish = rec.FirstSurname.Assigned() ? ToEnglish(rec.FirstSurname) : string.Empty;
                rec.BirthDate = migraterRecord.DateOfBirth;
                rec.BirthPlace = migraterRecord.PlaceOfBirth;
                rec.BunyeGirisTarihi = migraterRecord.StructureEntranceDate;
                rec.GirisTarihi = migraterRecord.BeginDate;
                rec.CikisTarihi = migraterRecord.EndDate;
                rec.EnsuranceNo = migraterRecord.InsuranceNumber.Assigned() ? migraterRecord.InsuranceNumber.Trim() : string.Empty;
                entityMigrationRecords.Add(rec);
            }

            //init new group id
            int maxGroupId = entityMigrationRecords.Where(rec => rec.GroupId != 0).Select(rec => rec.GroupId).DefaultIfEmpty().Max();

            //for all people who being processed for the first time, will be in seperate groups
            for (int i = 0; i < entityMigrationRecords.Count; i++)
            {
                MigrationRec crntRec = entityMigrationRecords[i];

                // The record gets the next free group number, and IsOriginal false marks it to be
                // saved at the end of this pass.
                if (crntRec.GroupId == 0)
                {
                    crntRec.GroupId = ++maxGroupId;
                    crntRec.IsOriginal = false;
                }

                // Each record is compared only with later records that still have group 0. Once a
                // record is pulled into a group its GroupId is no longer 0, so an ungrouped record
                // joins the group of the first earlier record it matches; if its match comes later
                // in the list, it has already opened its own group by then.
                for (int j = i + 1; j < entityMigrationRecords.Count; j++)
                {
                    MigrationRec compRec = entityMigrationRecords[j];
                    if (compRec.GroupId == 0)
                    {
                        int resCount = 0;
                        int idCount = 0;

                        // Each id comparison returns 0 or 4, so a matching identity number alone
                        // reaches 4 and the insurance and name checks are skipped.
                        idCount += CompareByTcKimlikNo(crntRec, compRec);

                        if (idCount < 4)
                        {
                            idCount += CompareBySgkNo(crntRec, compRec);

                            if (idCount < 4)
                            {
                                resCount += CompareByNameAndSurname(crntRec, compRec);
                                if (idCount == 0)
                                    resCount = 0;
                            }
                            else
                                resCount = idCount;
                        }
                        else
                            resCount = idCount;

                        // A record is pulled in only when the score reaches 4, beats the best
                        // score recorded for it and it is still ungrouped; BenzerlikOrani keeps
                        // the best score on both records.
                        if (resCount >= 4 && resCount > compRec.BenzerlikOrani && compRec.GroupId == 0)
                        {
                            compRec.GroupId = crntRec.GroupId;
                            compRec.IsOriginal = false;
                            compRec.BenzerlikOrani = resCount;
                            if (resCount > crntRec.BenzerlikOrani)
                                crntRec.BenzerlikOrani = resCount;
                        }
                    }
                }

                // Only the current record is saved here; a record pulled into a group keeps
                // IsOriginal false and is saved when the outer loop reaches it, because every
                // record becomes the current one once.
                if (!crntRec.IsOriginal)
                {
                    MigraterDAO.SaveMigrationRecord(crntRec.EmployeeId, crntRec.GroupId);
                    crntRec.IsOriginal = true;
                }
            }

            return entityMigrationRecords;
        }

        /// <summary>
        /// Returns 4 only when both insurance numbers, trimmed when loaded, are non-empty and
        /// exactly equal; otherwise 0.
        /// </summary>
        private static int CompareBySgkNo(MigrationRec currentRec, MigrationRec compareRec)
        {
            string eNoCur = currentRec.EnsuranceNo;
            string eNoComp = compareRec.EnsuranceNo;

            if (string.IsNullOrEmpty(eNoCur) || string.IsNullOrEmpty(eNoComp))
            {
                return 0;
            }

            if (eNoCur.Equals(eNoComp))
            {
                return 4;
            }

            return 0;
        }

        /// <summary>
        /// Returns 4 only when both identity numbers are present and exactly equal; a missing
        /// number is read as empty and gives 0.
        /// </summary>
        private static int CompareByTcKimlikNo(MigrationRec currentRec, MigrationRec compareRec)
        {
            string iNoCur = currentRec.IdentityNo.NotAssigned() ? string.Empty : currentRec.IdentityNo;
            string iNoComp = compareRec.IdentityNo.NotAssigned() ? string.Empty : compareRec.IdentityNo;

            if (iNoCur.Length == 0 || iNoComp.Length == 0)
            {
                return 0;
            }

            if (iNoCur.Equals(iNoComp))
            {
                return 4;
            }

            return 0;
        }

        /// <summary>
        /// Ad soyadlara göre karşılaştırmalar yapar...
        /// </summary>
        /// <param name="currentRec"></param>
        /// <param name="compareRec"></param>
        /// <returns></returns>
        private static int CompareByNameAndSurname(MigrationRec currentRec, MigrationRec compareRec)
        {
            string curName = currentRec.NameEnglish;
            string curSurname = currentRec.SurnameEnglish;

            string compName = compareRec.NameEnglish;
            string compSurname = compareRec.SurnameEnglish;

            int compRes1 = CompareString(curName, compName);
            int compRes2 = CompareString(curSurname, compSurname);

            if (compRes1 + compRes2 >= 8)
                return 4;

            int? compRes3 = CompareString(currentRec.FirstSurnameEnglish, compareRec.SurnameEnglish);

            if (compRes1 + compRes2 + compRes3 >= 8)
                return 4;

            int? compRes4 = CompareString(currentRec.SurnameEnglish, compareRec.FirstSurnameEnglish);

            if (compRes1 + compRes2 + compRes3 + compRes4 >= 8)
                return 4;

            return 0;
        }

        /// <summary>
        /// Gelen iki stringi karşılaştırır...
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <returns>Eğer iki string eşitse 4, bir stringi başka bir stringin içerisinde bulunuyorsa 2, bir tek null varsa 1 döner. Hiç biri değil ise 0 döner.</returns>
        private static int CompareString(string str1, string str2)
        {
            // Returns 1 when either string, or both, is null or empty, not only when one of them
            // is.
            if (string.IsNullOrEmpty(str1) || string.IsNullOrEmpty(str2))
            {
                return 1;
            }

            if (str1.Equals(str2))
            {
                return 4;
            }

            // When the lengths differ, the longer string is searched for the shorter, so "ALI"
            // against "ALIHAN" gives 2; strings of equal length that are not equal give 0.
            if (str1.Length > str2.Length)
            {
                if (str1.Contains(str2)) return 2;
            }
            else
            {
                if (str2.Contains(str1)) return 2;
            }

            return 0;
        }

        private static string SetToSize(string sourceString, int noOfChars)
        {
            // Text longer than the width is cut to exactly that width with no trailing spaces, so
            // "ABCDEFGHIJ" at 8 gives "ABCDEFGH". Shorter text is padded with dots to the width
            // and followed by three spaces, so "AHMET" at 8 gives "AHMET..." plus three spaces.
            // The source must not be null.
            if (sourceString.Length > noOfChars)
            {
                return sourceString.Substring(0, noOfChars);
            }

            string str = sourceString;

            for (int i = sourceString.Length; i < noOfChars; i++)
            {
                str += ".";
            }
            return str + "   ";
        }

        #endregion

        #endregion

        [NActionAuthorize((short)ModuleIdEnum.CalisanPanosu, (int)MenuItemEnum.BilgisayarAdresineGoreEslestir, OperationType.Update)]
        public ActionResult MigraterSetAsActive()
        {
            // The settings row is keyed by the company id; when none is stored, a new entity
            // carrying the company id is shown instead.
            var result = BaseDAO.Get<PaySlipAsActiveEntity>(LogonDetail.Current.CompanyId);

            if (result.Assigned())
                return View(result);

            return View(new PaySlipAsActiveEntity { EntityId = LogonDetail.Current.CompanyId });
        }

        [NActionAuthorize((short)ModuleIdEnum.CalisanPanosu, (int)MenuItemEnum.BilgisayarAdresineGoreEslestir, OperationType.Write)]
        [HttpPost]
        public ActionResult MigraterSetAsActive(PaySlipAsActiveEntity entity)
        {
            // Executed equal to 1 means the step has already run, so it is refused with a model
            // error and the form is shown again.
            if (entity.Executed == 1)
            {
                ModelState.AddModelError("", "Aktif Kayıt Belirleme İşlemi Daha Önce Gerçekleştirilmiş..");
                return View(entity);
            }

            try
            {
                MigraterDAO.SaveSetAsActive();
                // On success the client script closes the dialog and rebuilds the tree.
                return JavaScript(string.Format("Dorlevel.Window.close(); payloadToHrMigrater.createTree();"));
            }
            catch (Exception ex)
            {
                // The message shown is that of the exception two levels down when there is one,
                // otherwise that of the first inner exception or, with none, of the exception
                // itself.
                if (ex.InnerException != null && ex.InnerException.InnerException != null)
                    ModelState.AddModelError("", NLanguageResource.Translate(LangEducation.OperasyonBasarisizHataAlindi) + ": <br />" + ex.InnerException.InnerException.Message);
                else
                    ModelState.AddModelError("", NLanguageResource.Translate(LangEducation.OperasyonBasarisizHataAlindi) + ": <br />" + (ex.InnerException ?? ex).Message);
                return View(entity);
            }
        }

    }
}
