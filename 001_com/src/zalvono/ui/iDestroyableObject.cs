namespace com.zalvono.ui
{
    /// <summary>
    /// An object whose life bounds the resources cached for it (a view or custom widget); the
    /// resource manager keeps its cache per such object.
    /// </summary>
    public interface iDestroyableObject
    {
    }
}
