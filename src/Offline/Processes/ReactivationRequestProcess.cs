using Pridelio.ActivationTool.Core.Offline.Base;
using Pridelio.Shared;

namespace Pridelio.ActivationTool.Core.Offline.Processes
{
	/// <summary>
	///     Create new request for reactivation (active host needs to be enabled back on-line and open this tool and this
	///     process).
	/// </summary>
	internal class ReactivationRequestProcess : RequestProcess
	{
		/// <summary>
		/// Same ending as the activation request, but hands the offline reactivation result to
		/// FinishFlow.
		/// </summary>
		protected override void Complete(OfflineFlowData context)
		{
			FinishFlow(context, context.ProcessHelper.HandleOfflineReactivation());
		}
	}
}
