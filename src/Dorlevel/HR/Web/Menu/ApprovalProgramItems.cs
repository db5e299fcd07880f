namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// ApprovalDef and ProcessType carry 76 and 77 in DefinitionProgramItems instead.
    /// </summary>
    public enum ApprovalProgramItems
    {
        ApprovalDef = 1,
        ProcessType = 2
    }
}
