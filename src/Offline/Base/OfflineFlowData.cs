/*
 * Mutable state shared by every step of one offline flow: helpers, the entered token and the
 * result that gets printed.
 */
using Pridelio.Shared;

namespace Pridelio.ActivationTool.Core.Offline.Base
{
	internal class OfflineFlowData
	{
		public ProcessHelper ProcessHelper { get; set; }

		public Validation Validation { get; set; }

		public string Token { get; set; }

		public string Result { get; set; }
	}
}
