using System.Threading;

namespace com.zalvono.ui
{
    /// <summary>
    /// A loaded resource (Output, e.g. a Bitmap) with the ID it is cached under. Attach and Detach
    /// count the controls that currently show it; the cache, not the count, decides its lifetime.
    /// </summary>
    public class ZALVONOResourceResult<T>
    {
        private int pAttachCount;

        public T Output { get; set; }
        public string ResourceID { get; set; }

        public ZALVONOResourceResult()
        {
        }

        public ZALVONOResourceResult(T Output)
        {
            this.Output = Output;
        }

        public void Attach()
        {
            Interlocked.Increment(ref pAttachCount);
        }

        public void Detach()
        {
            Interlocked.Decrement(ref pAttachCount);
        }
    }
}
