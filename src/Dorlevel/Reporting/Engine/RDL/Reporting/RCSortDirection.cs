using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// Ascending is 0, so an unset direction holds Ascending.
	/// </summary>
	public enum RCSortDirection
	{
		Ascending,
		Descending
	}
}
