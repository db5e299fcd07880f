using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Mail;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Gathers pending B2E temp data across all personal information areas. It decides whether the
    /// employee may edit and mails HR admins a real-versus-temp change table.
    /// </summary>
    public class B2EPersonalInformationBusiness : IB2EPersonalInformationBusiness, IBusiness
    {
        private readonly IB2EIdentityBusiness _identityBusiness;
        private readonly IB2ECommunicationBusiness _communicationBusiness;
        private readonly IB2EForeignLanguageBusiness _foreignLanguageBusiness;
        private readonly IB2EBankAccountBusiness _bankAccountBusiness;
        private readonly IB2EDriversLicenseBusiness _driversLicenseBusiness;
        private readonly IB2EBodySizesBusiness _bodySizesBusiness;
        private readonly IB2EStudyBusiness _studyBusiness;

        public B2EPersonalInformationBusiness(IB2EIdentityBusiness identityBusiness,
                                              IB2ECommunicationBusiness communicationBusiness,
                                              IB2EForeignLanguageBusiness foreignLanguageBusiness,
                                              IB2EBankAccountBusiness bankAccountBusiness,
                                              IB2EDriversLicenseBusiness driversLicenseBusiness,
                                              IB2EBodySizesBusiness bodySizesBusiness, IB2EStudyBusiness studyBusiness)
        {
            _identityBusiness = identityBusiness;
            _communicationBusiness = communicationBusiness;
            _foreignLanguageBusiness = foreignLanguageBusiness;
            _bankAccountBusiness = bankAccountBusiness;
            _driversLicenseBusiness = driversLicenseBusiness;
            _bodySizesBusiness = bodySizesBusiness;
            _studyBusiness = studyBusiness;
        }

        /// <summary>
        /// Does nothing, not even a log entry, when no area has pending temp data.
        /// </summary>
        public void SendChangeMailIfTempExists(int employeeId)
        {
            if (!AnyTempExists(employeeId)) return;
            string table = GetChangeTableByEmployeeId(employeeId);
            DoSendChangeMail(employeeId, table);
        }

        public bool AnyTempExists(int employeeId)
        {
            // Stops at the first area with temp data. Drivers licences are checked by employee id
            // because they are held as a list per employee.
            return _identityBusiness.TempExists(employeeId) ||
                   _communicationBusiness.TempExists(employeeId) ||
                   _foreignLanguageBusiness.TempExists(employeeId) ||
                   _bankAccountBusiness.TempExists(employeeId) ||
                   _driversLicenseBusiness.TempExistsByEmployeeId(employeeId) ||
                   _bodySizesBusiness.TempExists(employeeId) ||
                   _studyBusiness.TempExists(employeeId);
        }

        public B2EPersonalInformationViewData GetB2EViewData(int employeeId)
        {
            var viewData = new B2EPersonalInformationViewData();
            // The setting is compared as an exact string. "True" always allows edits.
            // "FalseAfterFirst" allows them only until the first temp record exists in any area.
            // Any other value leaves the flag at its default.
            if (SettingsHelper.Instance.IsPersonelInfoSettingsEditableOnB2E == "True")
            {
                viewData.IsPersonelInfoEditable = true;
            }
            else if (SettingsHelper.Instance.IsPersonelInfoSettingsEditableOnB2E == "FalseAfterFirst")
            {
                if( !AnyTempExists(employeeId) )
                {
                    viewData.IsPersonelInfoEditable = true;
                }
            }
            return viewData;
        }

        /// <summary>
        /// Appends one section per area that has temp data, in a fixed order. Areas without temp
        /// data add nothing, so the result is empty when none exist.
        /// </summary>
        private string GetChangeTableByEmployeeId(int employeeId)
        {
            var builder = new StringBuilder();
            if (_identityBusiness.TempExists(employeeId))
            {
                // GetRootById is only called after TempExists, so Temp here is the stored record,
                // not a copy of Real.
                B2EIdentityRootDTO identityRoot = _identityBusiness.GetRootById(employeeId);
                builder.Append(
                    ChangeHelper.GetHeader(
                        NLanguageResource.Translate(
                            LangEmployee.frmEmployeePanel_imgProfileDetail_Click_FrmCaption_EmployeeIdentity)))
                       .Append(ChangeHelper.GetChangeTable(identityRoot.Real, identityRoot.Temp));
            }
            if (_communicationBusiness.TempExists(employeeId))
            {
                B2ECommunicationRootDTO communicationRoot = _communicationBusiness.GetRootById(employeeId);
                builder.Append(
                    ChangeHelper.GetHeader(
                        NLanguageResource.Translate(
                            LangEmployee.frmEmployeePanel_imgProfileDetail_Click_FrmCaption_EmployeeCommunication)))
                       .Append(ChangeHelper.GetChangeTable(communicationRoot.Real, communicationRoot.Temp));
            }
            if (_foreignLanguageBusiness.TempExists(employeeId))
            {
                // All three language slots are listed, whether or not each one changed.
                B2EForeignLanguagesRootDTO foreignLanguageRoot = _foreignLanguageBusiness.GetRootById(employeeId);
                builder.Append(
                    ChangeHelper.GetHeader(
                        NLanguageResource.Translate(
                            LangEmployee.frmEmployeePanel_imgProfileDetail_Click_FrmCaption_ForeignLanguages)))
                       .Append(TableHelper.AddTable())
                       .Append(ChangeHelper.GetRowHeader())
                       .Append(
                           ChangeHelper.GetChangeRowsWithHeader(
                               NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabLanguage_LanguageId_Text),
                               foreignLanguageRoot.Language1.Real, foreignLanguageRoot.Language1.Temp))
                       .Append(
                           ChangeHelper.GetChangeRowsWithHeader(
                               NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabLanguage2_Language2Id_Text),
                               foreignLanguageRoot.Language2.Real, foreignLanguageRoot.Language2.Temp))
                       .Append(
                           ChangeHelper.GetChangeRowsWithHeader(
                               NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabLanguage3_Language3Id_Text),
                               foreignLanguageRoot.Language3.Real, foreignLanguageRoot.Language3.Temp))
                       .Append(TableHelper.EndTable());
            }
            if (_bankAccountBusiness.TempExists(employeeId))
            {
                B2EBankAccountsRootDTO bankAccountRoot = _bankAccountBusiness.GetRootById(employeeId);
                builder.Append(
                    ChangeHelper.GetHeader(
                        NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabBankInfo_FrameCaption)))
                       .Append(TableHelper.AddTable())
                       .Append(ChangeHelper.GetRowHeader());
                // Rows follow the configured visible account count. For example, 3 shows accounts
                // 1 to 3, values above 5 still show five, and 0 or less leaves only the header
                // row.
                if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 1)
                {
                    builder.Append(ChangeHelper.GetChangeRowsWithHeader("1." + NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabBankInfo_FrameCaption),
                                                  bankAccountRoot.BankAccount1.Real, bankAccountRoot.BankAccount1.Temp));
                }
                if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 2)
                {
                    builder.Append(ChangeHelper.GetChangeRowsWithHeader("2." + NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabBankInfo_FrameCaption),
                                                  bankAccountRoot.BankAccount2.Real, bankAccountRoot.BankAccount2.Temp));
                }
                if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 3)
                {
                    builder.Append(ChangeHelper.GetChangeRowsWithHeader("3." + NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabBankInfo_FrameCaption),
                                                  bankAccountRoot.BankAccount3.Real, bankAccountRoot.BankAccount3.Temp));
                }
                if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 4)
                {
                    builder.Append(ChangeHelper.GetChangeRowsWithHeader("4." + NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabBankInfo_FrameCaption),
                                                  bankAccountRoot.BankAccount4.Real, bankAccountRoot.BankAccount4.Temp));
                }
                if (SettingsHelper.Instance.B2EVisibleBankAccountCount >= 5)
                {
                    builder.Append(ChangeHelper.GetChangeRowsWithHeader("5." + NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabBankInfo_FrameCaption),
                                                  bankAccountRoot.BankAccount5.Real, bankAccountRoot.BankAccount5.Temp));
                }

                builder.Append(TableHelper.EndTable());
            }
            if (_driversLicenseBusiness.TempExistsByEmployeeId(employeeId))
            {
                // Only licences with a stored temp record are listed, because FromReal entries are
                // copies of the real data. Each row is labelled with the temp's licence type name.
                var driversLicencesTemps = _driversLicenseBusiness.GetRootListByEmployeeId(employeeId).Where(i=>!i.FromReal).ToList();
                builder.Append(
                    ChangeHelper.GetHeader(
                        NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabCvDriversLicences_FrameCaption)))
                       .Append(TableHelper.AddTable())
                       .Append(ChangeHelper.GetRowHeader());
                for(int i=0;i<driversLicencesTemps.Count;i++)
                {
                    builder.Append(ChangeHelper.GetChangesAsSingleRow(driversLicencesTemps[i].Temp.LicenseType.Name,
                                                                      driversLicencesTemps[i].Real, driversLicencesTemps[i].Temp));
                }

                builder.Append(TableHelper.EndTable());
            }
            if (_bodySizesBusiness.TempExists(employeeId))
            {
                B2EBodySizesRootDTO bodySizesRootDTO = _bodySizesBusiness.GetRootById(employeeId);
                builder.Append(
                    ChangeHelper.GetHeader(
                        NLanguageResource.Translate(LangEmployee.frmEmployeePanel_tabClothingInfo_FrameCaption)))
                       .Append(ChangeHelper.GetChangeTable(bodySizesRootDTO.Real, bodySizesRootDTO.Temp));
            }
            if (_studyBusiness.TempExists(employeeId))
            {
                B2EStudyRootDTO studyRootDTO = _studyBusiness.GetRootById(employeeId);
                builder.Append(
                    ChangeHelper.GetHeader(
                        NLanguageResource.Translate(LangEmployee.frmEmployeePanel_imgProfileDetail_Click_FrmCaption_CV)))
                       .Append(TableHelper.AddTable())
                       .Append(ChangeHelper.GetRowHeader());
                // The common and additional study rows are always listed. The high school,
                // university, master and doctorate rows each depend on their own setting.
                builder.Append(
                    ChangeHelper.GetChangeRowsWithHeader(
                        NLanguageResource.Translate(LangEmployee.frmEmployeePanel_Cv_tabLastEducation_FrameCaption),
                        studyRootDTO.Common.Real, studyRootDTO.Common.Temp));
                if (SettingsHelper.Instance.ShowHighSchoolInformation)
                {
                    builder.Append(
                        ChangeHelper.GetChangeRowsWithHeader(
                            NLanguageResource.Translate(LangEmployee.frmEmployeePanel_Cv_tabHighSchool_FrameCaption),
                            studyRootDTO.HighSchool.Real, studyRootDTO.HighSchool.Temp));
                }
                if (SettingsHelper.Instance.ShowUniversityInformation)
                {
                    builder.Append(
                        ChangeHelper.GetChangeRowsWithHeader(
                            NLanguageResource.Translate(LangEmployee.frmEmployeePanel_Cv_tabUniversity_FrameCaption),
                            studyRootDTO.FirstUniversity.Real, studyRootDTO.FirstUniversity.Temp));
                }
                if (SettingsHelper.Instance.ShowMasterInformation)
                {
                    builder.Append(
                        ChangeHelper.GetChangeRowsWithHeader(
                            NLanguageResource.Translate(LangEmployee.frmEmployeePanel_Cv_tabMaster_Text),
                            studyRootDTO.Master.Real, studyRootDTO.Master.Temp));
                }
                if (SettingsHelper.Instance.ShowDoctorateInformation)
                {
                    builder.Append(
                        ChangeHelper.GetChangeRowsWithHeader(
                            NLanguageResource.Translate(LangEmployee.frmEmployeePanel_Cv_frmEmployeePanel_Cv_tabDoctorate_FrameCaption),
                            studyRootDTO.Doctorate.Real, studyRootDTO.Doctorate.Temp));
                }
                builder.Append(
                    ChangeHelper.GetChangeRowsWithHeader(
                        NLanguageResource.Translate(LangEmployee.frmEmployeePanel_Cv_frmEmployeePanel_Cv_additionalStudies_Text),
                        studyRootDTO.Additional.Real, studyRootDTO.Additional.Temp));
                builder.Append(TableHelper.EndTable());
            }
            return builder.ToString();
        }

        /// <summary>
        /// Sends the change notice to the employee's HR admins and writes a mail log entry.
        /// Failures inside are caught and logged rather than rethrown.
        /// </summary>
        private void DoSendChangeMail(int employeeId, string table)
        {
            using (var persister = new NPersister())
            {
                // Created outside the try so the outer catch can still log the message with
                // whatever sender, recipients and content it had reached.
                var mailMessage = new MailMessage();
                try
                {
                    EmployeeEntity employee = BaseDAO.Get<EmployeeEntity>(employeeId);
                    string from = SettingsHelper.Instance.GeneralInfoSenderEmail;

                    mailMessage.From = new MailAddress(from);

                    EducationDAO.AddAllHrAdminToMailAsReceiver(mailMessage, employee.EmployeeId);


                    IList<MailTemplateEntity> templates =
                        BaseDAO.GetByExpression<MailTemplateEntity>(
                            i =>
                            i.InternalModuleTypeId == ModuleTypeEnum.General.ToInt() &&
                            i.GeneralMailTemplateTypeId == EmployeeMailTemplateTypeEnum.PersonalInformationChange.ToByte());

                    if (templates.Count > 0)
                    {
                        // When several matching templates exist, only the first is used.
                        string body = templates[0].MailTemplateContent;

                        // Fills the template placeholders with the employee's full name and the
                        // change table.
                        body = body.Replace("##CalisanAdiSoyadi##", employee.Name + " " + employee.Surname);
                        body = body.Replace("##Table##", table);
                        mailMessage.Subject = templates[0].MailTemplateSubject;
                        mailMessage.Body = body;

                        // CC and BCC failures are swallowed, so a problem with extra recipients
                        // does not stop the mail to the HR admins.
                        try
                        {
                            using (var bl = new CcBccBusiness())
                            {
                                bl.AddCcBcc(mailMessage, templates[0].MailTemplateId, CcBccTypeEnum.InsertEmployee,
                                            employee.EmployeeId);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // If no HR admin recipient was added, nothing is sent and nothing is
                        // logged.
                        if (mailMessage.To.Count > 0)
                        {
                            // A send failure is not caught here. It falls through to the outer
                            // catch, which logs the message as failed with the exception text.
                            SendEmailDAO.SendEMail(mailMessage);
                            try
                            {
                                SendEmailDAO.AddMailLogToMsg(mailMessage, String.Empty, employeeId.ToString(),
                                                             ModuleTypeEnum.General.ToInt(),
                                                             EmployeeMailTemplateTypeEnum.PersonalInformationChange.
                                                                 ToInt(), true);
                            }
                            catch (Exception ex)
                            {
                                ex.LogMessageToElmah();
                            }
                        }
                    }
                    else
                    {
                        // With no template configured, no mail is sent and the attempt is logged
                        // as failed with an empty error text.
                        try
                        {
                            SendEmailDAO.AddMailLogToMsg(mailMessage, String.Empty, employeeId.ToString(),
                                                         ModuleTypeEnum.General.ToInt(),
                                                         EmployeeMailTemplateTypeEnum.PersonalInformationChange.ToInt(),
                                                         false);
                        }
                        catch (Exception ex)
                        {
                            ex.LogMessageToElmah();
                        }
                    }
                }
                    
                    
                catch (Exception ex)
                {
                    try
                    {
                        SendEmailDAO.AddMailLogToMsg(mailMessage, ex.GetBaseException().ToString(), employeeId.ToString(), ModuleTypeEnum.General.ToInt(), EmployeeMailTemplateTypeEnum.PersonalInformationChange.ToInt(), false);
                    }
                    catch (Exception exc)
                    {
                        exc.LogMessageToElmah();
                    }
                }
                // Runs after both the success and failure paths of the try above. A flush or
                // commit failure is only logged.
                try
                {
                    persister.Flush();
                    persister.Commit();
                }
                catch (Exception exc)
                {
                    exc.LogMessageToElmah();
                }
            }
        }
    }
}
