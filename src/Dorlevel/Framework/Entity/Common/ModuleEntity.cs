namespace Dorlevel.Framework.Entity.Common
{
	#region Using Directives

    using System;
    using System.Collections.Generic;
	

	#endregion Using Directives

	public class ModuleEntity : NEntity
	{
		#region Basic Properties

		public short ModuleNo { get; set; }

		public short ModuleName { get; set; }

		public IDictionary<Int32, ProgramEntity> Programs { get; set; }

		#endregion Basic Properties

		#region Entity Pk

		public override string EID
		{
			// EID is ModuleNo alone, so ModuleName and Programs never affect it; for example
			// module 7 gives "7".
			get { return ModuleNo.ToString(); }
		}

		#endregion Entity Pk
	}
}
