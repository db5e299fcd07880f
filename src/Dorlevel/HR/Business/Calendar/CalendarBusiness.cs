/*
 * Stores calendar entries and, once the database change is committed, sends them as meeting
 * requests through an Exchange mail client. Save, Update and Delete each open a transaction, write
 * the entity, commit, and only then build an appointment from the DTO's description and dates,
 * addressed to its EmailList. SendAppointment chooses the sending account. A single recipient
 * equal to the current user's own email is sent with that user's credentials. Any other recipient
 * list is sent with the service account from the calendar settings. Mail errors are caught and
 * dropped, so a committed change is never undone by a failed send.
 */
using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Mail.Clients;
using Dorlevel.Framework.Mail.Common;
using static Dorlevel.Framework.Mail.NMail;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.DTO.Calendar;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Utility;

namespace Dorlevel.HR.Business.Calendar
{
    public class CalendarBusiness : HrBaseBusiness
    {

        /// <summary>
        /// The entity is loaded by id and copied property by property into a new DTO by
        /// GenericMapper's reflection mapping.
        /// </summary>
        public static CalendarDTO GetDto(int id)
        {
            CalendarEntity entity = BaseDAO.Get<CalendarEntity>(id);
            CalendarDTO result = GenericMapper<CalendarEntity, CalendarDTO>.GetDto(entity);
            return result;
        }

        /// <summary>
        /// Returns the new entity id, or -1 when any exception is caught; the rollback runs only if
        /// the transaction is still active.
        /// </summary>
        public static int Save(CalendarDTO dto)
        {
            using (var transaction = NTransaction.BeginTransaction())
            {
                try
                {
                    CalendarEntity entity = GenericMapper<CalendarEntity, CalendarDTO>.GetEntity(dto);

                    // Entries without the default-user flag are stored with user id -1 rather than
                    // the current user's id.
                    if (dto.IsDefaultUserInfo)
                    {
                        entity.UserId = AccountDAO.GetUserId();
                    }
                    else
                    {
                        entity.UserId = -1;
                    }
                    
                    // The company always comes from the current user's account; whatever company
                    // the DTO carried is overwritten.
                    entity.Company = AccountDAO.GetUserCompany();
                    entity.Description = Utility.TextToDB(entity.Description);
                    BaseDAO.Save(entity);
                    // Commit comes before any mail is sent, so invitations go out only for a row
                    // that is already stored.
                    transaction.Commit();
                    dto.Id = entity.Id;

                    // With no email list the entry is saved silently.
                    if(dto.EmailList != null)
                    {
                        CalendarAppointmentDTO appointmentDto = GetCalendarAppointmentDto(dto);
                        appointmentDto.ToRecepients = dto.EmailList;
                        SendAppointment(appointmentDto);
                    }
                  
                    return entity.Id;
                }
                catch (Exception)
                {
                    if (transaction.IsActive) transaction.Rollback();
                    return -1;
                }
            }
        }

