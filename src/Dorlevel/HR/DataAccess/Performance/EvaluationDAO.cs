using NHibernate;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Performance.Evaluation;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.General;
using System;
using System.Collections.Generic;
using System.Web;

namespace Dorlevel.HR.DataAccess.Performance
{
    public class EvaluationDAO
    {
        /// <summary>
        /// Runs the named query, commits it, and then generates a competence detail row for each
        /// current position's competences. This is done for every target group of the template
        /// flagged as coming from position competency.
        /// </summary>
        public static void AddTemplateDetails(int sablonId, int araDonemId, int entityId, int araDonemOzlukId, string insertedBy, DateTime insertedDate)
        {
            using (NPersister persister = new NPersister())
            {
                // UniqueResult is used only to execute the named query; its return value is
                // ignored.
                persister.GetNamedQuery("AddTemplateDetails").
                    SetInt32("sablonId", sablonId).
                    SetInt32("araDonemId", araDonemId).
                    SetInt32("isletmeKodu", entityId).
                    SetInt32("araDonemOzlukId", araDonemOzlukId).
                    SetString("kullaniciAdi", insertedBy).
                    SetDateTime("kayitTarihi", insertedDate).UniqueResult();
                // The commit happens before the competence loop. A failure below therefore leaves
                // the rows written by the named query in place.
                persister.Commit();
                IList<PerformanceTemplateTargetGroupEntity> templateTargetGroups = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupEntity>(i => i.TemplateId == sablonId && i.IsFromPositionCompetency == true);
                    
                try
                {
                    foreach (PerformanceTemplateTargetGroupEntity targetGroup in templateTargetGroups)
                    {
                        PerformanceEmployeeEntity perfEmployee = BaseDAO.Get<PerformanceEmployeeEntity>(araDonemOzlukId);
                        // Only position records with no end date, meaning current positions, feed
                        // the competence list.
                        IList<PositionHistoryEntity> positionHistories = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == perfEmployee.Employee.EmployeeId && p.EndDate == null);
                        foreach (PositionHistoryEntity positionHistory in positionHistories)
                        {
                            string positionCode = positionHistory.PositionCode;
                            if (!String.IsNullOrWhiteSpace(positionCode))
                            {
                                IList<PositionCompetenceEntity> positionCompetences = null;
                                // With no quality group set, every competence of the position is
                                // used. Otherwise the list is filtered, and each Competence is
                                // loaded explicitly because the loop reads its Quality and Name.
                                if (string.IsNullOrWhiteSpace(targetGroup.QualityGroupCode))
                                {
                                    positionCompetences = BaseDAO.GetByExpression<PositionCompetenceEntity>(i => i.PositionCode == positionCode);
                                }
                                else
                                {
                                    positionCompetences = PositionDAO.GetCompetencesByQualityGroup(positionCode, targetGroup.QualityGroupCode);
                                    foreach (PositionCompetenceEntity pc in positionCompetences)
                                    {
                                        pc.Competence = BaseDAO.Get<CompetenceEntity>(pc.CompetenceCode);
                                    }
                                }

                                if (positionCompetences.Count > 0)
                                {
                                    int i = 1;
                                    // The integer part of the group weight is split across the
                                    // competences, and the first l of them get one extra point.
                                    // For example, weight 100 over 3 competences gives k=33 and
                                    // l=1, so the weights are 34, 33 and 33, which add up to 100.
                                    int k = (int)targetGroup.Weight / positionCompetences.Count;
                                    int l = (int)targetGroup.Weight % positionCompetences.Count;
                                    IList<PerformanceEmployeeTargetGroupEntity> employeeTargetG
                                        = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i2 => i2.InterimEmployeeCode == araDonemOzlukId && i2.TargetGroupCode == targetGroup.TargetGroupCode);
                                    foreach (PositionCompetenceEntity positionCompetence in positionCompetences)
                                    {
                                        PerformanceEmployeeTargetGroupDetailEntity employeeTargetGroupDetail = new PerformanceEmployeeTargetGroupDetailEntity();

                                        employeeTargetGroupDetail.SequenceNo = i;
                                        employeeTargetGroupDetail.ObjectType = TargetGroupObjectTypeEnum.Competence;
                                        employeeTargetGroupDetail.TargetGroupQuality = positionCompetence.Competence.Quality;
                                        employeeTargetGroupDetail.ObjectValue = positionCompetence.Competence.QualityCode.ToString();
                                        employeeTargetGroupDetail.Condition = TargetGroupCondEnum.Equals;
                                        // This needs at least one employee target group row for
                                        // this interim employee and target group. An empty list
                                        // throws here, and the catch below rewraps the error.
                                        employeeTargetGroupDetail.EmployeeTargetGroupCode = employeeTargetG[0].EmployeeTargetGroupId;
                                        employeeTargetGroupDetail.TargetValue = positionCompetence.CompetenceCode.ToString();
                                        employeeTargetGroupDetail.Explanation = positionCompetence.Competence.Quality.Name + " - " + positionCompetence.Competence.Name + " yetkinlik derecesine sahip olmak.";
                                        employeeTargetGroupDetail.Comment = "";
                                        if (i <= l)
                                        {
                                            employeeTargetGroupDetail.Weight = (k + 1);
                                        }
                                        else
                                        {
                                            employeeTargetGroupDetail.Weight = k;
                                        }
                                        i++;
                                        BaseDAO.Save(employeeTargetGroupDetail);
                                    }
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // The original exception is replaced, and only its message text is kept.
                    throw new Exception(string.Format("Şablon yetkinlik ataması sırasında hata oluştu. {0}", ex.Message));
                }

            }
        }
        public static void DeleteAttendant(PerformanceEmployeeEntity tra)
        {
            using (NPersister persister = new NPersister())
            {
                // Child rows are deleted before the attendant itself, so the parent is not removed
                // while dependents still point to it.
                DeleteTemplateDetails(tra, persister);
                persister.Delete(tra);
                persister.Commit();
            }
        }
        /// <summary>
        /// Reads go through BaseDAO, but deletes are queued on the caller's persister. Nothing is
        /// removed until the caller commits.
        /// </summary>
        private static void DeleteTemplateDetails(PerformanceEmployeeEntity tra, NPersister persister)
        {
            
            IList<PerformanceEmployeeEvaluatorEntity> employeeEvaluations = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == tra.InterimPeriodEmployeeId );
            foreach (PerformanceEmployeeEvaluatorEntity evaluator in employeeEvaluations)
            {
                persister.Delete(evaluator);
            }

            IList<PerformanceEmployeeTargetGroupEntity> employeeTargetGroups= BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(   i => i.InterimEmployeeCode == tra.InterimPeriodEmployeeId );
            foreach (PerformanceEmployeeTargetGroupEntity targetG in employeeTargetGroups)
            {
                IList<PerformanceEmployeeTargetGroupDetailEntity> employeeTargetGDetailEnts = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(i => i.EmployeeTargetGroupCode == targetG.EmployeeTargetGroupId );
                foreach (PerformanceEmployeeTargetGroupDetailEntity detail in employeeTargetGDetailEnts)
                {
                    // Detail rows go before their target group, for the same parent-child ordering
                    // reason.
                    persister.Delete(detail);
                }
                persister.Delete(targetG);
            }
        
        }
        public static void EditAttendantDetails(PerformanceEmployeeEntity entity, int entityId, string insertedBy, DateTime insertedDate)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Update(entity);
                DeleteTemplateDetails(entity, persister);
                // The update and the removal of old details commit together, before any new
                // details are generated.
                persister.Commit();
            }
            using (NPersister persister1 = new NPersister())
            {
                // Details are rebuilt from the template only when one is set. Without it, the
                // attendant is left with no target groups or evaluators.
                if (entity.TemplateCode != null)
                {
                    AddTemplateDetails(entity.TemplateCode.Value, entity.InterimPeriodId, entityId, entity.InterimPeriodEmployeeId, insertedBy, insertedDate);
                }
                persister1.Commit();
            }

        }

        public static void CancelForm(PerformanceEmployeeEntity entity, int entityId, string insertedBy, DateTime insertedDate)
        {
            using (NPersister persister1 = new NPersister())
            {
                entity.Status = FormStatusEnum.Current;
                persister1.Update(entity);
                persister1.Commit();
            }

        }
    }
}
