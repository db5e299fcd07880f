using UIBoilerplate;


namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// Lets callers read or switch the UIBoilerplate RenderMode of an object.
    /// </summary>
    public interface IHaveRenderMode
    {
        RenderMode RenderMode { get; set; }
    }
}
