namespace Dorlevel.HR.Business.Debit
{
    /// <summary>
    /// The state of a debit material instance as the debit form screen names it (DebitMaterialInstanceEntity.Status):
    /// AKTIF (1) once the instance stands on a saved form (DebitForm.SetInstancesAsApproved sets 1).
    /// </summary>
    public enum InstanceStatus
    {
        AKTIF = 1
    }
}
