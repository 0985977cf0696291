using Pridelio.ActivationTool.Core.Offline.Base;
using Pridelio.Shared;

namespace Pridelio.ActivationTool.Core.Offline.Processes
{
	/// <summary>
	///     Create new activation request (for LARE installation... not LARE deployment package as this was already
	///     done by admin).
	/// </summary>
	internal class ActivationRequestProcess : RequestProcess
	{
		/// <summary>
		/// Runs last in the request flow and hands the offline activation result to FinishFlow, so
		/// the flow ends with that outcome.
		/// </summary>
		protected override void Complete(OfflineFlowData context)
		{
			FinishFlow(context, context.ProcessHelper.HandleOfflineActivation());
		}
	}
}
