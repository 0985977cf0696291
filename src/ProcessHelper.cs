/*
 * Builds the offline request string from the shared context's current Token and this machine's
 * name.
 */
using System;
using Pridelio.ActivationTool.Core.Offline.Base;
using Pridelio.Shared;

namespace Pridelio.ActivationTool.Core
{
	internal class ProcessHelper
	{
		private readonly OfflineFlowData context;

		public ProcessHelper(OfflineFlowData context)
		{
			this.context = context;
		}

		internal string HandleOfflineActivation()
		{
			return CreateRequest(LicenseProcessType.Activate);
		}

		internal string HandleOfflineReactivation()
		{
			return CreateRequest(LicenseProcessType.Reactivate);
		}

		private string CreateRequest(LicenseProcessType type)
		{
			// The fields are the type's enum name, the token and the machine name, e.g.
			// "Activate;T-1;HOST". Token is read at call time, so it must be set before this runs.
			return string.Join(";", type, context.Token, Environment.MachineName);
		}
	}
}
