/*
 * Runs flows with console input fed from a string. Checks the request format, refusal of a blank
 * token, licence file outcomes, and logging before and after the logger is set up.
 */
using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using Pridelio.ActivationTool.Core;
using Pridelio.ActivationTool.Core.Offline.Base;
using Pridelio.ActivationTool.Core.Offline.Processes;
using Pridelio.Shared;
using Xunit;

public class Tests
{
	private static OfflineFlowData Run(IOfflineProcess process, string input)
	{
		// Token starts as "old" so a test can see whether a step overwrote it.
		var context = new OfflineFlowData { Validation = new Validation(), Token = "old" };
		context.ProcessHelper = new ProcessHelper(context);
		Console.SetIn(new StringReader(input));
		process.Run(context);
		return context;
	}

	[Fact]
	public void RequestCarriesTypeTokenAndMachine()
	{
		Assert.Equal("Activate;T-1;" + Environment.MachineName, Run(new AskTokenProcess("", new ActivationRequestProcess()), "T-1").Result);
		Assert.Equal("Reactivate;T-2;" + Environment.MachineName, Run(new AskTokenProcess("", new ReactivationRequestProcess()), "T-2").Result);
	}

	[Fact]
	public void BlankTokenIsRefused()
	{
		var context = Run(new AskTokenProcess("", new ActivationRequestProcess()), " ");
		Assert.Equal("old", context.Token);
		Assert.Null(context.Result);
	}

	[Fact]
	public void LicenceFileIsChecked()
	{
		var file = Path.GetTempFileName();
		// GetTempFileName creates an empty file, so the ".x" path is missing, while the bare path
		// exists and reaches validation, which is expected to refuse it.
		Assert.Equal("FileNotFound", Run(new ActivationLicenseProcess(null), file + ".x").Result);
		Assert.Equal("Invalid", Run(new ActivationLicenseProcess(null), file).Result);
		File.Delete(file);
	}

	[Fact]
	public void LoggerDropsMessagesUntilInitialized()
	{
		LoggerHelper.Initialize(null);
		LoggerHelper.LogError("dropped");
		var appender = new MemoryAppender();
		// A fresh, uniquely named repository keeps the memory appender free of events from other
		// tests.
		var repository = LogManager.CreateRepository(Guid.NewGuid().ToString());
		BasicConfigurator.Configure(repository, appender);
		LoggerHelper.Initialize(LogManager.GetLogger(repository.Name, "Tests"));
		Run(new ReactivationLicenseProcess(null), "missing.lic");
		// The file is missing, so the check message is expected to be the only event logged.
		Assert.Equal("Checking licence file missing.lic for Reactivate", Assert.Single(appender.GetEvents()).RenderedMessage);
	}
}
