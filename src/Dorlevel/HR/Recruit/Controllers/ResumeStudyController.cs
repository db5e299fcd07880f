using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Recruit.Models.Resume;
using System.Data.Objects;
using System.Dynamic;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.Framework.Common.Container;
using Dorlevel.Framework.SharedViews.Models.Pdf;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Business;
using System.Web.Caching;
using Dorlevel.HR.DataAccess;
using System.Transactions;


namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeStudyController : NHrController
    {
        #region High School
        public ActionResult Study(int id)
        {
            ResumeModel model = new ResumeModel();
            model.Initialize();
            model.cvStudyEntity = BaseDAO.Get<CvStudyEntity>(id);
            model.cvEntity = BaseDAO.Get<CvEntity>(id);
            return View(model);
        }

        public ActionResult ListStudies(int id)
        {
            var model = BaseDAO.Get<CvStudyEntity>(id);
            return View(model);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCvStudyTransactions(int id, GridCommand command)
        {

            IList<SortDescriptor> sortDesc = null;

            if (command.SortDescriptors.Count > 0)
            {
                sortDesc = command.SortDescriptors;
            }

            command.FilterDescriptors.Add(new FilterDescriptor("CvId", FilterOperator.IsEqualTo, id));

            var data = CommonDAO.GetEntitiesByFilterAlias<CvStudyEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDesc);

            return GridViewModel(new NGridData<CvStudyEntity>("CvStudyTransaction", data));
        }


        public ActionResult HighSchoolAdd(int id)
        {
            ModelState.Clear();
            CvStudyEntity model = new CvStudyEntity();
            model.CvId = id;

            return View(model);
        }

        [HttpPost]
        public ActionResult HighSchoolAdd(CvStudyEntity model)
        {
            if (ModelState.IsValid)
            {
                int count = BaseDAO.Count<CvStudyEntity>(m => m.HighSchoolName != null && m.CvId == model.CvId);

                if (count > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Name", string.Format(NLanguageResource.Translate(LangHRCommon.Message_AlreadyRegisterError), NLanguageResource.Translate(LangEmployee.HighSchool)));
                    return View(model);
                }
                else
                {
                    BaseDAO.Update(HighSchoolStudy(model));
                    AddSuccessNotification();
                    return JavaScript(string.Format("Refresh('{0}');", 1));
                }
            }
            else
            {
                return View(model);
            }
        }


        public ActionResult HighSchoolEdit(int id)
        {
            CvStudyEntity entity = new CvStudyEntity();
            entity = BaseDAO.Get<CvStudyEntity>(id);
            return View(entity);
        }


        [HttpPost]
        public ActionResult HighSchoolEdit(CvStudyEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(HighSchoolStudy(model));
                AddSuccessNotification();
                return JavaScript(string.Format("Refresh('{0}');", 1));
            }
            else
                return View(model);
        }

        private CvStudyEntity HighSchoolStudy(CvStudyEntity model)
        {
            CvStudyEntity entity = BaseDAO.Get<CvStudyEntity>(model.CvId);
            entity.PrimarySchoolName = model.PrimarySchoolName;
            entity.PrimarySchoolGraduationYear = model.PrimarySchoolGraduationYear;
            entity.IsGraduatedFromPrimarySchool = model.IsGraduatedFromPrimarySchool;
            entity.PrimarySchoolCountryCode = model.PrimarySchoolCountryCode;
            entity.PrimarySchoolCityCode = model.PrimarySchoolCityCode;
            entity.HighSchoolCityCode = model.HighSchoolCityCode;
            entity.HighSchoolCountryCode = model.HighSchoolCountryCode;
            entity.HighSchoolGraduationGrade = model.HighSchoolGraduationGrade;
            entity.HighSchoolGraduationYear = model.HighSchoolGraduationYear;
            entity.HighSchoolLanguageId = model.HighSchoolLanguageId;
            entity.HighSchoolName = model.HighSchoolName;
            entity.HighSchoolNoteSystem = model.HighSchoolNoteSystem;
            entity.HighSchoolPrepEducation = model.HighSchoolPrepEducation;
            entity.HighSchoolSectionCode = model.HighSchoolSectionCode;
            entity.HighSchoolTypeCode = model.HighSchoolTypeCode;
            entity.IsGraduatedFromHighSchool = model.IsGraduatedFromHighSchool;
            entity.HighSchoolCountryOther = model.HighSchoolCountryOther;
            entity.HighSchoolCityOther = model.HighSchoolCityOther;
            return entity;
        }


        public ActionResult HighSchoolDelete(int id)
        {
            return View(new CvStudyEntity { CvId = id });
        }

        [HttpPost]
        public ActionResult HighSchoolDelete(int id, FormCollection collection)
        {
            CvStudyEntity entity = BaseDAO.Get<CvStudyEntity>(id);

            entity.HighSchoolCityCode = null;
            entity.HighSchoolCountryCode = null;
            entity.HighSchoolGraduationGrade = null;
            entity.HighSchoolGraduationYear = null;
            entity.HighSchoolLanguageId = null;
            entity.HighSchoolName = null;
            entity.HighSchoolNoteSystem = null;
            entity.HighSchoolPrepEducation = null;
            entity.HighSchoolSectionCode = null;
            entity.HighSchoolTypeCode = null;
            entity.IsGraduatedFromHighSchool = null;
            entity.HighSchoolCountryOther = null;
            entity.HighSchoolCityOther = null;

            BaseDAO.Update(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("Refresh('{0}');", 1));

          }
        #endregion

        #region University
        public ActionResult UniversityDelete(int id, int uniId)
        {
            ViewBag.uniId = uniId;
            return View(new CvStudyEntity { CvId = id });
        }

        [HttpPost]
        public ActionResult UniversityDelete(int id, int uniId, FormCollection collection)
        {
            CvStudyEntity model = BaseDAO.Get<CvStudyEntity>(id);

            if (ModelState.IsValid)
            {
                #region First University
                if (uniId == 1)
                {
                    model.FirstUniversityCode = null;
                    model.FirstUniversityEducationTypeCode = null;
                    model.FirstUniversityType = null;
                    model.FirstUniversitySectionCode = null;
                    model.FirstUniversityFacultyCode = null;
                    model.FirstUniversityLanguageId = null;
                    model.FirstUniversityCountryCode = null;
                    model.FirstUniversityCityCode = null;
                    model.FirstUniversityScholarship = null;
                    model.FirstUniversityNoteSystem = null;
                    model.FirstUniversityGraduationGrade = null;
                    model.FirstUniversityBeginYear = null;
                    model.FirstUniversityEndYear = null;
                    model.IsGraduatedFromFirstUniversity = null;
                    model.University1Description = null;
                    model.University1TypeCode = null;
                    model.FirstUniversityPrepEducation = null;

                    model.FirstUniversityCityOther = null;
                    model.FirstUniversityCountryOther = null;
                    model.FirstUniversityFacultyOther = null;
                    model.FirstUniversityOther = null;
                    model.FirstUniversitySectionOther = null;

                }
                #endregion
                #region Second University
                else if (uniId == 2)
                {
                    model.SecondUniversityCode = null;
                    model.SecondUniversityEducationTypeCode = null;
                    model.SecondUniversityType = null;
                    model.SecondUniversitySectionCode = null;
                    model.SecondUniversityFacultyCode = null;
                    model.SecondUniversityLanguageId = null;
                    model.SecondUniversityCountryCode = null;
                    model.SecondUniversityCityCode = null;
                    model.SecondUniversityScholarship = null;
                    model.SecondUniversityNoteSystem = null;
                    model.SecondUniversityGraduationGrade = null;
                    model.SecondUniversityBeginYear = null;
                    model.SecondUniversityEndYear = null;
                    model.IsGraduatedFromSecondUniversity = null;
                    model.University2Description = null;
                    model.University2TypeCode = null;
                    model.SecondUniversityPrepEducation = null;

                    model.SecondUniversityCityOther = null;
                    model.SecondUniversityCountryOther = null;
                    model.SecondUniversityFacultyOther = null;
                    model.SecondUniversityOther = null;
                    model.SecondUniversitySectionOther = null;

                }
                #endregion
                #region Third University
                else if (uniId == 3)
                {
                    model.ThirdUniversityCode = null;
                    model.ThirdUniversityEducationTypeCode = null;
                    model.ThirdUniversityType = null;
                    model.ThirdUniversitySectionCode = null;
                    model.ThirdUniversityFacultyCode = null;
                    model.ThirdUniversityLanguageId = null;
                    model.ThirdUniversityCountryCode = null;
                    model.ThirdUniversityCityCode = null;
                    model.ThirdUniversityScholarship = null;
                    model.ThirdUniversityNoteSystem = null;
                    model.ThirdUniversityGraduationGrade = null;
                    model.ThirdUniversityBeginYear = null;
                    model.ThirdUniversityEndYear = null;
                    model.IsGraduatedFromThirdUniversity = null;
                    model.University3Description = null;
                    model.University3TypeCode = null;
                    model.ThirdUniversityPrepEducation = null;

                    model.ThirdUniversityCityOther = null;
                    model.ThirdUniversityCountryOther = null;
                    model.ThirdUniversityFacultyOther = null;
                    model.ThirdUniversityOther = null;
                    model.ThirdUniversitySectionOther = null;
                }
                #endregion
            }
            BaseDAO.Update(model);
            AddSuccessNotification();
            return JavaScript(string.Format("Refresh('{0}');", 1));
        }

        public ActionResult UniversityAdd(int id)
        {
            CvStudyEntity model = BaseDAO.Get<CvStudyEntity>(id);

            if (model.FirstUniversityCode == null)
            {
                ViewBag.uniId = 1;
            }
            else if (model.SecondUniversityCode == null)
            {
                ViewBag.uniId = 2;
            }
            else if (model.ThirdUniversityCode == null)
            {
                ViewBag.uniId = 3;
            }
            else
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.TheSchoolsBackgroundIsFull));
            }

            CvStudyEntity entity = new CvStudyEntity();
            entity.CvId = id;

            return View(entity);
        }

        [HttpPost]
        public ActionResult UniversityAdd(CvStudyEntity entity, int id, int uniId)
        {
            if (ModelState.IsValid)
            {
                CvStudyEntity model = UniversityStudy(entity, uniId);
                BaseDAO.SaveOrUpdate(model);
                AddSuccessNotification();
                return JavaScript(string.Format("Refresh('{0}');", 1));
            }
            else
            {
                return View();
            }
        }

        public ActionResult UniversityEdit(int id, int uniId)
        {
            ViewBag.uniId = uniId;

            CvStudyEntity model = BaseDAO.Get<CvStudyEntity>(id);

            return View(model);
        }

        [HttpPost]
        public ActionResult UniversityEdit(CvStudyEntity model, int uniId)
        {
            if (ModelState.IsValid)
            {
                CvStudyEntity entity = UniversityStudy(model, uniId);
                BaseDAO.Update(entity);
                AddSuccessNotification();
                return JavaScript(string.Format("Refresh('{0}');", 1));
               }
            else
                return View(model);
        }

        public CvStudyEntity UniversityStudy(CvStudyEntity model, int uniId)
        {
            CvStudyEntity entity = BaseDAO.Get<CvStudyEntity>(model.CvId);

            #region First University
            if (uniId == 1)
            {
                entity.FirstUniversityCode = model.FirstUniversityCode;
                entity.FirstUniversityEducationTypeCode = model.FirstUniversityEducationTypeCode;
                entity.FirstUniversityType = model.FirstUniversityType;
                entity.FirstUniversitySectionCode = model.FirstUniversitySectionCode;
                entity.FirstUniversityFacultyCode = model.FirstUniversityFacultyCode;
                entity.FirstUniversityLanguageId = model.FirstUniversityLanguageId;
                entity.FirstUniversityCountryCode = model.FirstUniversityCountryCode;
                entity.FirstUniversityCityCode = model.FirstUniversityCityCode;
                entity.FirstUniversityScholarship = model.FirstUniversityScholarship;
                entity.FirstUniversityNoteSystem = model.FirstUniversityNoteSystem;
                entity.FirstUniversityGraduationGrade = model.FirstUniversityGraduationGrade;
                entity.FirstUniversityBeginYear = model.FirstUniversityBeginYear;
                entity.FirstUniversityEndYear = model.FirstUniversityEndYear;
                entity.IsGraduatedFromFirstUniversity = model.IsGraduatedFromFirstUniversity;
                entity.University1Description = model.University1Description;
                entity.University1TypeCode = model.University1TypeCode;
                entity.FirstUniversityPrepEducation = model.FirstUniversityPrepEducation;

                entity.FirstUniversityCityOther = model.FirstUniversityCityOther;
                entity.FirstUniversityCountryOther = model.FirstUniversityCountryOther;
                entity.FirstUniversityFacultyOther = model.FirstUniversityFacultyOther;
                entity.FirstUniversityOther = model.FirstUniversityOther;
                entity.FirstUniversitySectionOther = model.FirstUniversitySectionOther;
            }
            #endregion
            #region Second University
            else if (uniId == 2)
            {
                entity.SecondUniversityCode = model.SecondUniversityCode;
                entity.SecondUniversityEducationTypeCode = model.SecondUniversityEducationTypeCode;
                entity.SecondUniversityType = model.SecondUniversityType;
                entity.SecondUniversitySectionCode = model.SecondUniversitySectionCode;
                entity.SecondUniversityFacultyCode = model.SecondUniversityFacultyCode;
                entity.SecondUniversityLanguageId = model.SecondUniversityLanguageId;
                entity.SecondUniversityCountryCode = model.SecondUniversityCountryCode;
                entity.SecondUniversityCityCode = model.SecondUniversityCityCode;
                entity.SecondUniversityScholarship = model.SecondUniversityScholarship;
                entity.SecondUniversityNoteSystem = model.SecondUniversityNoteSystem;
                entity.SecondUniversityGraduationGrade = model.SecondUniversityGraduationGrade;
                entity.SecondUniversityBeginYear = model.SecondUniversityBeginYear;
                entity.SecondUniversityEndYear = model.SecondUniversityEndYear;
                entity.IsGraduatedFromSecondUniversity = model.IsGraduatedFromSecondUniversity;
                entity.University2Description = model.University2Description;
                entity.University2TypeCode = model.University2TypeCode;
                entity.SecondUniversityPrepEducation = model.SecondUniversityPrepEducation;

                entity.SecondUniversityCityOther = model.SecondUniversityCityOther;
                entity.SecondUniversityCountryOther = model.SecondUniversityCountryOther;
                entity.SecondUniversityFacultyOther = model.SecondUniversityFacultyOther;
                entity.SecondUniversityOther = model.SecondUniversityOther;
                entity.SecondUniversitySectionOther = model.SecondUniversitySectionOther;

            }
            #endregion
            #region Third University
            else if (uniId == 3)
            {
                entity.ThirdUniversityCode = model.ThirdUniversityCode;
                entity.ThirdUniversityEducationTypeCode = model.ThirdUniversityEducationTypeCode;
                entity.ThirdUniversityType = model.ThirdUniversityType;
                entity.ThirdUniversitySectionCode = model.ThirdUniversitySectionCode;
                entity.ThirdUniversityFacultyCode = model.ThirdUniversityFacultyCode;
                entity.ThirdUniversityLanguageId = model.ThirdUniversityLanguageId;
                entity.ThirdUniversityCountryCode = model.ThirdUniversityCountryCode;
                entity.ThirdUniversityCityCode = model.ThirdUniversityCityCode;
                entity.ThirdUniversityScholarship = model.ThirdUniversityScholarship;
                entity.ThirdUniversityNoteSystem = model.ThirdUniversityNoteSystem;
                entity.ThirdUniversityGraduationGrade = model.ThirdUniversityGraduationGrade;
                entity.ThirdUniversityBeginYear = model.ThirdUniversityBeginYear;
                entity.ThirdUniversityEndYear = model.ThirdUniversityEndYear;
                entity.IsGraduatedFromThirdUniversity = model.IsGraduatedFromThirdUniversity;
                entity.University3Description = model.University3Description;
                entity.University3TypeCode = model.University3TypeCode;
                entity.ThirdUniversityPrepEducation = model.ThirdUniversityPrepEducation;

                entity.ThirdUniversityCityOther = model.ThirdUniversityCityOther;
                entity.ThirdUniversityCountryOther = model.ThirdUniversityCountryOther;
                entity.ThirdUniversityFacultyOther = model.ThirdUniversityFacultyOther;
                entity.ThirdUniversityOther = model.ThirdUniversityOther;
                entity.ThirdUniversitySectionOther = model.ThirdUniversitySectionOther;
            }
            #endregion


            return entity;
        }

        #endregion
        #region Master
        public ActionResult MasterAdd(int id)
        {
            ModelState.Clear();
            CvStudyEntity model = new CvStudyEntity();
            model.CvId = id;

            return View(model);
        }

        [HttpPost]
        public ActionResult MasterAdd(CvStudyEntity model)
        {
            if (ModelState.IsValid)
            {
                int count = BaseDAO.Count<CvStudyEntity>(m => m.MasterUniversityCode != null && m.CvId == model.CvId);

                if (count > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Name", string.Format(NLanguageResource.Translate(LangHRCommon.Message_AlreadyRegisterError), NLanguageResource.Translate(LangEmployee.MasterUniversityStatus)));
                    return View(model);
                }
                else
                {
                    BaseDAO.Update(MasterStudy(model));
                    AddSuccessNotification();
                    return JavaScript(string.Format("Refresh('{0}');", 1));
                }
            }
            else
            {
                return View(model);
            }
        }


        public ActionResult MasterDelete(int id)
        {
            return View(new CvStudyEntity { CvId = id });
        }

        [HttpPost]
        public ActionResult MasterDelete(int id, FormCollection collection)
        {
            CvStudyEntity entity = BaseDAO.Get<CvStudyEntity>(id);

            entity.MasterBeginYear = null;
            entity.MasterCityCode = null;
            entity.MasterCountryCode = null;
            entity.MasterDescription = null;
            entity.MasterGraduationGrade = null;
            entity.MasterGraduationYear = null;
            entity.MasterNoteSystem = null;
            entity.MasterPrepEducation = null;
            entity.MasterUniversityCode = null;
            entity.MasterUniversityInstituteCode = null;
            entity.MasterUniversitySectionCode = null;
            entity.IsGraduatedThesis = null;
            entity.IsGraduatedFromMaster = null;
            entity.MasterUniversityCityOther = null;
            entity.MasterUniversityCountryOther = null;
            entity.MasterUniversityInstituteOther = null;
            entity.MasterUniversityOther = null;
            entity.MasterUniversitySectionOther = null;


            BaseDAO.Update(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("Refresh('{0}');", 1));

        }


        public ActionResult MasterEdit(int id)
        {
            CvStudyEntity model = new CvStudyEntity();
            model = BaseDAO.Get<CvStudyEntity>(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult MasterEdit(CvStudyEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(MasterStudy(model));
                AddSuccessNotification();
                return JavaScript(string.Format("Refresh('{0}');", 1));
            }
            else
                return View(model);
        }

        private CvStudyEntity MasterStudy(CvStudyEntity model)
        {
            CvStudyEntity entity = BaseDAO.Get<CvStudyEntity>(model.CvId);
            entity.MasterUniversityTypeCode = model.MasterUniversityTypeCode;
            entity.MasterBeginYear = model.MasterBeginYear;
            entity.MasterCityCode = model.MasterCityCode;
            entity.MasterCountryCode = model.MasterCountryCode;
            entity.MasterDescription = model.MasterDescription;
            entity.MasterGraduationGrade = model.MasterGraduationGrade;
            entity.MasterGraduationYear = model.MasterGraduationYear;
            entity.MasterNoteSystem = model.MasterNoteSystem;
            entity.MasterPrepEducation = model.MasterPrepEducation;
            entity.MasterUniversityCode = model.MasterUniversityCode;
            entity.MasterUniversityInstituteCode = model.MasterUniversityInstituteCode;
            entity.MasterUniversitySectionCode = model.MasterUniversitySectionCode;
            entity.IsGraduatedThesis = model.IsGraduatedThesis;
            entity.IsGraduatedFromMaster = model.IsGraduatedFromMaster;
            entity.MasterUniversityCityOther = model.MasterUniversityCityOther;
            entity.MasterUniversityCountryOther = model.MasterUniversityCountryOther;
            entity.MasterUniversityInstituteOther = model.MasterUniversityInstituteOther;
            entity.MasterUniversityOther = model.MasterUniversityOther;
            entity.MasterUniversitySectionOther = model.MasterUniversitySectionOther;
            entity.ThesisAndArticles = model.ThesisAndArticles;
            return entity;
        }
        #endregion

        #region Doctorate
        public ActionResult DoctorateAdd(int id)
        {
            ModelState.Clear();
            CvStudyEntity model = new CvStudyEntity();
            model.CvId = id;

            return View(model);
        }

        [HttpPost]
        public ActionResult DoctorateAdd(CvStudyEntity model)
        {
            if (ModelState.IsValid)
            {
                int count = BaseDAO.Count<CvStudyEntity>(m => m.DoctorateUniversityCode != null && m.CvId == model.CvId);

                if (count > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Name", string.Format(NLanguageResource.Translate(LangHRCommon.Message_AlreadyRegisterError), NLanguageResource.Translate(LangEmployee.DoctorateUniversityStatus)));
                    return View(model);
                }
                else
                {
                    BaseDAO.Update(DoctorateStudy(model));
                    AddSuccessNotification();
                    return JavaScript(string.Format("Refresh('{0}');", 1));
                }
            }
            else
            {
                return View(model);
            }
        }
        
        public ActionResult DoctorateDelete(int id)
        {
            return View(new CvStudyEntity { CvId = id });
        }

        [HttpPost]
        public ActionResult DoctorateDelete(int id, FormCollection collection)
        {
            CvStudyEntity entity = BaseDAO.Get<CvStudyEntity>(id);

            entity.DoctorateUniversityCode = null;
            entity.DoctorateUniversityInstituteCode = null;
            entity.DoctorateUniversitySectionCode = null;
            entity.DoctorateCountryCode = null;
            entity.DoctorateCityCode = null;
            entity.DoctorateUniversityPrepEducation = null;
            entity.DoctorateDescription = null;
            entity.IsGraduatedFromDoctorate = null;
            entity.DoctorateGraduationYear = null;
            entity.DoctorateUniversityCityOther = null;
            entity.DoctorateUniversityCountryOther = null;
            entity.DoctorateUniversityInstituteOther = null;
            entity.DoctorateUniversityOther = null;
            entity.DoctorateUniversitySectionOther = null;

            BaseDAO.Update(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("Refresh('{0}');", 1));

        }


        public ActionResult DoctorateEdit(int id)
        {
            CvStudyEntity model = new CvStudyEntity();
            model = BaseDAO.Get<CvStudyEntity>(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult DoctorateEdit(CvStudyEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(DoctorateStudy(model));
                AddSuccessNotification();
                return JavaScript(string.Format("Refresh('{0}');", 1));
            }
            else
                return View(model);
        }

        private CvStudyEntity DoctorateStudy(CvStudyEntity model)
        {
            CvStudyEntity entity = BaseDAO.Get<CvStudyEntity>(model.CvId);
            entity.DoctorateUniversityTypeCode = model.DoctorateUniversityTypeCode;
            entity.DoctorateUniversityCode = model.DoctorateUniversityCode;
            entity.DoctorateUniversityInstituteCode = model.DoctorateUniversityInstituteCode;
            entity.DoctorateUniversitySectionCode = model.DoctorateUniversitySectionCode;
            entity.DoctorateCountryCode = model.DoctorateCountryCode;
            entity.DoctorateCityCode = model.DoctorateCityCode;
            entity.DoctorateUniversityPrepEducation = model.DoctorateUniversityPrepEducation;
            entity.DoctorateDescription = model.DoctorateDescription;
            entity.IsGraduatedFromDoctorate = model.IsGraduatedFromDoctorate;
            entity.DoctorateGraduationYear = model.DoctorateGraduationYear;
            entity.DoctorateUniversityCityOther = model.DoctorateUniversityCityOther;
            entity.DoctorateUniversityCountryOther = model.DoctorateUniversityCountryOther;
            entity.DoctorateUniversityInstituteOther = model.DoctorateUniversityInstituteOther;
            entity.DoctorateUniversityOther = model.DoctorateUniversityOther;
            entity.DoctorateUniversitySectionOther = model.DoctorateUniversitySectionOther;
            return entity;
        }
        #endregion 
    }
}
