using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Certificate definition, identified by its integer Code. EID and Description are both derived
    /// from Code.
    /// </summary>
    public class CertificateEntity : IdCodeNameEntity, IHaveStamp
    {
        #region Properties

        #region Code

        public override int Code { get; set; }

        #endregion Code

        #region Type

        /// <summary>
        /// Sertifika tipi, F:Firma Ici, E:Egitim H:Harici
        /// </summary>
        [HRDisplayName(LangEmployee.CERTIFICATE_TYPE)]
        public virtual Nullable<char> Type { get; set; }

        #endregion Type

        #region Name

        [HRDisplayName(LangEmployee.CERTIFICATE)]
        public override string Name { get; set; }

        #endregion Name

        #region NoteSystem

        [HRDisplayName(LangEmployee.NOTE_SYSTEM)]
        public virtual Nullable<int> NoteSystem { get; set; }

        #endregion NoteSystem

        #region Description

        public override string Description
        {
            get
            {
                // Code 0 gives an empty description rather than "[0] ...". Otherwise Code 12 with
                // Name "First Aid" gives "[12] First Aid", and a null Name leaves just "[12] ".
                if (Code == 0)
                {
                    return "";
                }
                return string.Format("[{0}] {1}",Code,Name);
            }
        }

        #endregion Description

        #region EntityId

        public override string EID
        {
            get
            {
                // The entity id is Code as text, so two certificates with the same Code share an
                // id.
                return Code.ToString();
            }
        }

        #endregion EntityId

        #region Stamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamp

        #endregion Properties
    }
}
