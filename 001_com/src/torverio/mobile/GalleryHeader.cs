/*
 * Plain data holder pairing an image ID with a name and a date.
 */
using System;

namespace com.torverio.mobile {
    

    public class GalleryHeader  {

        public int  ImageID { get; set; }

        public String Name { get; set; }

        public DateTime Date { get; set; }

    }
}
