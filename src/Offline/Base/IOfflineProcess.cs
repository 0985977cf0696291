/*
 * One step of an offline licensing flow, run against shared flow state.
 */
namespace Pridelio.ActivationTool.Core.Offline.Base
{
	internal interface IOfflineProcess
	{
		void Run(OfflineFlowData context);
	}
}
