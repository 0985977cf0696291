/*
 * Handles a license file in the offline flow by passing it to the inherited three-argument
 * ProcessLicence with the Reactivate process type.
 */
using Pridelio.ActivationTool.Core.Offline.Base;
using Pridelio.Shared;

namespace Pridelio.ActivationTool.Core.Offline.Processes
{
	internal class ReactivationLicenseProcess : ActivationLicenseProcess
	{
		public ReactivationLicenseProcess(IOfflineProcess next) : base(next)
		{
		}

		protected override ValidationResult ProcessLicence(OfflineFlowData context, string licensePath)
		{
			return ProcessLicence(context, licensePath, LicenseProcessType.Reactivate);
		}
	}
}
