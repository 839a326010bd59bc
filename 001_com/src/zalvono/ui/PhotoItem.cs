using System.Collections.Generic;

namespace com.zalvono.ui
{
    /// <summary>
    /// One image file of a PhotoAlbum, by its file name inside the album folder.
    /// </summary>
    public class PhotoItem
    {
        public string Url { get; private set; }
        public PhotoAlbum Album { get; private set; }

        public PhotoItem(string url, PhotoAlbum album)
        {
            Url = url;
            Album = album;
        }
    }

    /// <summary>
    /// The photos of one album, in the order they were added.
    /// </summary>
    public class PhotoItemCollection : List<PhotoItem>
    {
        public PhotoAlbum Album { get; private set; }

        public PhotoItemCollection(PhotoAlbum album)
        {
            Album = album;
        }

        public void AddItem(PhotoItem item)
        {
            Add(item);
        }
    }
}
