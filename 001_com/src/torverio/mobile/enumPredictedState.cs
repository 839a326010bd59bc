/*
 * Predicted device condition: ok, a network problem, a battery problem, or turned off.
 */
namespace com.torverio.mobile
{
	public enum enumPredictedState
	{
		pdOk,
		pdNetworkProblem,
		pdBatteryProblem,
		pdTurnedOff
	}
}
