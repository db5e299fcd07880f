namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Implementers expose a settable Id together with the id of the type they reference.
    /// </summary>
    public interface IHashtagObject
    {
        int Id { get; set; }
        int TypeReferenceId { get; set; }
    }
}
