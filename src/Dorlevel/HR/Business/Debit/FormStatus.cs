namespace Dorlevel.HR.Business.Debit
{
    /// <summary>
    /// The state of a debit form (DebitFormEntity.Status): AKTIF (1) once the form is saved (DebitForm.SetInstancesAsApproved sets 1).
    /// </summary>
    public enum FormStatus
    {
        AKTIF = 1
    }
}
