/*
 * Creates, updates and deletes calendar appointments in an Exchange mailbox through EWS SOAP
 * calls. Each create, update and delete method, except the static UpdateItem which is handed a
 * binding, first calls Login. Login builds the binding from the personal-settings credentials.
 * Storing the SMTP values through the SmtpValues property also installs the process-wide
 * certificate check before any request is sent. Creation returns the new item's ItemId and
 * ChangeKey through out parameters, with "NAN" marking failure instead of an exception. Updating
 * an event is a hard delete followed by a fresh create, so callers must keep the newly returned
 * identifiers.
 */
#region Using directives
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.Entity.DorlevelProject;
using Dorlevel.HR.Lib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Dorlevel.Framework.Core.General;
using Dorlevel.HR.Resource;
using Dorlevel.Forerunner.Bridge;
using Dorlevel.HR.DataAccess.ExchangeWebService;
using RCFRBridge;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.Services;
using System.Net.Mail;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using Dorlevel.HR.DataAccess.ApplicationData;

#endregion

namespace Dorlevel.HR.DataAccess
{
    public class ExchangeCalendarSender
    {
        private SmtpValues _SmtpValues;

        /// <summary>
        /// Copies the SMTP server name, user and password from the bridge's global values. The port
        /// is filled only when the custom-parameter lookup keyed by the user's e-mail and password
        /// settings finds a group value. All values are copied out before the using block disposes
        /// the bridge.
        /// </summary>
        private SmtpValues GetSmtpValues()
        {
            using (FrBridgeGlobal frBridge = GlobalDataProvider.NewBridge())
            {
                IGV gv = frBridge.RCBasisClass as IGV;

                // When this lookup fails, SmtpPort keeps the default it has in a new SmtpValues.
                bool emailEventlogUsed = frBridge.RCBasisClass.CustomParams.FindGrpVal(PersonalSettingsHelper.Instance.GetEmail, PersonalSettingsHelper.Instance.GetPassword);

                SmtpValues smtpValues = new SmtpValues();

                smtpValues.SmtpServerName = gv.SMTPServerName;
                smtpValues.SmtpUserName = gv.SMTPUserName;
                smtpValues.SmtpUserPassword = gv.SMTPUserPassword;

                if (emailEventlogUsed)
                {
                    smtpValues.SmtpPort = frBridge.RCBasisClass.CustomParams.get_GrpStrValue(PersonalSettingsHelper.Instance.GetEmail, PersonalSettingsHelper.Instance.GetPassword);
                }

                return smtpValues;
            }

        }


        private ExchangeServiceBinding Login()
        {
            ExchangeServiceBinding esb = new ExchangeServiceBinding();
            // Assigning through the property instead of the field also runs its setter, so the
            // certificate callback is in place before the first HTTPS request made on esb.
            SmtpValues = GetSmtpValues();
            esb.Url = "https://mail.example/ews/Exchange.asmx";
            
            // The EWS credentials are the user's own e-mail and password settings, not the SMTP
            // user read just above.
            esb.Credentials = new NetworkCredential(PersonalSettingsHelper.Instance.GetEmail, PersonalSettingsHelper.Instance.GetPassword);

            if (esb == null || esb.Credentials == null)
            {
                throw new Exception("Exchange server bağlantı hatası.");
            }

            return esb;
        }

   
        public SmtpValues SmtpValues
        {
            get
            {
                return _SmtpValues;
            }
            set
            {
                _SmtpValues = value;

                // ServicePointManager's callback is static, so this applies to every HTTPS
                // connection in the process, not only this binding, and it is reassigned on every
                // Login.
                ServicePointManager.ServerCertificateValidationCallback = ValidateRemoteCertificate;
            }
        }

