using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Mail
{
    public class MailLogEntity : NEntity
    {
        public virtual int Id { get; set; }

        public virtual string ErrorMessage { get; set; }

        public virtual string Content { get; set; }

        public virtual string Subject { get; set; }

        public virtual string To { get; set; }

        public virtual string From { get; set; }

        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime Date { get; set; }

        //MailLog'a 1 satır eklemeye sebep olacak objenin Id'si 
        //mesela ödül alıyorsam ödülün Id'si
        public virtual string ObjectId { get; set; }

        /// <summary>
        /// These four are nullable, so a log row can be written without module, status or mail
        /// type.
        /// </summary>
        public virtual int? ModuleInternalType { get; set; }


        public virtual int? ModuleType { get; set; }

        //Maile gönderilen İşlemin durumu
        public virtual int? Status { get; set; }

        //Mail tipi
        public virtual int? toType { get; set; }

        public override string EID { get { return this.Id.ToString(); } }
    }
}
