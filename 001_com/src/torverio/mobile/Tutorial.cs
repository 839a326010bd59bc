/*
 * Holds the image resource path for one tutorial.
 */
namespace com.torverio.mobile
{
    public class Tutorial
    {
        public string ImageResourcePath { get; set; }

        public Tutorial(string ImageResourcePath)
        {
            this.ImageResourcePath = ImageResourcePath;
        }
    }
}
