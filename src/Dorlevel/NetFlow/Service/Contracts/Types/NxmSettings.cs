using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Attributes;
using Dorlevel.NetFlow.Service.Contracts.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Types.Log;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// Settings object. The mail password is kept only as compressed bytes in fDefaultMailPass and
    /// is rebuilt as text on each read.
    /// </summary>
    [Serializable]
    public class NxmSettings : ICloneable
    {
        [DataMember]
        private byte[] fDefaultMailPass;

        public NxmSettings()
        {
            this.StarterSsoIDList = new List<int>();
            this.DefaultMailSender = string.Empty;
            this.LogDuration = null;
            this.DurationValue = null;
            this.Notification = new NotificationSettings();
        }

        /// <summary>
        /// The string is turned into bytes and compressed. The plain text is not kept.
        /// </summary>
        private void SetPass(string value)
        {
            fDefaultMailPass = DBExtensions.CompressBytes(value.ToByteArray());
        }

        private string GetPass()
        {
            return DecryptMailSenderPass(fDefaultMailPass);
        }

        /// <summary>
        /// Returns the stored byte array itself, not a copy.
        /// </summary>
        internal byte[] GetEncryptedMailSenderPass()
        {
            return fDefaultMailPass;
        }

        /// <summary>
        /// An empty array gives an empty string without calling DeCompressBytes.
        /// </summary>
        internal static string DecryptMailSenderPass(byte[] value)
        { 
            if (!value.IsEmpty())
            {
                return DBExtensions.DeCompressBytes(value, true).FromByteArrayToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Excluded from Json.NET output. The bytes in fDefaultMailPass carry the value instead.
        /// </summary>
        [JsonIgnore]
        internal string DefaultMailSenderPass
        {
            get { return GetPass(); }
            set { SetPass(value); }
        }

        [DataMember]
        public List<int> StarterSsoIDList { get; internal set; }

        [DataMember]
        public string DefaultMailSender { get; set; }

        [DataMember]
        public NLogDuration? LogDuration { get; set; }

        [DataMember]
        public int? DurationValue { get; set; }

        [DataMember]
        public NotificationSettings Notification { get; internal set; }

        [DataMember]
        public bool? UseExternalOrgProvider { get; internal set; }

        [DataMember]
        public int? OrgProviderId { get; internal set; }

        /// <summary>
        /// The password goes through the property, so the clone's bytes come from a new SetPass
        /// call. Notification is cloned, and the SSO ID list is copied into the clone's own list.
        /// </summary>
        public object Clone()
        {
            NxmSettings retVal = new NxmSettings()
            {
                DefaultMailSender = this.DefaultMailSender,
                DefaultMailSenderPass = this.DefaultMailSenderPass,
                LogDuration = this.LogDuration,
                DurationValue = this.DurationValue,
                Notification = (NotificationSettings)this.Notification.Clone(),
                UseExternalOrgProvider = this.UseExternalOrgProvider,
                OrgProviderId = this.OrgProviderId
            };
            retVal.StarterSsoIDList.AddRange(this.StarterSsoIDList);
            return retVal;
        }

        [Serializable]
        public class NotificationSettings: ICloneable
        {
            /// <summary>
            /// All lists start empty, so ShallNotify returns false and SsoUsersToNotify returns
            /// nothing until they are filled.
            /// </summary>
            public NotificationSettings()
            {
                this.NtfServiceEnabled = false;
                this.MailingEnabled = false;
                this.Timing = new List<NotificationTiming>();
                this.SendToAlso = new List<SendExtraNotificationTo>();
                this.SpecificUsers = new List<int>();
            }

            public bool NtfServiceEnabled { get; set; }

            public bool MailingEnabled { get; set; }

            public List<NotificationTiming> Timing { get; internal set; }

            public List<SendExtraNotificationTo> SendToAlso { get; internal set; }

            public List<int> SpecificUsers { get; internal set; }

            /// <summary>
            /// Each list is copied into the new instance's own list, so later changes to either
            /// object do not affect the other.
            /// </summary>
            public object Clone()
            {
                NotificationSettings retVal = new NotificationSettings()
                {
                    NtfServiceEnabled = this.NtfServiceEnabled,
                    MailingEnabled = this.MailingEnabled
                };
                
                retVal.Timing.Clear();
                retVal.Timing.AddRange(this.Timing);
                retVal.SendToAlso.Clear();
                retVal.SendToAlso.AddRange(this.SendToAlso);
                retVal.SpecificUsers.AddRange(this.SpecificUsers);
                return retVal;
            }

            /// <summary>
            /// True only when the timing is in Timing. If the list is empty, no timing triggers a
            /// notification.
            /// </summary>
            public bool ShallNotify(NotificationTiming timing)
            {
                return this.Timing.IndexOf(timing) > -1;
            }

            /// <summary>
            /// The creator comes first, then SpecificUsers. Duplicates are not removed, so the
            /// creator can appear twice. The result is empty when neither option is in SendToAlso.
            /// </summary>
            public List<int> SsoUsersToNotify(int creatorSsoId)
            {
                List<int> retVal = new List<int>();
                if (this.SendToAlso.IndexOf(SendExtraNotificationTo.WFInitializer) > -1)
                {
                    retVal.Add(creatorSsoId);
                }
                if (this.SendToAlso.IndexOf(SendExtraNotificationTo.SpecificUsers) > -1)
                {
                    retVal.AddRange(this.SpecificUsers);
                }
                return retVal;
            }
        }

        /// <summary>
        /// Values come from member order. Any serialized form that stores the number depends on
        /// this order, so inserting or reordering members changes what saved data means.
        /// </summary>
        [Serializable]
        public enum SendExtraNotificationTo
        {
            [NEnumDisplay("İş akış başlatan")]
            WFInitializer,
            [NEnumDisplay("Belirli kullanıcılar")]
            SpecificUsers
        }

        /// <summary>
        /// Implicit values follow declaration order, so a new timing must be added at the end to
        /// keep stored Timing lists valid.
        /// </summary>
        [Serializable]
        public enum NotificationTiming
        {
            [Description("Varsayılan davranış : İşin delege edildiği kişiye bilgilendirme gitmesidir.")]
            [NEnumDisplay("İş akış delegasyonu")]
            OnDelegation,
            [Description("Varsayılan davranış : Onay kaydını yapan kişiye bilgilendirme gitmesidir. Özelleştirilebilir.")]
            [NEnumDisplay("Onaylayan kişi onay/red")]
            OnApprover, 
            [Description("Varsayılan davranış : Onay kaydını yapan kişiye bilgilendirme gitmesidir. Özelleştirilebilir.")]
            [NEnumDisplay("Kayıt tamamen onaylandı")]
            OnApproved,
            [Description("Varsayılan davranış : Onay kaydını yapan kişiye bilgilendirme gitmesidir. Özelleştirilebilir.")]
            [NEnumDisplay("Kayıt tamamen reddedildi")]
            OnRejected
        }
    }
}
