/*
 * Asks for a licence file path and checks the file for activation against the shared Validation.
 * It stores the outcome's enum name as the flow's Result and continues to the next step only when
 * the licence is valid.
 */
using System.IO;
using Pridelio.ActivationTool.Core.Offline.Base;
using Pridelio.Shared;

namespace Pridelio.ActivationTool.Core.Offline.Processes
{
	internal class ActivationLicenseProcess : UserInputProcess
	{
		public ActivationLicenseProcess(IOfflineProcess next) : base("Path of the returned licence file:", next)
		{
		}

		protected override bool UpdateInput(OfflineFlowData context, string licensePath)
		{
			ValidationResult result = ProcessLicence(context, licensePath);
			// This is set before returning, so a rejected licence still reports why, e.g.
			// "FileNotFound".
			context.Result = result.ToString();
			return result == ValidationResult.Valid;
		}

		protected virtual ValidationResult ProcessLicence(OfflineFlowData context, string licensePath)
		{
			return ProcessLicence(context, licensePath, LicenseProcessType.Activate);
		}

		protected ValidationResult ProcessLicence(OfflineFlowData context, string licensePath, LicenseProcessType type)
		{
			LoggerHelper.LogInfoFormatted("Checking licence file {0} for {1}", licensePath, type);
			// A missing, empty or null path ends here without reading the file or validating it.
			if (!File.Exists(licensePath))
				return ValidationResult.FileNotFound;
			return context.Validation.ValidateLicense(File.ReadAllText(licensePath), type);
		}
	}
}
