/*
 * Asks the user for a token and keeps it on the shared flow context only when the context's
 * validation accepts it.
 */
using Pridelio.ActivationTool.Core.Offline.Base;

namespace Pridelio.ActivationTool.Core.Offline.Processes
{
	internal class AskTokenProcess : UserInputProcess
	{
		public AskTokenProcess(string message) : base(message)
		{
		}

		public AskTokenProcess(string message, IOfflineProcess next) : base(message, next)
		{
		}

		protected override bool UpdateInput(OfflineFlowData context, string token)
		{
			if (context.Validation.IsTokenValid(token))
			{
				context.Token = token;
				return true;
			}
			// A rejected token leaves context.Token as it was, and the false result reports the
			// input as not accepted.
			return false;
		}
	}
}
