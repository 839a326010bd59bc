/*
 * IoT reconciliation states, including activating and activation failure; Unknown is 0 and the
 * default.
 */
namespace com.torverio.mobile
{
	public enum enumIoTReconciliation
	{
		iotReconciliationUnknown,
		iotReconciliationActive,
        iotReconciliationActivating,
		iotReconciliationInactive,
		iotReconciliationUnregistered,
		iotReconciliationActivationFailed
	}
}
