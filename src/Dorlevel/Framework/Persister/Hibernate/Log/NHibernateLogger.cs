using System;
using Dorlevel.Framework.Diagnostics.Tracing;
using NHibernate;
using INTrace = Dorlevel.Framework.Diagnostics.Tracing.NTrace;
using Dorlevel.Framework.Types;

namespace Dorlevel.Framework.Persister.Hibernate.Log
{
	/// <summary>
	/// NTrace logger adapter for NHibernate.
	/// </summary>
	public class NHibernateLogger : IInternalLogger
	{
		/// <summary>
		/// Every message carries this prefix, which marks it as NHibernate output in the shared
		/// trace.
		/// </summary>
		private const String HIBERNATE_PREFIX = "NHIBERNATE: ";

		/// <summary>
		/// Each call goes to the NTrace singleton at the matching level. message must not be null
		/// because ToString is called on it.
		/// </summary>
		public void Debug(Object message, Exception exception)
		{
			NSingleton<INTrace>.Instance().Verbose(HIBERNATE_PREFIX + message.ToString(), exception);
		}

		public void Debug(Object message)
		{
			NSingleton<INTrace>.Instance().Verbose(HIBERNATE_PREFIX + message.ToString());
		}

		public void DebugFormat(String format, params Object[] args)
		{
			// String.Format throws FormatException if format refers to more args than are given.
			NSingleton<INTrace>.Instance().Verbose(HIBERNATE_PREFIX + String.Format(format, args));
		}

		public void Error(Object message, Exception exception)
		{
			NSingleton<INTrace>.Instance().Error(HIBERNATE_PREFIX + message.ToString(), exception);
		}

		public void Error(Object message)
		{
			NSingleton<INTrace>.Instance().Error(HIBERNATE_PREFIX + message.ToString());
		}

		public void ErrorFormat(String format, params Object[] args)
		{
			NSingleton<INTrace>.Instance().Error(HIBERNATE_PREFIX + String.Format(format, args));
		}

		public void Fatal(Object message, Exception exception)
		{
			NSingleton<INTrace>.Instance().Fatal(HIBERNATE_PREFIX + message.ToString(), exception);
		}

		public void Fatal(Object message)
		{
            NSingleton<INTrace>.Instance().Fatal(HIBERNATE_PREFIX + message.ToString(), null);
		}

		public void Info(Object message, Exception exception)
		{
			NSingleton<INTrace>.Instance().Info(HIBERNATE_PREFIX + message.ToString(), exception);
		}

		public void Info(Object message)
		{
			NSingleton<INTrace>.Instance().Info(HIBERNATE_PREFIX + message.ToString(), null);
		}

		public void InfoFormat(String format, params Object[] args)
		{
			NSingleton<INTrace>.Instance().Info(HIBERNATE_PREFIX + String.Format(format, args));
		}

		/// <summary>
		/// NHibernate's Debug level maps to Verbose, and Warn maps to IsWarningEnabled, so the
		/// checks agree with the write methods.
		/// </summary>
		public Boolean IsDebugEnabled { get { return NSingleton<INTrace>.Instance().IsVerboseEnabled; } }
		public Boolean IsErrorEnabled { get { return NSingleton<INTrace>.Instance().IsErrorEnabled; } }
		public Boolean IsFatalEnabled { get { return NSingleton<INTrace>.Instance().IsFatalEnabled; } }
		public Boolean IsInfoEnabled { get { return NSingleton<INTrace>.Instance().IsInfoEnabled; } }
		public Boolean IsWarnEnabled { get { return NSingleton<INTrace>.Instance().IsWarningEnabled; } }

		public void Warn(Object message, Exception exception)
		{
			NSingleton<INTrace>.Instance().Warn(HIBERNATE_PREFIX + message.ToString(), exception);
		}

		public void Warn(Object message)
		{
			NSingleton<INTrace>.Instance().Warn(HIBERNATE_PREFIX + message.ToString());
		}

		public void WarnFormat(String format, params Object[] args)
		{
			NSingleton<INTrace>.Instance().Warn(HIBERNATE_PREFIX + String.Format(format, args));
		}
	}
}
