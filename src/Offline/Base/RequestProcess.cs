/*
 * Base for a final request step: Run only calls the subclass's Complete, which can pass its
 * request string to FinishFlow to store it as Result and log it.
 */
namespace Pridelio.ActivationTool.Core.Offline.Base
{
	internal abstract class RequestProcess : IOfflineProcess
	{
		public void Run(OfflineFlowData context)
		{
			Complete(context);
		}

		protected abstract void Complete(OfflineFlowData context);

		protected void FinishFlow(OfflineFlowData context, string request)
		{
			context.Result = request;
			LoggerHelper.LogInfo("Offline request created");
		}
	}
}
