using System;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// A microchipped pet of the partner's records that the server offers at login to join with a
    /// pet of the app ("pets_to_unify"), merged by its microchip.
    /// </summary>
    public class PetToUnifyItem : IMergeableItem
    {
        public string Name { get; set; }
        public DateTime? BirthDate { get; set; }
        public int KindID { get; set; }
        public int? BreedtypeID { get; set; }
        public int BreedID { get; set; }
        public int? ColourID { get; set; }
        public string Gender { get; set; }
        public string ImageURL { get; set; }
        public string Microchip { get; set; }
        public int? ObvazaId { get; set; }

        public string MergeableKey => Microchip;

        public bool Merge(IMergeableItem newItem)
        {
            PetToUnifyItem item = newItem as PetToUnifyItem;
            if (item == null)
                return false;
            Name = item.Name;
            BirthDate = item.BirthDate;
            KindID = item.KindID;
            BreedtypeID = item.BreedtypeID;
            BreedID = item.BreedID;
            ColourID = item.ColourID;
            Gender = item.Gender;
            ImageURL = item.ImageURL;
            ObvazaId = item.ObvazaId;
            return true;
        }
    }
}
