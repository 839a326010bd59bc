/*
 * State results: 0 false, 1 true, and 560 for power saving.
 */
namespace com.torverio.mobile
{
	public enum enumPetRenronixStateResults
	{
		enumPKSRFalse = 0,
		enumPKSRTrue = 1,
        RETURN_RENRONIX_IN_POWER_SAVING = 560
	}
}
