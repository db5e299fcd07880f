namespace Dorlevel.HR.Business.Debit
{
    /// <summary>
    /// The state of a debit material instance (DebitMaterialInstanceEntity.Status): Empty (0) when no form holds it yet,
    /// Passive (1) once it stands on an employee's debit form (DebitForm.SetInstancesAsApproved and the item screens set 1).
    /// </summary>
    public enum DebitInstanceStatus
    {
        Empty = 0,
        Passive = 1
    }
}
