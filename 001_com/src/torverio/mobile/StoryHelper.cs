using System;
using System.IO;
using System.Net.Http;
using Android.Graphics;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Files of stories, in the Stories folder of the app's documents: the one story being made
    /// (a photo or a video, named by SetNewStoryFilename) and the copies made to share.
    /// </summary>
    public static class StoryHelper
    {
        private static string StoriesFolder
        {
            get
            {
                string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Stories");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>
        /// Name of the story being made; empty once it has been handed to the upload.
        /// </summary>
        public static string OutputFileName { get; set; } = "";
        public static bool LastIsVideo { get; private set; }
        public static string OutputFullname => System.IO.Path.Combine(StoriesFolder, OutputFileName);
        /// <summary>
        /// The file the camera records into: the story file itself.
        /// </summary>
        public static string InputFullname => OutputFullname;

        public static void SetNewStoryFilename(bool IsVideo)
        {
            LastIsVideo = IsVideo;
            OutputFileName = "story_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + (IsVideo ? ".mp4" : ".jpg");
        }

        /// <summary>
        /// Writes the media to the story file and returns its full path.
        /// </summary>
        public static string SaveStoryToStorage(Stream Media)
        {
            using (FileStream file = File.Create(OutputFullname))
                Media.CopyTo(file);
            return OutputFullname;
        }

        public static bool ExistLastStoryInStorage()
        {
            return !String.IsNullOrEmpty(OutputFileName) && File.Exists(OutputFullname);
        }

        public static string GetMediaPathForShare(long StoryID, enumStoryMediaType MediaType)
        {
            return System.IO.Path.Combine(StoriesFolder, "share_" + StoryID + (MediaType == enumStoryMediaType.Video ? ".mp4" : ".jpg"));
        }

        /// <summary>
        /// Downloads the story image, draws the watermark in its lower right corner and writes it
        /// as JPEG to OutputPath.
        /// </summary>
        public static void BrandMediaImage(BaseView View, string URL, string OutputPath)
        {
            using (HttpClient http = new HttpClient())
            using (Stream s = http.GetStreamAsync(URL).Result)
            {
                Bitmap image = BitmapFactory.DecodeStream(s).Copy(Bitmap.Config.Argb8888, true);
                Bitmap mark = (Bitmap)View.GetResource(EXAProjectResourcesIndex.watermark);
                int margin = image.Width / 50;
                new Canvas(image).DrawBitmap(mark, image.Width - mark.Width - margin, image.Height - mark.Height - margin, null);
                using (FileStream file = File.Create(OutputPath))
                    image.Compress(Bitmap.CompressFormat.Jpeg, 90, file);
            }
        }

        /// <summary>
        /// SaveLocal lets the user save the file where they choose; any other target opens the
        /// system share sheet with the file.
        /// </summary>
        public static void ShareStoryMedia(iZALVONOApplicationWindow Window, enumStoryMediaType MediaType, MediaShareTarget Target, string Path)
        {
            if (Target == MediaShareTarget.SaveLocal)
                Window.Services.SharedApplications.SaveFile(Path, Window);
            else
                Window.Services.SharedApplications.ShareFile(Path, Window);
        }
    }
}
