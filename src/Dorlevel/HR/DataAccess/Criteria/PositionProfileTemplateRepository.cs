/*
 * Evaluates stored position profile templates against employees and stores the outcome. Each
 * template is kept as a serialized CriteriaTemplate on PositionProfileTemplateEntity. The three
 * Execute methods deserialize it, delete earlier results, and walk cards, rows and items for each
 * employee. For each item they ask GetStatusWithCriteria for the row count of a filtered query,
 * combine item, row and card outcomes with OR, and sum the weights of matching cards into
 * TotalWeight. Each employee's result goes through PersistResult, and the template's
 * LastCalculationDate is stamped last; every data method opens its own NPersister, and the writing
 * ones commit before returning.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Types;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.DataAccess.Criteria
{
    /// <summary>
    /// Mixes plain data access with the evaluation logic that consumes it. The Execute methods call
    /// the data methods of this class in a fixed order: delete, then evaluate and save, then stamp
    /// the date.
    /// </summary>
    public class PositionProfileTemplateRepository : IPositionProfileTemplateRepository, IBaseRepository
    {
        /// <summary>
        /// Loads one template entity by id and turns its stored Template text into a
        /// CriteriaTemplate.
        /// </summary>
        public CriteriaTemplate GetCriteriaTemplate(int templateId)
        {
            using (var mgr = new NPersister())
            {
                var template = mgr.Get<PositionProfileTemplateEntity>(templateId);

                // Returns null when Assigned() is false for the loaded entity. The Execute methods
                // treat that null like a template with no cards.
                return template.Assigned()
                           ? template.Template.Deserialize<CriteriaTemplate>()
                           : null;
            }
        }

        public List<CriteriaTemplate> GetAllCriteriaTemplates()
        {
            using (var mgr = new NPersister())
            {
                // Future() only queues the query. The ToList below is what runs it, inside the
                // using block before the session is disposed.
                var futureTemplates = mgr.QueryOver<PositionProfileTemplateEntity>()
                                .Future();

                var allEntities = futureTemplates.ToList();
                // Every entity's Template text is deserialized. The Id used later for deletion and
                // date stamping is the one inside the deserialized CriteriaTemplate, not the
                // entity key.
                var criteriaTemplates = allEntities.Select(entity => entity.Template.Deserialize<CriteriaTemplate>()).ToList();
                return criteriaTemplates;
            }
        }

        public int PersistResult(PositionProfileTemplateResultDTO result)
        {
            using (var mgr = new NPersister())
            {
                // InjectFrom fills the new entity from the DTO's properties. Result is then
                // overwritten because the card tree has to be stored as one serialized value.
                var entity = new PositionProfileTemplateResultEntity().InjectFrom<PositionProfileTemplateResultEntity>(result) as PositionProfileTemplateResultEntity;
                entity.Result = result.CardResults.Serialize();
                mgr.Save(entity);
                mgr.Commit();

                // The Id is read after Commit so callers can write it back into the DTO they
                // passed in.
                return entity.Id;
            }
        }

        public IList<EmployeeCriteriaEntity> GetAllEmployees()
        {
            using (var mgr = new NPersister())
            {
                // Loads every EmployeeCriteriaEntity with no condition, and each of them is
                // evaluated by the all-employee Execute methods.
                return mgr.CreateQuery("from EmployeeCriteriaEntity").List<EmployeeCriteriaEntity>();
            }
        }

        public EmployeeCriteriaEntity GetEmployeeById(int employeeId)
        {
            using (var mgr = new NPersister())
            {
                return mgr.Get<EmployeeCriteriaEntity>(employeeId);
            }
        }

        public void UpdateLastExecutedDateForTemplate(int templateId)
        {
            using (var mgr = new NPersister())
            {
                // LastCalculationDate is set to the local current time. IsExecutionCompleted
                // compares against this stored value.
                var template = mgr.Load<PositionProfileTemplateEntity>(templateId);
                template.LastCalculationDate = DateTime.Now;

                mgr.Update(template);
                mgr.Commit();
            }
        }

        public void RemoveOldTemplateResultByEmployeeId(int templateId, int employeeId)
        {
            using (var mgr = new NPersister())
            {
                // Bulk HQL delete limited to one template and one employee, so other employees'
                // results for the same template are kept.
                mgr.CreateQuery("delete PositionProfileTemplateResultEntity e where e.PositionTemplateId = :templateId and e.EmployeeId = :employeeId")
                    .SetParameter("templateId", templateId)
                    .SetParameter("employeeId", employeeId)
                    .ExecuteUpdate();

                mgr.Commit();
            }
        }

        public void RemoveOldTemplateResults(int templateId)
        {
            using (var mgr = new NPersister())
            {
                // Clears all results of the template before a run. PersistResult always saves new
                // entities, so without this each run would add another row per employee.
                mgr.CreateQuery("delete PositionProfileTemplateResultEntity e where e.PositionTemplateId = :templateId")
                    .SetParameter("templateId", templateId)
                    .ExecuteUpdate();

                mgr.Commit();
            }
        }

        /// <summary>
        /// Evaluates one template for every employee and returns the results that were saved. Old
        /// results are deleted and the date is stamped even when the template is missing or has no
        /// cards; in that case nothing is saved and the list is empty.
        /// </summary>
        public List<PositionProfileTemplateResultDTO> ExecutePositionProfileTemplate(int templateId)
        {
            NSingleton<NTrace>.Instance().Info("Executing TemplateId : " + templateId);
            var template = GetCriteriaTemplate(templateId);
            var employees = GetAllEmployees();
            // Only results that were actually persisted are added here.
            var result = new List<PositionProfileTemplateResultDTO>();

            //remove old template result for templateId
            RemoveOldTemplateResults(templateId);

            foreach (var employee in employees)
            {
                #region
                // Every node of the result tree gets a fresh GUID as Index. EmployeeStatus is 1
                // only when Active holds Yes; a null Active or any other value gives 0.
                var templateResult = new PositionProfileTemplateResultDTO
                {
                    Index = Guid.NewGuid().ToString(),
                    PositionTemplateId = templateId,
                    EmployeeId = employee.EmployeeId,
                    EmployeeName = employee.FullName,
                    EmployeeCompany = employee.EntityId,
                    EmployeeStatus = (employee.Active.HasValue && employee.Active.Value == YesNoEnum.Yes) ? 1 : 0,
                    TotalWeight = 0,
                    LastCalculationDate = DateTime.Now,
                    CardResults = new List<CriteriaCardResult>()
                };
                #endregion

                if (template != null && template.Cards != null)
                {
                    foreach (var card in template.Cards)
                    {
                        // cardStatus turns true when any row of the card matches, so rows within a
                        // card are combined with OR.
                        var cardStatus = false;
                        var cardResult = new CriteriaCardResult()
                        {
                            Index = Guid.NewGuid().ToString(),
                            CardWeight = card.CardWeight,
                            Name = card.Name,
                            RowResults = new List<CriteriaRowResult>()
                        };
                        // A card whose Rows is null is never added to CardResults and adds no
                        // weight.
                        if (card.Rows != null)
                        {
                            foreach (var row in card.Rows)
                            {
                                // rowStatus turns true as soon as any item matches. Every item is
                                // still evaluated and recorded, so ItemResults always lists all
                                // items of the row.
                                var rowStatus = false;
                                var rowResult = new CriteriaRowResult()
                                {
                                    Index = Guid.NewGuid().ToString(),
                                    Name = row.Name,
                                    Type = row.Type,
                                    ItemResults = new List<CriteriaObjectResult>()
                                };
                                // A row whose Items is null gets no status and is not added to the
                                // card's RowResults.
                                if (row.Items != null)
                                {
                                    foreach (var item in row.Items)
                                    {
                                        var criteriaObjectResult = new CriteriaObjectResult()
                                        {
                                            Index = Guid.NewGuid().ToString(),
                                            ExpectedResult = item.GetExpectedResult(),
                                            Operator = item.Operator
                                        };
                                        var criteriaObjectFilter = item.GetCriteriaObjectFilter();
                                        // Runs one count query per item for each employee, so the
                                        // total number of queries is the number of employees times
                                        // the number of items.
                                        var filterResult = GetStatusWithCriteria(criteriaObjectFilter.Criteria, employee.EmployeeId, criteriaObjectFilter.EntityFullName);

                                        // An item matches when its filtered query finds at least
                                        // one row. If the query throws, GetStatusWithCriteria
                                        // returns 0, which reads here as no match.
                                        criteriaObjectResult.Status = filterResult > 0;
                                        if (filterResult > 0)
                                        {
                                            rowStatus = true;
                                        }
                                        rowResult.ItemResults.Add(criteriaObjectResult);
                                    }
                                    // Example: a row with three items where only the second
                                    // matches gets Status true, and its ItemResults hold false,
                                    // true, false.
                                    rowResult.Status = rowStatus;

                                    if (rowStatus)
                                    {
                                        cardStatus = true;
                                    }
                                    cardResult.RowResults.Add(rowResult);
                                }
                            }
                            cardResult.Status = cardStatus;

                            if (cardStatus)
                            {
                                // Example: cards weighted 30 and 50 where only the first has a
                                // matching row give TotalWeight 30. A matching card adds its
                                // weight once, however many of its rows match.
                                templateResult.TotalWeight += cardResult.CardWeight;
                            }
                            templateResult.CardResults.Add(cardResult);
                        }
                    }
                    // Saved one employee at a time, each with its own commit. The returned Id is
                    // written back into the DTO before it is returned to the caller.
                    templateResult.Id = PersistResult(templateResult);
                    result.Add(templateResult);
                }
            }

            // Stamped only after all employees have been handled, and also when no result was
            // saved.
            UpdateLastExecutedDateForTemplate(templateId);
            NSingleton<NTrace>.Instance().Info("Executing Completed for TemplateId : " + templateId);
            return result;
        }

        /// <summary>
        /// Runs every stored template against all employees and only saves results; nothing is
        /// returned. Employees are read once and reused for every template.
        /// </summary>
        public void ExecuteAllProfileTemplates()
        {
            var allTemplates = GetAllCriteriaTemplates();
            var employees = GetAllEmployees();

            foreach (var template in allTemplates)
            {
                NSingleton<NTrace>.Instance().Info("Executing TemplateId : " + template.Id);
                //remove old template result for templateId
                RemoveOldTemplateResults(template.Id);
                
                foreach (var employee in employees)
                {
                    #region
                    var templateResult = new PositionProfileTemplateResultDTO
                    {
                        Index = Guid.NewGuid().ToString(),
                        PositionTemplateId = template.Id,
                        EmployeeId = employee.EmployeeId,
                        EmployeeName = employee.FullName,
                        EmployeeCompany = employee.EntityId,
                        EmployeeStatus = (employee.Active.HasValue && employee.Active.Value == YesNoEnum.Yes) ? 1 : 0,
                        TotalWeight = 0,
                        LastCalculationDate = DateTime.Now,
                        CardResults = new List<CriteriaCardResult>()
                    };
                    #endregion

                    // Only templates with cards get results saved. For the others, old results are
                    // still removed and the date is still stamped.
                    if (template.Cards != null)
                    {
                        foreach (var card in template.Cards)
                        {
                            var cardStatus = false;
                            var cardResult = new CriteriaCardResult()
                            {
                                Index = Guid.NewGuid().ToString(),
                                CardWeight = card.CardWeight,
                                Name = card.Name,
                                RowResults = new List<CriteriaRowResult>()
                            };
                            if (card.Rows != null)
                            {
                                foreach (var row in card.Rows)
                                {
                                    var rowStatus = false;
                                    var rowResult = new CriteriaRowResult()
                                    {
                                        Index = Guid.NewGuid().ToString(),
                                        Name = row.Name,
                                        Type = row.Type,
                                        ItemResults = new List<CriteriaObjectResult>()
                                    };
                                    if (row.Items != null)
                                    {
                                        foreach (var item in row.Items)
                                        {
                                            var criteriaObjectResult = new CriteriaObjectResult()
                                            {
                                                Index = Guid.NewGuid().ToString(),
                                                ExpectedResult = item.GetExpectedResult(),
                                                Operator = item.Operator
                                            };
                                            var criteriaObjectFilter = item.GetCriteriaObjectFilter();
                                            var filterResult = GetStatusWithCriteria(criteriaObjectFilter.Criteria, employee.EmployeeId, criteriaObjectFilter.EntityFullName);

                                            criteriaObjectResult.Status = filterResult > 0;
                                            if (filterResult > 0)
                                            {
                                                rowStatus = true;
                                            }
                                            rowResult.ItemResults.Add(criteriaObjectResult);
                                        }
                                        rowResult.Status = rowStatus;

                                        if (rowStatus)
                                        {
                                            cardStatus = true;
                                        }
                                        cardResult.RowResults.Add(rowResult);
                                    }
                                }
                                cardResult.Status = cardStatus;

                                if (cardStatus)
                                {
                                    templateResult.TotalWeight += cardResult.CardWeight;
                                }
                                templateResult.CardResults.Add(cardResult);
                            }
                        }
                        // The same item, row and card rules as in ExecutePositionProfileTemplate
                        // apply. The Id is set on the DTO, but the DTO is not kept after this
                        // point.
                        templateResult.Id = PersistResult(templateResult);
                    }
                }
                // Stamped once per template, after all employees.
                UpdateLastExecutedDateForTemplate(template.Id);
                NSingleton<NTrace>.Instance().Info("Executing completed for TemplateId : " + template.Id);
            }
        }

        // sadece secilen çalisan için Uygunluk arastirma bas.
        public PositionProfileTemplateResultDTO ExecutePositionProfileTemplateByEmployeeId(int templateId, int employeeId)
        {
            // Recomputes one template for one employee. Only that employee's earlier results for
            // this template are deleted.
            var template = GetCriteriaTemplate(templateId);
            var employee = GetEmployeeById(employeeId);

            //remove old template result for templateId and employeeId
            RemoveOldTemplateResultByEmployeeId(templateId, employeeId);

            #region
            var templateResult = new PositionProfileTemplateResultDTO
                                     {
                                         Index = Guid.NewGuid().ToString(),
                                         PositionTemplateId = templateId,
                                         EmployeeId = employee.EmployeeId,
                                         EmployeeName = employee.FullName,
                                         EmployeeCompany = employee.EntityId,
                                         EmployeeStatus = (employee.Active.HasValue && employee.Active.Value == YesNoEnum.Yes)? 1 : 0,
                                         TotalWeight = 0,
                                         LastCalculationDate = DateTime.Now,
                                         CardResults = new List<CriteriaCardResult>()
                                     };
            #endregion

            // Unlike the all-employee methods, the save below happens outside this check. A
            // missing or card-less template therefore still stores a record with TotalWeight 0 and
            // empty CardResults.
            if (template != null && template.Cards != null)
            {
            foreach (var card in template.Cards)
            {
                var cardStatus = false;
                var cardResult = new CriteriaCardResult()
                                     {
                                         Index = Guid.NewGuid().ToString(),
                                         CardWeight = card.CardWeight,
                                         Name = card.Name,
                                         RowResults = new List<CriteriaRowResult>()
                                     };
                if(card.Rows != null)
                {
                    foreach (var row in card.Rows)
                    {
                        var rowStatus = false;
                        var rowResult = new CriteriaRowResult()
                                            {
                                                Index = Guid.NewGuid().ToString(),
                                                Name = row.Name,
                                                Type = row.Type,
                                                ItemResults = new List<CriteriaObjectResult>()
                                            };
                        if(row.Items != null)
                        {
                            foreach (var item in row.Items)
                            {
                                var criteriaObjectResult = new CriteriaObjectResult()
                                {
                                    Index = Guid.NewGuid().ToString(),
                                    ExpectedResult = item.GetExpectedResult(),
                                    Operator = item.Operator
                                };
                                var criteriaObjectFilter = item.GetCriteriaObjectFilter();
                                // The employee id passed here drives the session filter in
                                // GetStatusWithCriteria.
                                var filterResult = GetStatusWithCriteria(criteriaObjectFilter.Criteria, employee.EmployeeId, criteriaObjectFilter.EntityFullName);

                                criteriaObjectResult.Status = filterResult > 0;
                                if (filterResult > 0)
                                {
                                    rowStatus = true;
                                }
                                rowResult.ItemResults.Add(criteriaObjectResult);
                            }
                            rowResult.Status = rowStatus;

                            if (rowStatus)
                            {
                                cardStatus = true;
                            }
                            cardResult.RowResults.Add(rowResult);
                        }
                    }
                    cardResult.Status = cardStatus;

                    if (cardStatus)
                    {
                        templateResult.TotalWeight += cardResult.CardWeight;
                    }
                    templateResult.CardResults.Add(cardResult);
                }
            }
            }
            // This method does not update LastCalculationDate, so IsExecutionCompleted is not
            // affected by a single-employee run.
            templateResult.Id = PersistResult(templateResult);
            return templateResult;
        }

        /// <summary>
        /// Static and uses its own session. Returns true when the stored LastCalculationDate is
        /// earlier than the current local time.
        /// </summary>
        public static bool IsExecutionCompleted(int templateId)
        {
            using (var mgr = new NPersister())
            {
                var template = mgr.Get<PositionProfileTemplateEntity>(templateId);

                return template.LastCalculationDate < DateTime.Now;
            }
        }

        /// <summary>
        /// Counts rows of the named entity that satisfy the criteria for one employee. The count is
        /// used as a yes or no answer, where greater than 0 means a match.
        /// </summary>
        private static int GetStatusWithCriteria(NCriteria c, int employeeId, string entityName)
        {
            try
            {
                using (var mgr = new NPersister())
                {
                    #region Filter
                    // The employeeIdFilter session filter carries the employee restriction, so the
                    // NCriteria needs no employee condition of its own. It is enabled before the
                    // query is created.
                    mgr.EnableFilter("employeeIdFilter").SetParameter("employeeId", employeeId);
                    #endregion

                    // The entity to query is chosen by name at run time from the item's filter.
                    var icrit = mgr.CreateCriteria(entityName);

                    // WhereAllByAlias applies the item's NCriteria to the query and is given an
                    // empty OrderedDictionary.
                    icrit.WhereAllByAlias(c, new OrderedDictionary());

                    // The RowCount projection makes the query return a single count. Reading Value
                    // below is what executes it.
                    var f_result = icrit.SetProjection(Projections.RowCount()).FutureValue<int>();

                    return f_result.Value;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. The method then falls through to return 0, so a
                // failing query counts as no match rather than stopping the run.
                NSingleton<NTrace>.Instance().Error(ex.Message);
            }
            return 0;
        }
    }
}
