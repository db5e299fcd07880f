namespace Dorlevel.HR.DTO.Mail
{
    public class TestMailDTO: IHRDTO
    {
        /// <summary>
        /// Plain string fields, all null until set. No address format is checked in this type.
        /// </summary>
        public virtual string From { get; set; }
        public virtual string To { get; set; }
        public virtual string Cc { get; set; }
        public virtual string Bcc { get; set; }
        public virtual string Content { get; set; }
    }
}