        /// <summary>
        /// Only Description, StartDate, EndDate and ItemType are copied onto the stored entity;
        /// every other column keeps its saved value. Unlike Save, errors are rethrown after the
        /// rollback.
        /// </summary>
        public static void Update(CalendarDTO dto)
        {

            using (var transaction = NTransaction.BeginTransaction())
            {
                try
                {
                    CalendarEntity entity = BaseDAO.Get<CalendarEntity>(dto.Id);
                    CalendarDTO entityDto = GenericMapper<CalendarEntity, CalendarDTO>.GetDto(entity);
                    entity.Description = dto.Description;
                    entity.StartDate = dto.StartDate;
                    entity.EndDate = dto.EndDate;
                    entity.ItemType = dto.ItemType;
                    BaseDAO.Update(entity);
                    transaction.Commit();
                    dto.Id = entity.Id;

                    // The appointment is built from the incoming DTO, not the stored entity, so it
                    // carries the new description and dates.
                    if (dto.EmailList != null)
                    {
                        CalendarAppointmentDTO appointmentDTO = GetCalendarAppointmentDto(dto);
                        appointmentDTO.ToRecepients = dto.EmailList;
                        SendAppointment(appointmentDTO);
                    }
                    
                }
                catch (Exception)
                {
                    if (transaction.IsActive) transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// The appointment is sent without the null check on EmailList that Save and Update have.
        /// It is built from the DTO passed in, so the caller must fill in the description and
        /// dates; the deleted entity is not read for them.
        /// </summary>
        public static void Delete(CalendarDTO dto)
        {
            using (var transaction = NTransaction.BeginTransaction())
            {
                try
                {
                    CalendarEntity entity = BaseDAO.Get<CalendarEntity>(dto.Id);
                    BaseDAO.Delete(entity);
                    transaction.Commit();
                    dto.Id = entity.Id;

                    CalendarAppointmentDTO appointmentDto = GetCalendarAppointmentDto(dto);
                    appointmentDto.ToRecepients = dto.EmailList;
                    SendAppointment(appointmentDto);
                }
                catch (Exception)
                {
                    if (transaction.IsActive) transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Maps Description to Subject, StartDate to StartTime and EndDate to EndTime; recipients
        /// and Location are left for the caller to set.
        /// </summary>
        private static CalendarAppointmentDTO GetCalendarAppointmentDto(CalendarDTO dto)
        {
            CalendarAppointmentDTO appointmentDto = new CalendarAppointmentDTO();
            appointmentDto.Subject = dto.Description;
            appointmentDto.StartTime = dto.StartDate;
            appointmentDto.EndTime = dto.EndDate;
            return appointmentDto;
        }

        /// <summary>
        /// The body is always empty. The recipients are copied into a new list for the Exchange
        /// request.
        /// </summary>
        public static AppointmentInfo ComposeAppointment(CalendarAppointmentDTO dto)
        {
            AppointmentInfo appointmentInfo = new AppointmentInfo();
            appointmentInfo.RequiredAttendees = dto.ToRecepients.ToList();
            appointmentInfo.Subject = dto.Subject;
            appointmentInfo.Body = "";
            appointmentInfo.Start = dto.StartTime;
            appointmentInfo.End = dto.EndTime;
            appointmentInfo.Location = dto.Location;
            return appointmentInfo;
        }

        internal static void SendAppointment(CalendarAppointmentDTO dto)
        {
            // Nothing is sent unless the recipient list is assigned and has at least one entry.
            if (dto.ToRecepients.Assigned() && dto.ToRecepients.Count > 0)
            {

                if (dto.ToRecepients.Count == 1)
                {
                    // A list holding only an empty string sends nothing.
                    if (dto.ToRecepients.First() == "")
                    {
                        return;
                    }

                    string to = dto.ToRecepients.First();
                    string userEmail = PersonalSettingsHelper.Instance.GetEmail;
                    if (to.Equals(userEmail))
                    {
                        AppointmentInfo appointmentInfo = ComposeAppointment(dto);
                        SendAppointmentToYourself(appointmentInfo);
                        return;
                    }
                }

                // Lists with several addresses take this path even when the current user is among
                // them. So does a single address that is not the user's own.
                AppointmentInfo appointment = ComposeAppointment(dto);
                SendAppointment(appointment);
            }
        }

        /// <summary>
        /// Send appointment from mail service mail adress.
        /// </summary>
        /// <param name="appointment"></param>
        public static void SendAppointment(AppointmentInfo appointment)
        {
            // Any failure in building the client or sending is swallowed, so callers get no signal
            // that the invitation was not delivered.
            try
            {
                // Server, port, version and copy-saving flag are read from the calendar settings
                // on every call; the login is the service account's.
                var settings = new ExchangeSettings
                {
                    Server = CalendarSettingsHelper.Instance.ServiceAdress,
                    UserName = CalendarSettingsHelper.Instance.UserName,
                    Port = CalendarSettingsHelper.Instance.ServerPort,
                    Version = CalendarSettingsHelper.Instance.GetServerVersion,
                    SaveCopyOfSentMails = CalendarSettingsHelper.Instance.SaveCopyOfSentMails,
                    Password = CalendarSettingsHelper.Instance.Password
                };

                var mailClient = ExchangeClient.CreateNew(settings);
                mailClient.SendAppointment(appointment);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Send appointment from user mail adress (current user)
        /// </summary>
        /// <param name="appointment"></param>
        private static void SendAppointmentToYourself(AppointmentInfo appointment)
        {
            try
            {
                // The server settings match the service-account send, but the login is the current
                // user's email and password from personal settings.
                var settings = new ExchangeSettings
                {
                    Server = CalendarSettingsHelper.Instance.ServiceAdress,
                    UserName = PersonalSettingsHelper.Instance.GetEmail,
                    Port = CalendarSettingsHelper.Instance.ServerPort,
                    Version = CalendarSettingsHelper.Instance.GetServerVersion,
                    SaveCopyOfSentMails = CalendarSettingsHelper.Instance.SaveCopyOfSentMails,
                    Password = PersonalSettingsHelper.Instance.GetPassword
                };

                var mailClient = ExchangeClient.CreateNew(settings);
                mailClient.SendAppointment(appointment);
            }
            catch (Exception)
            {
                return;
            }
        }
    }
}
