using System.Data;

namespace Dorlevel.Framework.Persister.Common
{
  /// <summary>
  /// Adds no members, so every instance behaves exactly like a plain DataTable.
  /// </summary>
  public class NDataTable : DataTable
  {
  }
}
