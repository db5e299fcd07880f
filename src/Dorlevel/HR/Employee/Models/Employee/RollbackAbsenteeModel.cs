using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Employee.Models.Employee
{
	/// <summary>
	/// hasUnrollback and unrollbackcount are nullable, so unset differs from false or zero.
	/// </summary>
	public class RollbackAbsenteeModel : IModel
	{
		public IList<ControllerNotification> Notifications { get; set; } 
		public List<string> Unrollback { get; set; }
		public bool? hasUnrollback { get; set; }
		public int? unrollbackcount { get; set; }
	}
}
