namespace com.torverio.mobile
{
    /// <summary>
    /// Activation states numbered implicitly from Idle = 0, so Live is 2.
    /// </summary>
    public enum enumState {

        Idle = 0,
        Activating,
        Live,
    }
}
