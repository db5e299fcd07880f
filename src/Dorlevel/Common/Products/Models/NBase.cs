using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Common.Products.Enums;
using Dorlevel.Common.Products.Metadata.Attributes;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Models
{
    /// <summary>
    /// Carries result notifications. IsValid turns false once any Error is present, and a Success
    /// is kept only while valid, one at most.
    /// </summary>
    [Serializable]
    public class MBase
    {
        public MBase()
        {
            Notifications = new List<MNotificationMessage>();
        }

        public MBase(MBase toMerge)
        {
            Notifications = new List<MNotificationMessage>();
            AddNotifications(toMerge);
        }

        public MBase(MNotificationMessage notification)
        {
            Notifications = new List<MNotificationMessage> { notification };
        }

        /// <summary>
        /// Keeps the given list instance, so outside changes to it show here; a null list makes the
        /// Add methods throw.
        /// </summary>
        public MBase(List<MNotificationMessage> notifications)
        {
            Notifications = notifications;
        }

        [NSkipValidation]
        public List<MNotificationMessage> Notifications { get; set; }

        /// <summary>
        /// With errorAsWarning, mbase's own list is changed: its Errors become Warnings, moved
        /// after its other notifications.
        /// </summary>
        public void AddNotifications(MBase mbase, bool errorAsWarning = false)
        {
            if (errorAsWarning) ConvertErrorToWarning(mbase);
            Notifications.AddRange(mbase.Notifications);

            // An Error after merging clears every Success, so a failed result never shows a
            // success message.
            if (!IsValid)
            {
                Notifications.RemoveAll(x => x.NotificationType == NotificationType.Success);
                return;
            }

            // If both sides brought a Success, the earlier one is dropped and the merged one
            // stays.
            if (Notifications.Count(x => x.NotificationType == NotificationType.Success) > 1)
                Notifications.Remove(Notifications.First(x => x.NotificationType == NotificationType.Success)); // remove first.
        }

        public void AddMessage(NotificationType type, string message)
        {
            switch (type)
            {
                case NotificationType.Success:
                    AddSuccess(message);
                    break;
                case NotificationType.Error:
                    AddError(message);
                    break;
                default:
                    Notifications.Add(new MNotificationMessage(type, message));
                    break;
            }
        }

        /// <summary>
        /// Clears any Success first, and skips an Error whose exact message is already listed.
        /// </summary>
        public void AddError(string message)
        {
            Notifications.RemoveAll(x => x.NotificationType == NotificationType.Success);
            if (Notifications.Any(x => x.NotificationType == NotificationType.Error && x.Message == message))
                return;

            Notifications.Add(new MNotificationMessage(NotificationType.Error, message));
        }

        public void AddWarning(string message)
        {
            Notifications.Add(new MNotificationMessage(NotificationType.Warning, message));
        }

        public void AddInfo(string message)
        {
            Notifications.Add(new MNotificationMessage(NotificationType.Info, message));
        }

        /// <summary>
        /// Ignored while invalid or when a Success already exists, so the first success message
        /// wins.
        /// </summary>
        public void AddSuccess(string message)
        {
            if (IsValid && !ContainsSuccessNotification)
                Notifications.Add(new MNotificationMessage(NotificationType.Success, message));
        }

        public void AddNotification(MNotificationMessage notification)
        {
            Notifications.Add(notification);
        }

        public void AddSuccessNotification()
        {
            AddSuccess("İşlem başarıyla tamamlandı.");
        }

        public void AddFailureNotification()
        {
            AddError("İşlem tamamlanamadı.");
        }

        public void Clear()
        {
            // Replaces the list rather than emptying it, so a list passed to the constructor keeps
            // its items.
            Notifications = new List<MNotificationMessage>();
        }

        [NSkipValidation]
        bool ContainsSuccessNotification => Notifications.Where(notification => notification.NotificationType == NotificationType.Success).Count() != 0;

        /// <summary>
        /// Changes the source object, not this one.
        /// </summary>
        private void ConvertErrorToWarning(MBase mbase)
        {
            var errorNotifications =
                mbase.Notifications.Where(x => x.NotificationType == NotificationType.Error).ToList();
            mbase.Notifications.RemoveAll(x => x.NotificationType == NotificationType.Error);
            foreach (var error in errorNotifications)
            {
                mbase.AddWarning(error.Message);
            }
        }
        public string Concat(params string[] words)
        {
            return Concat2(null, null, null, words);
        }

        /// <summary>
        /// A null separator means comma, and a space always follows it. Words that are not Assigned
        /// are skipped. Example: Concat2(";", "Total:", "pcs", "a", "b") gives "Total: a; b pcs".
        /// With no words left, the result is empty and gets no prefix or postfix.
        /// </summary>
        public string Concat2(string separator, string preFix, string postFix, params string[] words)
        {
            separator = (separator ?? ",") + " ";
            // DefaultIfEmpty keeps Aggregate from throwing when no word is left.
            string result = words.Where(word => word.Assigned()).DefaultIfEmpty(string.Empty).Aggregate((a, b) => a + separator + b);
            return result.Length <= 0 ? string.Empty : (preFix == null ? string.Empty : preFix + " ") + result + (postFix == null ? string.Empty : " " + postFix);
        }

        [NSkipValidation]
        public bool IsValid => !Notifications.Where(notification => notification.NotificationType == NotificationType.Error).Any();

        public bool IsRedirect => Notifications.Any(x => x.Redirect);
    }
}
