/*
 * Manages photo albums as folders under one public external-storage directory. PhotoAlbumSettings
 * picks which standard directory is used, Pictures by default. PhotoAlbumManager finds or creates
 * album folders under it, and PhotoAlbum lists and saves the image files inside one folder.
 * Settings and manager are lazily created singletons built under a lock. Each album fixes its
 * folder path when constructed, so a later change of base directory affects only albums made
 * afterwards. Album contents live in a PhotoItemCollection, and changes are announced through
 * PhotoAlbumChanged.
 */
using Android;
using System;
using System.IO;
using Android.Webkit;

namespace com.zalvono.ui
{
    public class PhotoAlbumSettings
    {
        private static PhotoAlbumSettings pInstance = null;

        private string pDirectoryType = Android.OS.Environment.DirectoryPictures;

        private PhotoAlbumSettings()
        {
        }

        public static PhotoAlbumSettings GetInstance()
        {
            lock (creationLock)
            {
                if (pInstance == null)
                {
                    pInstance = new PhotoAlbumSettings();
                }
                return pInstance;
            }
        }

        public Java.IO.File GetBaseFolder()
        {
            // The directory is looked up on each call, so it follows the latest SetBaseFolder.
            return Android.OS.Environment.GetExternalStoragePublicDirectory(pDirectoryType);
        }

        public void SetBaseFolder(enumDirectoryType dirType)
        {
            switch (dirType)
            {
                case enumDirectoryType.dtPictures:
                    pDirectoryType = Android.OS.Environment.DirectoryPictures;
                    break;
                case enumDirectoryType.dtDCIM:
                    pDirectoryType = Android.OS.Environment.DirectoryDcim;
                    break;
                case enumDirectoryType.dtDocuments:
                    pDirectoryType = Android.OS.Environment.DirectoryDocuments;
                    break;
                case enumDirectoryType.dtDownloads:
                    pDirectoryType = Android.OS.Environment.DirectoryDownloads;
                    break;
                // Any other enum value falls back to Pictures.
                default:
                    pDirectoryType = Android.OS.Environment.DirectoryPictures;
                    break;
            }
        }

        private static string creationLock = "";
    }
    public class PhotoAlbumManager
    {
        public static PhotoAlbumManager GetInstance()
        {
            lock (createInstanceLock)
            {
                if (pInstance == null)
                {
                    pInstance = new PhotoAlbumManager();
                }
                return pInstance;
            }
        }

        private PhotoAlbumManager()
        {
            InitAndroid();
        }

        private void InitAndroid()
        {
        }

        public PhotoAlbum GetAlbum(string albumName)
        {
            // Returns an album only when its folder already exists; otherwise it logs and returns
            // null, so a new name needs CreateAlbum first.
            if (new Java.IO.File(PhotoAlbumSettings.GetInstance().GetBaseFolder().AbsolutePath + "/" + albumName).IsDirectory)
            {
                return new PhotoAlbum(albumName, this);
            }
            else
            {
                System.AppLog.Write("###\tPHOTO ALBUM " + albumName + " NOT FOUND");
                return null;
            }
        }

        public void CreateAlbum(string albumName, Action completed)
        {
            Java.IO.File folder = new Java.IO.File(PhotoAlbumSettings.GetInstance().GetBaseFolder().AbsolutePath + "/" + albumName);

            try
            {
                // Mkdirs reports failure by returning false rather than throwing, and that result
                // is not checked, so completed runs either way. Exceptions, including any thrown
                // by completed, are logged and not rethrown.
                folder.Mkdirs();
                if (completed != null)
                {
                    completed();
                }
            }
            catch (Exception ex)
            {
                System.AppLog.Write("###\tPHOTO ALBUM " + albumName + " ERROR (CREATION)");
            }
        }
        private static PhotoAlbumManager pInstance = null;
        private static object createInstanceLock = new Object();
        private static object createAlbumLock = new Object();
    }

    public class PhotoAlbum
    {
        public event EventHandler PhotoAlbumChanged;
        internal Java.IO.File AlbumPath
        {
            get
            {
                return pAlbumPath;
            }
        }

        private string pName;
        private PhotoAlbumManager pManager;
        private PhotoItemCollection pItems;
        private Java.IO.File pAlbumPath;

        internal PhotoAlbum(string name, PhotoAlbumManager manager)
        {
            pName = name;
            pManager = manager;
            // The path is fixed here from the base folder current at construction.
            pAlbumPath = new Java.IO.File(PhotoAlbumSettings.GetInstance().GetBaseFolder().AbsolutePath + "/" + name);
            pItems = new PhotoItemCollection(this);
        }

        public void Refresh()
        {
            // Items are cleared first, so the collection is rebuilt from disk each time; the event
            // fires once at the end even when the folder is missing.
            pItems.Clear();
            if (pAlbumPath.IsDirectory)
            {
                Java.IO.File[] photos = pAlbumPath.ListFiles();
                // ListFiles returns null when the folder cannot be listed; the empty array turns
                // that into no iterations.
                foreach (Java.IO.File photo in photos ?? new Java.IO.File[0])
                {
                    string extension = MimeTypeMap.GetFileExtensionFromUrl(photo.AbsolutePath).ToLower();
                    string mimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension);
                    // Keeps a file only when its extension maps to an image MIME type. "Beach.JPG"
                    // gives "jpg", then image/jpeg, and is kept. "notes.txt" maps to text/plain
                    // and is skipped. An unknown extension gives null and is skipped.
                    if (mimeType != null && mimeType.Split('/')[0] == "image")
                    {
                        pItems.AddItem(new PhotoItem(photo.Name, this));
                    }
                }
            }

            if (PhotoAlbumChanged != null)
            {
                PhotoAlbumChanged(this, EventArgs.Empty);
            }
        }

        public PhotoItem GetPhotoByUrl(string Url)
        {
            // Only checks that the file exists; the returned item is not added to Items.
            if (new Java.IO.File(pAlbumPath.AbsolutePath + "/" + Url).IsFile)
            {
                return new PhotoItem(Url, this);
            }
            return null;
        }

        /// <summary>
        /// Overwrites a file of the same name; on any failure the callback is not called, no item
        /// is added and the exception goes on to the caller.
        /// </summary>
        public void SavePhotoInAlbum(string photoName, byte[] data, Action completed)
        {
            try
            {
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(pAlbumPath.AbsolutePath, photoName), data);

                // The item is added and PhotoAlbumChanged is raised before completed runs.
                AddItem(new PhotoItem(photoName, this));

                if (completed != null)
                {
                    completed();
                }
            }
            catch (Exception ex)
            {
                System.AppLog.Write("###\tPHOTO ALBUM " + pName + " ERROR (SAVE)");
                throw;
            }
        }

        /// <summary>
        /// Unlike AddItem(PhotoItem), this overload raises no PhotoAlbumChanged, which leaves the
        /// notification to the caller.
        /// </summary>
        internal void AddItem(string url)
        {
            pItems.AddItem(new PhotoItem(url, this));
        }

        internal void AddItem(PhotoItem item)
        {
            pItems.AddItem(item);
            if (PhotoAlbumChanged != null)
            {
                PhotoAlbumChanged(this, EventArgs.Empty);
            }
        }

        public PhotoItemCollection Items
        {
            get
            {
                return pItems;
            }
        }

        /// <summary>
        /// Lets code elsewhere in the assembly announce a change it made to the album.
        /// </summary>
        internal void RaisePhotoAlbumChanged()
        {
            if (PhotoAlbumChanged != null)
            {
                PhotoAlbumChanged(this, EventArgs.Empty);
            }
        }
    }
}
