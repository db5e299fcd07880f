// Gui.Util.GuiExtension: the setup steps' helper class (NtfServiceConfigurationStep names it as Ext; none of its members is called there).
namespace Gui.Util
{
    public static class GuiExtension
    {
    }
}
