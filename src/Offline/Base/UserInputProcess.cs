/*
 * Prompts on the console, reads one line and hands it to the subclass's UpdateInput. A true return
 * continues to the optional next step with the same context, so steps chain into a flow that ends
 * where next is null.
 */
using System;

namespace Pridelio.ActivationTool.Core.Offline.Base
{
	internal abstract class UserInputProcess : IOfflineProcess
	{
		private readonly string message;
		private readonly IOfflineProcess next;

		protected UserInputProcess(string message) : this(message, null)
		{
		}

		protected UserInputProcess(string message, IOfflineProcess next)
		{
			this.message = message;
			this.next = next;
		}

		public void Run(OfflineFlowData context)
		{
			Console.WriteLine(message);
			if (UpdateInput(context, Console.ReadLine()))
				next?.Run(context);
		}

		protected abstract bool UpdateInput(OfflineFlowData context, string input);
	}
}
