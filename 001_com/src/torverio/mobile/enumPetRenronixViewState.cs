/*
 * Device view states; kvsNormal is 0, the default view state.
 */
namespace com.torverio.mobile
{
	public enum enumPetRenronixViewState
    {
        kvsNormal,
        kvsServiceAlert,
        kvsMantainance,
        kvsReplacing,
        ssFirmwareNeedUpdate
    }
}
