using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	/// <summary>
	/// Implicit ordinals run Sum=0 through Last=6, so inserting a member shifts every later value.
	/// </summary>
	public enum RCRDLFunctions
	{
		/// <summary>
		/// Sum
		/// </summary>
		Sum,
		/// <summary>
		/// Count
		/// </summary>
		Count,
		/// <summary>
		/// Max
		/// </summary>
		Max,
		/// <summary>
		/// Min
		/// </summary>
		Min,
		/// <summary>
		/// Avg
		/// </summary>
		Avg,
		/// <summary>
		/// First()
		/// </summary>
		First,
		/// <summary>
		/// Last()
		/// </summary>
		Last
		 
	}
}
