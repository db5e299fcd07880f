#pragma warning disable 1591

namespace Dorlevel.HR.Education.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Web;
	using System.Web.Mvc;
	using Dorlevel.Framework.Core.DataAccess;
	using Dorlevel.Framework.Entity;
	using Dorlevel.Framework.Utils.Extensions;
	using Dorlevel.Framework.Web.Helpers;
	using Dorlevel.Framework.Web.Mvc;
	using Dorlevel.HR.Entity;
	using Dorlevel.HR.Entity.Common;
	using Dorlevel.HR.Entity.Education;
	using Dorlevel.HR.Entity.Employee;
	using Dorlevel.HR.Entity.Evaluation;
	using Dorlevel.HR.Entity.Personnel;
	public partial class EducationRealController : NHrController
	{
        void AddExamDetailsToEmployee(EmployeeExamEntity model)
        {
            var examDe = BaseDAO.Get<ExamDefinitionEntity>(model.ExamCode);
            if (model.Score.HasValue)
            {
                var eva = BaseDAO.GetByExpression<ExamEvaluationEntity>(i => i.ExamCode == examDe.Code && i.ScoreRangeBeginValue <= model.Score && i.ScoreRangeEndValue >= model.Score);
                if (!eva.IsEmpty())
                {
                    //Certificate
                    var listName = BaseDAO.GetByExpression<ExamCertificateEntity>(i => i.ExamEvaluationId == eva[0].ExamEvaluationId);
                    foreach (var item in listName)
                    {
                        EmployeeCertificateEntity model2 = new EmployeeCertificateEntity();
                        model2.Certificate = item.Certificate;
                        model2.CertificateCode = Convert.ToInt32(item.CertificateCode);
                        model2.EmployeeId = model.EmployeeCode;
                        model2.Duration = item.DurationExamCer;
                        model2.BeginDate = model.ExamDate;
                        if (item.DurationTypeExamCer == QualityDurationTypeEnum.Year && item.DurationTypeExamCer != null)
                        {
                            model2.DurationType = DurationTypeInfiniteEnum.Year;
                            model2.EndDate = model2.BeginDate.Value.AddYears(model2.Duration.Value);
                        }
                        else if (item.DurationTypeExamCer == QualityDurationTypeEnum.Month && item.DurationTypeExamCer != null)
                        {
                            model2.DurationType = DurationTypeInfiniteEnum.Month;
                            model2.EndDate = model2.BeginDate.Value.AddMonths(model2.Duration.Value);
                        }
                        else if (item.DurationTypeExamCer == QualityDurationTypeEnum.Infinite)
                        {
                            model2.DurationType = DurationTypeInfiniteEnum.Infinite;
                        }
                        if (model2.EndDate == null)
                            model2.EndDate = model2.BeginDate.Value.AddYears(100);
                        ControlAndSaveCertificate(model2);
                    }
                    //Competence
                    var listCompetence = BaseDAO.GetByExpression<ExamCompetenceEntity>(i => i.ExamEvaluationId == eva[0].ExamEvaluationId);
                    foreach (var item in listCompetence)
                    {
                        EmployeeCompetenceEntity model2 = new EmployeeCompetenceEntity();
                        model2.Competence = item.Competence;
                        model2.CompetenceCode = item.CompetenceCode;
                        model2.EmployeeId = model.EmployeeCode;
                        model2.EduRealId = Convert.ToInt32(model.RealEducationId);
                        model2.BeginDate = model.ExamDate.Value;

                        if (item.DurationTypeExamCom == QualityDurationTypeEnum.Infinite)
                        {
                            model2.EndDate = model2.BeginDate.AddYears(100);
                        }
                        else if (item.DurationTypeExamCom == QualityDurationTypeEnum.Year)
                        {
                            model2.EndDate = model2.BeginDate.AddYears(item.DurationExamCom.Value);
                        }
                        else if (item.DurationTypeExamCom == QualityDurationTypeEnum.Month)
                        {
                            model2.EndDate = model2.BeginDate.AddMonths(item.DurationExamCom.Value);
                        }

                        ControlAndSaveCompetence(model2);
                    }
                }
            }
        }
        void AddDetailsToEmployee(EmployeeEducationEntity model)
        {
            if(model.RealEducationId!=null && model.RealEducationId!=0)
            {
                var real = BaseDAO.Get<EducationRealEntity>(model.RealEducationId.ToString());
                if (model.AfterEducationScore != null)
                {
                    var eva = BaseDAO.GetByExpression<EducationParticipantEvaluationEntity>(i => i.EducationCode == real.Name && i.ScoreRangeBeginValue <= model.AfterEducationScore && i.ScoreRangeEndValue >= model.AfterEducationScore);
                    if (!eva.IsEmpty())
                    {
                        //Certificate
                        var listName = BaseDAO.GetByExpression<EducationCertificateEntity>(i => i.EvaluationId == eva[0].EducationEvaluationId);
                        foreach (var item in listName)
                        {
                            EmployeeCertificateEntity model2 = new EmployeeCertificateEntity();
                            model2.Certificate = item.Certificate;
                            model2.CertificateCode = Convert.ToInt32(item.CertificateCode);
                            model2.EmployeeId = Convert.ToInt32(model.EmployeeCode);
                            model2.EduRealId = Convert.ToInt32(real.Code);                            
                            if(real.RealEndDate.Assigned())
                            {
                                model2.BeginDate = real.RealEndDate.Value;
                            }
                            else
                            {
                                model2.BeginDate = DateTime.Now;
                            }
                           
                            model2.Duration = item.DurationEduCert;                            
                            if (item.DurationTypeEduCert == QualityDurationTypeEnum.Infinite)
                            {
                                model2.DurationType = DurationTypeInfiniteEnum.Infinite;                                
                            }else if(item.DurationTypeEduCert == QualityDurationTypeEnum.Year)
                            {
                                model2.DurationType = DurationTypeInfiniteEnum.Year;
                                model2.EndDate = model2.BeginDate.Value.AddYears(model2.Duration.Value);
                            }
                            else if (item.DurationTypeEduCert == QualityDurationTypeEnum.Month)
                            {
                                model2.DurationType = DurationTypeInfiniteEnum.Month;
                                model2.EndDate = model2.BeginDate.Value.AddMonths(model2.Duration.Value);
                            }

                            ControlAndSaveCertificate(model2);
                        }
                        //Competence
                        var listCompetence = BaseDAO.GetByExpression<EducationCompetenceEntity>(i => i.EducationEvaluationId == eva[0].EducationEvaluationId);
                        foreach (var item in listCompetence)
                        {
                            EmployeeCompetenceEntity model2 = new EmployeeCompetenceEntity();
                            model2.Competence = item.Competence;
                            model2.CompetenceCode = item.CompetenceCode;
                            model2.EmployeeId = Convert.ToInt32(model.EmployeeCode);
                            if (real.RealEndDate.Assigned())
                            {
                                model2.BeginDate = real.RealEndDate.Value;
                            }
                            else
                            {
                                model2.BeginDate = DateTime.Now;
                            }
                            model2.EduRealId = Convert.ToInt32(real.Code);

                            if (item.DurationTypeEduCom == QualityDurationTypeEnum.Infinite)
                            {
                                model2.EndDate = model2.BeginDate.AddYears(100);
                            }
                            else if (item.DurationTypeEduCom == QualityDurationTypeEnum.Year)
                            {
                                model2.EndDate = model2.BeginDate.AddYears(item.DurationEduCom.Value);
                            }
                            else if (item.DurationTypeEduCom == QualityDurationTypeEnum.Month)
                            {
                                model2.EndDate = model2.BeginDate.AddMonths(item.DurationEduCom.Value);
                            }

                            ControlAndSaveCompetence(model2);
                        }
                    }
                }
            }
            
        }
        private static void ControlAndSaveCompetence(EmployeeCompetenceEntity comp)
        {
            IList<EmployeeCompetenceEntity> list = BaseDAO.GetByExpression<EmployeeCompetenceEntity>(i => i.CompetenceCode == comp.CompetenceCode && i.EmployeeId == comp.EmployeeId && i.BeginDate == comp.BeginDate);
            EmployeeCompetenceEntity obj = null;
            if (list.Count != 0)
            {
                obj = list.ElementAt(0);
            }
            if ((list.Count != 0 && comp.EndDate > obj.EndDate) || list.Count == 0)
            {
                if (list.Count != 0)
                {
                    obj.Active = "H";
                    comp.LastActiveId = obj.Id;
                    BaseDAO.Update(obj);
                }
                comp.Active = "E";
                BaseDAO.Save(comp);
            }
           
        }
        private void ControlAndSaveCertificate(EmployeeCertificateEntity cert)
        {
            IList<EmployeeCertificateEntity> list = BaseDAO.GetByExpression<EmployeeCertificateEntity>(i => i.CertificateCode == cert.CertificateCode && i.EmployeeId == cert.EmployeeId && (i.Active == YesNoEnum.Yes || i.Active == null));
            EmployeeCertificateEntity obj = null;
            if (list.Count != 0)
            {
                obj = list.ElementAt(0);
            }
            if ((list.Count != 0 && (cert.DurationType == DurationTypeInfiniteEnum.Infinite || cert.EndDate > obj.EndDate)) || (list.Count == 0 && list.IsEmpty()))
            {
                if (list.Count != 0)
                {
                    obj.Active = YesNoEnum.No;
                    cert.LastActiveId = obj.CertificateTraId;
                    BaseDAO.Update(obj);
                }
                cert.Active = YesNoEnum.Yes;
                BaseDAO.Save(cert);
            }

            
        }

        
        [HttpPost]
        public ActionResult ChangeEvaluation(EducationRealEntity model)
        {
            model.active = YesNoEnum.Yes;
            BaseDAO.Update(model);
            var empEducation = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == Convert.ToInt32(model.Code));
            foreach (var item in empEducation)
            {
                BackToOldDetails(item, model.Code);
            }
            return Redirect(Url.Action("Edit", "../Education/EducationReal", new Bk<string>(model.Code)));
            
        }
	}
}
