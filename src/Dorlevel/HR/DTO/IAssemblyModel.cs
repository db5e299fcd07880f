namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// Carries an assembly-qualified type name as a plain settable string.
    /// </summary>
    public interface IAssemblyModel
    {
        string AssemblyQualifiedName { get; set; }
    }
}
