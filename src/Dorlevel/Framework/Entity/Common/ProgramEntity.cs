namespace Dorlevel.Framework.Entity.Common
{
	#region Using Directives

	

	#endregion Using Directives

	public class ProgramEntity : NEntity
	{
		#region Basic Properties

		public short ModuleNo { get; set; }

		public short ProgramNo { get; set; }

		public int ProgramName { get; set; }

		#endregion Basic Properties

		#region Entity Pk

		public override string EID
		{
			// EID joins the module and program numbers with "$"; for example module 3, program 12
			// gives "3$12".
			get { return string.Format("{0}${1}", ModuleNo, ProgramNo); }
		}

		#endregion Entity Pk
	}
}
