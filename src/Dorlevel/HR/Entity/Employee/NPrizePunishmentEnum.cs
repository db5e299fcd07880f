using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Ödül Ceza
    /// </summary>
    public class NEnumPrizePunishment : NEnumStringType<PrizePunishmentEnum>
    {

    }

    /// <summary>
    /// Ödül Ceza Sureci
    /// </summary>
    public class NEnumPrizePunishmentState : NEnumStringType<PrizePunishmentStateEnum>
    {

    }
}
