/*
 * Entry point: sets up console logging, builds the shared context and picks a flow from the first
 * argument. It then runs that flow and prints its Result.
 */
using System;
using log4net;
using log4net.Config;
using Pridelio.ActivationTool.Core.Offline.Base;
using Pridelio.ActivationTool.Core.Offline.Processes;
using Pridelio.Shared;

namespace Pridelio.ActivationTool.Core
{
	internal static class Program
	{
		private static void Main(string[] args)
		{
			BasicConfigurator.Configure(LogManager.GetRepository(typeof(Program).Assembly));
			LoggerHelper.Initialize(LogManager.GetLogger(typeof(Program)));
			var context = new OfflineFlowData { Validation = new Validation() };
			// ProcessHelper keeps a reference to the context, so it can only be attached after the
			// context exists.
			context.ProcessHelper = new ProcessHelper(context);
			const string askToken = "Enter the token:";
			// Matching is exact and case-sensitive; a missing or unknown argument yields null and
			// the usage text.
			IOfflineProcess flow = (args.Length > 0 ? args[0] : null) switch
			{
				"activate" => new AskTokenProcess(askToken, new ActivationRequestProcess()),
				"reactivate" => new AskTokenProcess(askToken, new ReactivationRequestProcess()),
				"license" => new ActivationLicenseProcess(null),
				"relicense" => new ReactivationLicenseProcess(null),
				_ => null
			};
			if (flow == null)
			{
				Console.WriteLine("Usage: activate | reactivate | license | relicense");
				return;
			}
			flow.Run(context);
			// Result stays null when a step stops the flow before producing one.
			Console.WriteLine(context.Result ?? "Invalid input");
		}
	}
}
