/*
 * Activation stages of the virtual leash: inactive, activating, active.
 */
namespace com.torverio.mobile
{
	public enum VirtualLeashActivationState
    {
        inactive,
        activating,
        active
    }
}
