using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Account;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Account;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Shift;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SafetyAndHealth {
    /// <summary>
    /// This binds EPrescriptionStatusEnum, the type of StatusCode on EPrescriptionListEntity, to
    /// NEnumStringType. All behaviour comes from the base.
    /// </summary>
    public class NEnumEPrescriptionStatus : NEnumStringType<SafetyAndHealth.EPrescriptionStatusEnum> {
    }


}
