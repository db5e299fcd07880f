using Dorlevel.Framework.Core;
using Dorlevel.Framework.DBOperations;

namespace Dorlevel.HR.Lib.Helpers.Logo
{
    public class BordroPlusHelper
    {
    }
}
