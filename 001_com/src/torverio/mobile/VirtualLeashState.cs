/*
 * Virtual leash strength levels; NotIn is 0 and the default.
 */
namespace com.torverio.mobile
{
    public enum VirtualLeashState
    {
        NotIn,
        Weak,
        Strong
    }
}
