using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Api.Parent;
using System.Linq.Expressions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using System.Web;
using System.Net.Mail;
using System.Net.Mime;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.SendDataFiles;
using System.Web.Mvc;




namespace Dorlevel.HR.Common.Models
{
    public class PersonalInfoModel : IModel
    {
        public B2EIdentityEntity IdentityEntity { get; set; }
        public B2ECommunicationEntity communicationEntity { get; set; }
        public B2EForeignLanguagesRootDTO ForeignLanguagesRoot { get; set; }
        public B2EBankAccountsRootDTO BankAccountsRoot { get; set; }
        public B2EBodySizesRootDTO BodySizesRoot { get; set; }
        public B2EStudyRootDTO StudyRoot { get; set; }
        public SelectList LanguageLevelSelectList { get; set; }

        /// <summary>
        /// Replaces every section except LanguageLevelSelectList with a new empty object,
        /// discarding any values already held, so a caller sees no null section after this runs.
        /// </summary>
        public void Initialize()
        {
            communicationEntity = new B2ECommunicationEntity();
            IdentityEntity = new B2EIdentityEntity();
            ForeignLanguagesRoot = new B2EForeignLanguagesRootDTO();
            BankAccountsRoot = new B2EBankAccountsRootDTO();
            BodySizesRoot = new B2EBodySizesRootDTO();
            StudyRoot = new B2EStudyRootDTO();

        }
    }


    public class PersonalnfoTemplate : IModel
    {
        /// <summary>
        /// Recomputed on every read, so it always follows the current employeeId; if employeeId was
        /// never set, its default 0 is what gets encrypted.
        /// </summary>
        public string encryptedEmployeeId
        {
            get
            {
                return Encryption.GetAes(employeeId.ToString(), true);
            }
        }
        public int employeeId { get; set; }
        public string NameSurname { get; set; }
        public string changedTable { get; set; }
        public int TabIndex { get; set; }
    }
}
