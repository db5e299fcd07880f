// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices.Data; not served by NuGet): the items the callers build
// (mail, appointment, task) with the properties they set; sending or saving them is a request to the server.
using System;
using System.Collections.Generic;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum BodyType
    {
        HTML,
        Text
    }

    public enum SendInvitationsMode
    {
        SendToNone,
        SendOnlyToAll,
        SendToAllAndSaveCopy
    }

    public enum WellKnownFolderName
    {
        Calendar,
        Contacts,
        Drafts,
        Inbox,
        SentItems,
        Tasks
    }

    public class MessageBody
    {
        public BodyType BodyType { get; set; }

        public string Text { get; set; }
    }

    public class EmailAddress
    {
        public EmailAddress(string smtpAddress)
        {
            Address = smtpAddress;
        }

        public string Address { get; set; }
    }

    public class Mailbox
    {
        public Mailbox(string smtpAddress)
        {
            Address = smtpAddress;
        }

        public string Address { get; set; }
    }

    public class FolderId
    {
        public FolderId(WellKnownFolderName folderName, Mailbox mailbox)
        {
            FolderName = folderName;
            Mailbox = mailbox;
        }

        public WellKnownFolderName FolderName { get; private set; }

        public Mailbox Mailbox { get; private set; }
    }

    public class EmailAddressCollection : List<EmailAddress>
    {
        public EmailAddress Add(string smtpAddress)
        {
            var address = new EmailAddress(smtpAddress);
            Add(address);
            return address;
        }

        public void AddRange(IEnumerable<string> smtpAddresses)
        {
            foreach (var smtpAddress in smtpAddresses)
                Add(smtpAddress);
        }
    }

    public class AttendeeCollection : EmailAddressCollection
    {
    }

    public class FileAttachment
    {
        public string Name { get; set; }

        public byte[] Content { get; set; }

        public bool IsInline { get; set; }

        public string ContentId { get; set; }
    }

    public class AttachmentCollection : List<FileAttachment>
    {
        public FileAttachment AddFileAttachment(string name, byte[] content)
        {
            var attachment = new FileAttachment { Name = name, Content = content };
            Add(attachment);
            return attachment;
        }
    }

    public abstract class Item
    {
        protected Item(ExchangeService service)
        {
            Service = service;
            Attachments = new AttachmentCollection();
        }

        public ExchangeService Service { get; private set; }

        public string Subject { get; set; }

        public MessageBody Body { get; set; }

        public AttachmentCollection Attachments { get; private set; }

        public Item Copy(FolderId destinationFolderId)
        {
            Service.Request("CopyItem to " + destinationFolderId.FolderName, this);
            return null;
        }
    }

    public class EmailMessage : Item
    {
        public EmailMessage(ExchangeService service) : base(service)
        {
            ToRecipients = new EmailAddressCollection();
            CcRecipients = new EmailAddressCollection();
            BccRecipients = new EmailAddressCollection();
        }

        public EmailAddress From { get; set; }

        public EmailAddressCollection ToRecipients { get; private set; }

        public EmailAddressCollection CcRecipients { get; private set; }

        public EmailAddressCollection BccRecipients { get; private set; }

        public void Send()
        {
            Service.Request("SendItem", this);
        }

        public void SendAndSaveCopy()
        {
            Service.Request("SendItem (save copy)", this);
        }
    }

    public class Appointment : Item
    {
        public Appointment(ExchangeService service) : base(service)
        {
            RequiredAttendees = new AttendeeCollection();
            OptionalAttendees = new AttendeeCollection();
        }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public string Location { get; set; }

        public AttendeeCollection RequiredAttendees { get; private set; }

        public AttendeeCollection OptionalAttendees { get; private set; }

        public void Save(SendInvitationsMode sendInvitationsMode)
        {
            Service.Request("CreateItem (" + sendInvitationsMode + ")", this);
        }
    }

    public class Task : Item
    {
        public Task(ExchangeService service) : base(service)
        {
        }

        public bool IsReminderSet { get; set; }

        public DateTime ReminderDueBy { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? DueDate { get; set; }

        public int ReminderMinutesBeforeStart { get; set; }

        public void Save()
        {
            Service.Request("CreateItem", this);
        }

        public void Save(FolderId destinationFolderId)
        {
            Service.Request("CreateItem in " + destinationFolderId.FolderName, this);
        }
    }
}
