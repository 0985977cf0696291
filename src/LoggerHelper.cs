/*
 * Sends error and info messages, with an optional exception or format arguments, to one shared
 * log4net logger set through Initialize; every call made before that, or after null is passed, is
 * silently dropped.
 */
using System;
using log4net;


namespace Pridelio.ActivationTool.Core
{
	/// <summary>
	/// Provides methods for logging exceptions and application information.
	/// </summary>
	internal class LoggerHelper
	{
		/// <summary>
		/// Shared by all static methods; stays null until Initialize runs.
		/// </summary>
		private static ILog log;


		/// <summary>
		/// Initializes a new instance of the <see cref="LoggerHelper"/> class.
		/// </summary>
		public LoggerHelper()
		{
		}

		/// <summary>
		/// Replaces any earlier logger, so the last call wins.
		/// </summary>
		internal static void Initialize(ILog logger)
		{
			log = logger;
		}

		internal static void LogError(object msg)
		{
			if (log == null)
				return;
			log.Error(msg);
		}

		internal static void LogError(object msg, Exception ex)
		{
			if (log == null)
				return;
			log.Error(msg, ex);
		}
		
		internal static void LogErrorFormatted(string msg, params object[] args)
		{
			if (log == null)
				return;
			log.ErrorFormat(msg, args);
		}

		internal static void LogInfo(object msg)
		{
			if (log == null)
				return;
			log.Info(msg);
		}

		internal static void LogInfo(object msg, Exception ex)
		{
			if (log == null)
				return;
			log.Info(msg, ex);
		}
		
		internal static void LogInfoFormatted(string msg, params object[] args)
		{
			if (log == null)
				return;
			log.InfoFormat(msg, args);
		}
	}
}