        private bool ValidateRemoteCertificate(object sender, X509Certificate cert, X509Chain chain, System.Net.Security.SslPolicyErrors policyErrors)
        {
            // Accepts a server certificate only when no SslPolicyErrors flag is reported; any
            // chain, name-mismatch or missing-certificate error makes the TLS handshake fail.
            return policyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        private bool DeleteItem(string ItemId)
        {
            try
            {
                ExchangeServiceBinding esb = Login();
                return DeleteItem(esb, ItemId);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Message: " + ex.Message);
                // Logged and then rethrown, so a login or transport failure reaches DeleteEvent's
                // caller, while a false return for a refused delete is dropped by DeleteEvent.
                throw ex;
            }
        }

        /// <summary>
        /// Takes an existing binding so UpdateEvent can delete and recreate over a single login.
        /// </summary>
        private bool DeleteItem(ExchangeServiceBinding esb, string ItemId)
        {
            // The DeleteItem operation deletes an item from the 
            // Exchange server mailbox that the authenticated user is logged
            // on to.
            DeleteItemType deleteRequest = new DeleteItemType();

            // Identify the item to be deleted.
            deleteRequest.ItemIds = new BaseItemIdType[1];
            ItemIdType deleteItemId = new ItemIdType();
            deleteItemId.Id = ItemId;
            deleteRequest.ItemIds[0] = deleteItemId;

            // Identify which instances of a recurring appointment or 
            // meeting to delete.
            deleteRequest.AffectedTaskOccurrences = AffectedTaskOccurrencesType.AllOccurrences;
            // XmlSerializer omits a value-type field unless its paired Specified flag is true, so
            // without these flags the request would carry no occurrence or cancellation setting at
            // all.
            deleteRequest.AffectedTaskOccurrencesSpecified = true;

            // Delete the item permanently.
            deleteRequest.DeleteType = DisposalType.HardDelete;

            // Send no meeting cancellations.
            deleteRequest.SendMeetingCancellations = CalendarItemCreateOrDeleteOperationType.SendToNone;
            deleteRequest.SendMeetingCancellationsSpecified = true;

            // Send the request and get the response.
            DeleteItemResponseType deleteResponse = esb.DeleteItem(deleteRequest) as DeleteItemResponseType;

            // Only the first message is examined because one id is sent; true needs a Success
            // class, while an empty message list or a Warning or Error class gives false.
            if (deleteResponse.ResponseMessages.Items.Length > 0)
            {
                if (deleteResponse.ResponseMessages.Items[0].ResponseClass ==
                    ResponseClassType.Success)
                {
                    Console.WriteLine("Message with Id {0} is deleted.", deleteItemId.Id); 
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A failed create does not throw here; it is signalled by "NAN" in both out values. Login
        /// itself can still throw.
        /// </summary>
        public void CreateEvent(CalendarEntity entity, out string ChangeKey, out string ItemId, List<string> emailList = null)
        {
            // Create the binding.
            ExchangeServiceBinding esb = Login();

            CreateEvent(esb, entity, out ChangeKey, out ItemId, emailList);
        }

        /// <summary>
        /// Appends attendees to the existing item named by entity.ServerItemId and ServerChangeKey;
        /// a failed update throws from UpdateItem.
        /// </summary>
        public void UpdateAttendant(CalendarEntity entity, List<string> emailList = null)
        {
            ExchangeServiceBinding esb = Login();
            UpdateItem(esb, entity, emailList);
        }

        /// <summary>
        /// Builds one appointment and sends it as a single CreateItem request. Any exception,
        /// including a server error reply, is swallowed and reported as "NAN" in both out values.
        /// </summary>
        private void CreateEvent(ExchangeServiceBinding esb, CalendarEntity entity, out string ChangeKey, out string ItemId, List<string> emailList = null)
        {
            try
            {

                // Create the CalendarItem.
                CalendarItemType item = new CalendarItemType();
                // Subject and category are fixed, so the entity supplies only the HTML body and
                // the start and end times.
                item.Subject = "Dorlevel HR";
                item.Body = new BodyType();
                item.Body.BodyType1 = BodyTypeType.HTML;
                item.Body.Value = entity.Description;

                item.Categories = new string[] { "Dorlevel HR" };
                item.ItemClass = "IPM.Appointment";
                item.Start = entity.StartDate;
                item.StartSpecified = true;
                item.End = entity.EndDate;
                item.EndSpecified = true;

                // A null or empty list leaves RequiredAttendees unset, and the appointment is
                // created without invitees.
                if (emailList != null && emailList.Count > 0)
                {
                    AttendeeType[] attendeeArr = new AttendeeType[emailList.Count];

                    for (int i = 0; i < emailList.Count; i++)
                    {
                        AttendeeType personAttendee = new AttendeeType();
                        personAttendee.Mailbox = new EmailAddressType();
                        personAttendee.Mailbox.EmailAddress = emailList.ElementAt<string>(i);
                        attendeeArr[i] = personAttendee;
                    }

                    item.RequiredAttendees = attendeeArr;
                }
                // Create the TargetFolder. 
                DistinguishedFolderIdType folderIDType = new DistinguishedFolderIdType();
                folderIDType.Id = DistinguishedFolderIdNameType.calendar;

                // Form the item array.
                NonEmptyArrayOfAllItemsType items = new NonEmptyArrayOfAllItemsType();
                items.Items = new ItemType[1];
                items.Items[0] = item;

                // Create the request.
                CreateItemType createItemRequest = new CreateItemType();
                // Invitations go to every attendee, and a copy is saved in the calendar folder
                // named by SavedItemFolderId.
                createItemRequest.SendMeetingInvitations = CalendarItemCreateOrDeleteOperationType.SendToAllAndSaveCopy;
                createItemRequest.SendMeetingInvitationsSpecified = true;

                createItemRequest.SavedItemFolderId = new TargetFolderIdType();
                createItemRequest.SavedItemFolderId.Item = folderIDType;
                createItemRequest.Items = items;

                // These lines run after the request is assembled, but items.Items holds a
                // reference to item, so the reminder is still sent. The setting is cast to short
                // and written as its decimal string; for example, 15 becomes "15".
                item.ReminderIsSet = true;
                item.ReminderMinutesBeforeStart = ((short)PersonalSettingsHelper.Instance.GetCalendarReminder).ToString();

                // Send the request and get the response. 
                CreateItemResponseType createItemResponse = esb.CreateItem(createItemRequest);

                // If the first message is not an ItemInfoResponseMessageType, 'as' yields null and
                // the next line throws into the catch, which reports "NAN".
                ItemInfoResponseMessageType res = createItemResponse.ResponseMessages.Items[0] as ItemInfoResponseMessageType;

                ChangeKey = res.Items.Items[0].ItemId.ChangeKey;
                ItemId = res.Items.Items[0].ItemId.Id;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Message: " + ex.Message);
                // Out parameters must be assigned on every path; "NAN" is the failure value that
                // callers and UpdateEvents receive.
                ChangeKey = "NAN";
                ItemId = "NAN";
            }
        }

        /// <summary>
        /// Static, so it works on any binding the caller supplies. It sends one UpdateItem that
        /// appends the listed attendees to the item and mails invitations or cancellations to all
        /// attendees.
        /// </summary>
        public static void UpdateItem(ExchangeServiceBinding esb, CalendarEntity entity, List<string> emailList = null)
        {
            // Create the event item
            CalendarItemType item = new CalendarItemType();

            // Add the attendees to the event.
            if (emailList != null && emailList.Count > 0)
            {
                AttendeeType[] attendeeArr = new AttendeeType[emailList.Count];

                for (int i = 0; i < emailList.Count; i++)
                {
                    AttendeeType personAttendee = new AttendeeType();
                    personAttendee.Mailbox = new EmailAddressType();
                    personAttendee.Mailbox.EmailAddress = emailList.ElementAt<string>(i);
                    attendeeArr[i] = personAttendee;
                }

                item.RequiredAttendees = attendeeArr;
            }

            PathToUnindexedFieldType unindexedField = new PathToUnindexedFieldType();
            // An AppendToItemField on calendarRequiredAttendees adds the listed attendees to those
            // already on the item instead of replacing them. The item above carries only that
            // field.
            unindexedField.FieldURI = UnindexedFieldURIType.calendarRequiredAttendees;
            AppendToItemFieldType updateField = new AppendToItemFieldType();
            updateField.Item = unindexedField;
            updateField.Item1 = item;

            // Create the folder ID of where the event will be stored
            DistinguishedFolderIdType distinguishedFolderId = new DistinguishedFolderIdType();
            distinguishedFolderId.Id = DistinguishedFolderIdNameType.calendar;

            // Create the Item ID based on the ID and last known ChangeKey
            // of the event item
            ItemIdType itemToBeUpdated = new ItemIdType();
            itemToBeUpdated.Id = entity.ServerItemId;
            // The ChangeKey names the item version the caller last saw; AutoResolve below asks the
            // server to settle a version conflict instead of rejecting the change.
            itemToBeUpdated.ChangeKey = entity.ServerChangeKey;

            UpdateItemType update = new UpdateItemType();
            update.ItemChanges = new ItemChangeType[] { new ItemChangeType() };
            update.ItemChanges[0].Item = itemToBeUpdated;
            update.ItemChanges[0].Updates = new ItemChangeDescriptionType[1];
            update.ItemChanges[0].Updates[0] = updateField;
            update.ConflictResolution = ConflictResolutionType.AutoResolve;
            update.SendMeetingInvitationsOrCancellations = CalendarItemUpdateOperationType.SendToAllAndSaveCopy;
            update.SendMeetingInvitationsOrCancellationsSpecified = true;

            update.SavedItemFolderId = new TargetFolderIdType();
            update.SavedItemFolderId.Item = distinguishedFolderId;

            try
            {
                // This method return an item that contains the new ChangeKey value
                UpdateItemResponseType updateResp = esb.UpdateItem(update);
                // Only the first message is checked because one ItemChange is sent; a non-success
                // class becomes an exception carrying the server's MessageText.
                var updateResponseResult = updateResp.ResponseMessages.Items[0];
                if (updateResponseResult.ResponseClass != ResponseClassType.Success)
                {
                    throw new Exception(updateResponseResult.MessageText);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Message: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Replaces the event instead of editing it, so the ItemId and ChangeKey returned through
        /// the outs differ from those stored on the entity.
        /// </summary>
        public void UpdateEvent(CalendarEntity entity, out string ChangeKey, out string ItemId, List<string> emailList = null)
        {
            try
            {
                ExchangeServiceBinding esb = Login();
                // The hard delete uses SendToNone, so attendees get no cancellation; the create
                // that follows sends them fresh invitations.
                DeleteItem(esb, entity.ServerItemId);
                CreateEvent(esb, entity, out ChangeKey, out ItemId, emailList);

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Message: " + ex.Message);
                throw ex;
            }
        }

        public void DeleteEvent(string ItemId)
        {
            DeleteItem(ItemId);
        }

        /// <summary>
        /// Maps each recreated event's new ChangeKey to its new ItemId. It uses the same
        /// delete-then-create approach as UpdateEvent, but passes no attendee list. Each event has
        /// its own try, so one failure does not stop the rest.
        /// </summary>
        public Dictionary<string, string> UpdateEvents(List<CalendarEntity> events)
        {
            try
            {
                Dictionary<string, string> res = new Dictionary<string, string>();

                string tempChangeKey;
                string tempItemId;
                ExchangeServiceBinding esb;
                Random rand = new Random();

                foreach (var item in events)
                {
                    try
                    {
                        // Logging in per event rereads the SMTP settings and reinstalls the
                        // certificate callback for every item.
                        esb = Login();

                        if (DeleteItem(esb, item.ServerItemId))
                        {
                            CreateEvent(esb, item, out tempChangeKey, out tempItemId);
                            res.Add(tempChangeKey, tempItemId);
                        }
                        else
                        {
                            // A refused delete skips the create, so that event is reported as
                            // failed.
                            throw new Exception("Silme Başarısız");
                        }
                    }
                    catch
                    {
                        // Failure keys get a random suffix because Dictionary.Add throws on a
                        // duplicate key. A create that fails internally returns "NAN"/"NAN"
                        // without throwing and is added under the plain key "NAN". A second such
                        // case then throws on Add and ends up here with a suffixed key.
                        res.Add("NAN" + rand.Next(), "NAN");
                    }
                }

                return res;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Message: " + ex.Message);
                throw ex;
            }
        }

    }
}
