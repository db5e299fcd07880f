namespace Dorlevel.EFatura.DataObjects
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum IrsFatUserEnum
    {
        /// <summary>
        /// Explicit numbers keep stored integer values stable if the members are reordered.
        /// </summary>
        userEfat = 0,

        userEIrs = 1
    }
}
