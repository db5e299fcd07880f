using System;
using System.Collections.Generic;
using Dapper.Contrib.Extensions;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;

using Dorlevel.Utils;
using Newtonsoft.Json;
using System.Text;

namespace Dorlevel.Common.Model
{
    [Table("TBLNOTIFICATIONS")]
    public class NotificationModel :  BaseModel,INotificationModel
    {
        [Key]
        public override int ID { get; set; }
        [CheckTurkish]
        public string TITLE { get; set; }
        [CheckTurkish]
        public string MESSAGE { get; set; }
        public NotificationType TYPE { get; set; }
        public DateTime? RELEASEDATE { get; set; }
        public int? SSOUSERID { get; set; }
        public string COMPANY { get; set; }
        public string MESSAGEGUID { get; set; }
        public bool SILENT { get; set; }
        public int? LOGONOTIFICATIONID { get; set; }
        public int?  EXTERNALID { get; set; }
        /// <summary>
        /// These lists are not columns of TBLNOTIFICATIONS. Each RecipentModel and AttachmentModel
        /// carries NOTIFICATIONID instead.
        /// </summary>
        [Write(false)]
        public List<RecipentModel> RECIPENTS { get; set; }
        [Write(false)]
        public List<AttachmentModel> ATTACMENTS { get; set; }

        public string EXTERNALOBJECTTYPE { get; set; }

        /// <summary>
        /// Database Related Property
        /// It included for database Query Execute Methods  
        /// For Filling external data with byte[]  , ( Decompress data => Encode , SerializeObject => Set val )
        /// </summary>
       
        
        [JsonIgnore]
        public byte[] EXTERNALOBJECTDATA {
            get {
                return this._EXTERNALOBJECTDATA;

            }
            // Keeps EXTERNALOBJECT in step with these bytes. It writes the backing field directly,
            // so the EXTERNALOBJECT setter is not run again.
            set {
                this._EXTERNALOBJECTDATA = value;
                if (_EXTERNALOBJECTDATA.isAssigned())
                {
                    string strJson = "";
                    // Tries compressed bytes first. If decompression throws, the bytes are read as
                    // plain UTF-8 JSON. This matches the uncompressed fallback in the
                    // EXTERNALOBJECT setter.
                    try
                    {
                       strJson = Encoding.UTF8.GetString(value.Decompress());
                    }
                    catch (Exception)
                    {
                        strJson = Encoding.UTF8.GetString(value);
                    }
                    // A JSON parse failure is not caught here and propagates out of the setter.
                    this._EXTERNALOBJECT = JSonSerializer<object>.DeSerialize(strJson);
                }
                else
                {
                    this._EXTERNALOBJECT = null;
                }

            } 
           
        }
        private byte[] _EXTERNALOBJECTDATA;
        
        
        
        /// <summary>
        /// 
        ///  Object Related Property
        ///  It included for Business Logic Methods  
        /// For Filling external data with Object  , ( SerializeObject => Encode , Compress => Execut  Query )
        /// </summary>
        [Write(false)]
        public object EXTERNALOBJECT
        {
            get {
               return this._EXTERNALOBJECT;
            }

            // Serialises to JSON, encodes it as UTF-8, then compresses it. Null or unassigned
            // clears the stored bytes as well.
            set {
                this._EXTERNALOBJECT = value;
                if (_EXTERNALOBJECT.isAssigned())
                {
                    try
                    {
                        // Writes the backing field, not the property, so the EXTERNALOBJECTDATA
                        // setter does not decode these bytes straight back.
                        this._EXTERNALOBJECTDATA = Encoding.UTF8.GetBytes(JSonSerializer<object>.Serialize(value)).Compress();
                    }
                    catch (Exception)
                    {
                        // If compression throws, the uncompressed JSON bytes are stored. The
                        // EXTERNALOBJECTDATA setter still reads them through its fallback.
                        this._EXTERNALOBJECTDATA = Encoding.UTF8.GetBytes(JSonSerializer<object>.Serialize(value));
                    }
                }
                else {
                    this._EXTERNALOBJECTDATA = null;
                }

            }
        }
        private object  _EXTERNALOBJECT;
       

        public NotificationModel()
        {
            TYPE = NotificationType.Global;
            this.RECIPENTS = new List<RecipentModel>();
            this.ATTACMENTS = new List<AttachmentModel>();
            // Assigning null through the property also sets _EXTERNALOBJECTDATA to null.
            this.EXTERNALOBJECT = null;
            // EXTERNALID starts at 0, not null, even though the property is nullable.
            this.EXTERNALID = 0;
            SILENT = false;
        }

        /// <summary>
        /// Encrypt Message 
        /// </summary>
        public void Encrypt()
        {

            // Only InstantMessage title and text are changed. Calling this twice encrypts the
            // already encrypted text again.
            if (TYPE == NotificationType.InstantMessage)
            {
                LogoCrypt cryptObject = new LogoCrypt();
                this.TITLE = cryptObject.Encrypt(this.TITLE);
                this.MESSAGE = cryptObject.Encrypt(this.MESSAGE);
            }
        }
          

        public void DeCrypt()
        {


            // TYPE must still be InstantMessage, as it was at Encrypt. Otherwise TITLE and MESSAGE
            // are left encrypted.
            if (TYPE == NotificationType.InstantMessage)
            {
                LogoCrypt cryptObject = new LogoCrypt();
                this.TITLE = cryptObject.Decrypt(this.TITLE);
                this.MESSAGE = cryptObject.Decrypt(this.MESSAGE);
            }
        }
         

    }
}
