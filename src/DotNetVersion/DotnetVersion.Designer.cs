namespace DotNetVersion
{
	using System.ComponentModel;
	
	public enum DotnetVersion
	{
		[Description("Microsoft .Net Framework 4.0 Full Profile")]
		Net40,
		[Description("Microsoft .Net Framework 4.5")]
		Net45,
		[Description("Microsoft .Net Framework 4.6.1")]
		Net461,
		[Description("Microsoft .Net Framework 4.6.2")]
		Net462,
		[Description("Microsoft .Net Framework 4.7")]
		Net47,
		[Description("Microsoft .Net Framework 4.7.1")]
		Net471,

	}
}
