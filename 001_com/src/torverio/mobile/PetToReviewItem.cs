/*
 * Holds one pet the server asks the user to review, and takes a newer copy of it through Merge,
 * keyed by pet ID.
 */
using System;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// A pet of the user whose details the server asks to review at login ("pets_to_review"),
    /// merged by PetID.
    /// </summary>
    public class PetToReviewItem : IMergeableItem
    {
        public int PetID { get; set; }
        public string Name { get; set; }
        public DateTime? BirthDate { get; set; }
        public int KindID { get; set; }
        public int? BreedtypeID { get; set; }
        public int BreedID { get; set; }
        public int? ColourID { get; set; }
        public string Gender { get; set; }
        public string ImageURL { get; set; }
        public string Microchip { get; set; }

        /// <summary>
        /// The key is PetID as text, so pet 42 has the key "42".
        /// </summary>
        public string MergeableKey => PetID.ToString();

        public bool Merge(IMergeableItem newItem)
        {
            PetToReviewItem item = newItem as PetToReviewItem;
            // An item of another type is refused with false and leaves this one unchanged.
            if (item == null)
                return false;
            // Every field but PetID, which forms the key, is overwritten, null values included.
            Name = item.Name;
            BirthDate = item.BirthDate;
            KindID = item.KindID;
            BreedtypeID = item.BreedtypeID;
            BreedID = item.BreedID;
            ColourID = item.ColourID;
            Gender = item.Gender;
            ImageURL = item.ImageURL;
            Microchip = item.Microchip;
            return true;
        }
    }
}
