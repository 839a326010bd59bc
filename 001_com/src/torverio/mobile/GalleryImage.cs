/*
 * Builds a gallery image record from a server JSON object, taking the numeric fileID and parsing
 * fileDateTime with DateTime.Parse under the current culture.
 */
using System;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class GalleryImage
    {
        public int ImageID { get; set; }
        public DateTime ImageDate { get; set; }

        public static GalleryImage GalleryImageFromServerResponse(JObject JPetRenronix)
        {
            GalleryImage hItem = new GalleryImage()
            {
                ImageID = (int)JPetRenronix["fileID"],
                ImageDate = DateTime.Parse(JPetRenronix["fileDateTime"].ToString())
            };
            return hItem;
        }
    }
}
