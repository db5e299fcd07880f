/*
 * Holds SMTP connection settings as four plain strings, with the port also kept as text.
 */
namespace Dorlevel.HR.DataAccess
{
	#region

	using System;

	#endregion

	public class SmtpValues
	{
		public String SmtpServerName { get; set; }

		public String SmtpPort { get; set; }
		
		public String SmtpUserName { get; set; }

		public String SmtpUserPassword { get; set; }
	}
}
