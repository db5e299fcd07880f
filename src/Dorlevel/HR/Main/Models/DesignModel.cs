using Dorlevel.HR.Entity.Design;

namespace Dorlevel.HR.Main.Models
{
    /// <summary>
    /// Holds a single DesignEntity, which stays null until a caller assigns it.
    /// </summary>
    public  class DesignModel
    {
        public DesignEntity Entity { get; set; }
    }
}
