/*
 * Defines the window kinds; Standart is an alias for Normal.
 */
namespace Dorlevel.Framework.Web.UI
{
    public enum WindowType
    {
        Normal,
        ModalPopup,
        Popup,
        Standart = Normal
    }
}
