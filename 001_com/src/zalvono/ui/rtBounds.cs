namespace com.zalvono.ui
{
    /// <summary>
    /// Area a widget takes after a layout pass. DisposeChildren tells the container whether its
    /// children must be placed again (false when the result came from the cache).
    /// </summary>
    public class rtBounds
    {
        public double Left;
        public double Top;
        public double Width;
        public double Height;
        public bool DisposeChildren;

        public rtBounds()
        {
        }

        public rtBounds(double width, double height)
        {
            Width = width;
            Height = height;
        }
    }
}
