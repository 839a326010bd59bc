using System;
using System.Collections.Generic;
using System.Linq;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Holds the account's pets and their devices, filled from the pet list reply of the server or
    /// from the copy of it stored on the device.
    /// </summary>
    public class KMPetRenronix
    {
        private KMClient pKMClient;
        private PetRenronixCollection pPetRenronixColl;

        /// <summary>
        /// Raised after a load that added or removed pets or changed their order.
        /// </summary>
        public event PetRenronixCollElementsChangedEventHandler PetRenronixCollElementsChanged;

        internal KMPetRenronix(KMClient KMClient)
        {
            pKMClient = KMClient;
            pPetRenronixColl = new PetRenronixCollection();
        }

        public void DetachAll()
        {
            if (PetRenronixCollElementsChanged != null)
            {
                foreach (var d in PetRenronixCollElementsChanged.GetInvocationList())
                {
                    PetRenronixCollElementsChanged -= (PetRenronixCollElementsChangedEventHandler)d;
                }
            }
        }

        /// <summary>
        /// Pets in view order.
        /// </summary>
        public PetRenronixCollection PetRenronixColl
        {
            get { return pPetRenronixColl; }
        }

        /// <summary>
        /// True while no pet is held, so the pet list still has to come from the server.
        /// </summary>
        public bool NeedToBeLoaded
        {
            get { return !HavePets; }
        }

        public bool HavePets
        {
            get { return pPetRenronixColl.Count > 0; }
        }

        public bool HasAtLeastARenronix
        {
            get { return pPetRenronixColl.Exists(x => x.HasRenronix); }
        }

        public bool HasAtLeastAMicrochip
        {
            get { return pPetRenronixColl.Exists(x => x.HasMicrochip); }
        }

        public bool HaveRenronixEVO
        {
            get { return HaveRenronixType(enumRenronixType.ktEVO); }
        }

        public bool HaveRenronixCAT
        {
            get { return HaveRenronixType(enumRenronixType.ktCAT); }
        }

        public bool HaveRenronixDOG
        {
            get { return HaveRenronixType(enumRenronixType.ktDOG); }
        }

        public bool HaveRenronixEVOorCATorDOG
        {
            get { return HaveRenronixEVO || HaveRenronixCAT || HaveRenronixDOG; }
        }

        public bool HaveRenronixEldarix
        {
            get { return pPetRenronixColl.Exists(x => x.HasRenronix && x.ServiceProvider == enumServiceProvider.kspRenronixEldarix); }
        }

        private bool HaveRenronixType(enumRenronixType RenronixType)
        {
            return pPetRenronixColl.Exists(x => x.HasRenronix && x.RenronixType == RenronixType);
        }

        /// <summary>
        /// GPS pets that have no microchip yet, the ones a microchip profile can be unified with.
        /// </summary>
        public List<PetRenronix> GetPetAvailableToUnify()
        {
            return pPetRenronixColl.FindAll(x => x.HasRenronix && !x.HasMicrochip);
        }

        /// <summary>
        /// Loads the pet list stored by the last pet list reply (Enc_PetRenronixData). With nothing
        /// stored (first start, after logout) the collection is emptied, so it is loaded again.
        /// </summary>
        public void LoadLocal()
        {
            JObject stored = RenronixDataStoreManager.LoadPetRenronixList(ZALVONOApplication.GetInstance().SettingsManager);
            MergeServerData(stored ?? new JObject());
        }

        /// <summary>
        /// Loads the pet list of the first data loader; the caller has checked that every device
        /// has a pet.
        /// </summary>
        public bool FirstServerData(JObject ServerResponse)
        {
            MergeServerData(ServerResponse);
            return true;
        }

        public void MergeServerData(string ServerResponse)
        {
            MergeServerData(JObject.Parse(ServerResponse));
        }

        /// <summary>
        /// Updates the pets found in "data", adds the new ones, removes the ones no longer listed
        /// and puts them in view order. A device that has no pet yet (empty petID) is skipped.
        /// The lists of pets to review and to unify are read when the reply carries them.
        /// </summary>
        private void MergeServerData(JObject ServerResponse)
        {
            JArray jPets = ServerResponse["data"] as JArray ?? new JArray();
            List<int> ids = new List<int>();
            int added = 0;

            foreach (JObject jPet in jPets)
            {
                if (jPet["petID"].ToString() == "")
                    continue;

                int id = (int)jPet["petID"];
                ids.Add(id);
                PetRenronix pet = pPetRenronixColl[id, true];
                if (pet == null)
                {
                    pPetRenronixColl.Add(PetRenronix.PetRenronixFromServerResponse_PetRenronixList(jPet));
                    added++;
                }
                else
                {
                    pet.UpdateWithServerResponse_PetRenronixList(jPet);
                }
            }

            int removed = pPetRenronixColl.RemoveAll(x => !ids.Contains(x.ID));

            List<PetRenronix> sorted = pPetRenronixColl.OrderBy(x => x.ViewOrderID).ToList();
            bool reorder = !sorted.SequenceEqual(pPetRenronixColl);
            if (reorder)
            {
                pPetRenronixColl.Clear();
                pPetRenronixColl.AddRange(sorted);
            }

            if ((added != 0 || removed != 0 || reorder) && PetRenronixCollElementsChanged != null)
                PetRenronixCollElementsChanged(this, added, removed, reorder);

            if (ServerResponse["pets_to_review"] != null)
                pKMClient.KMSession.DecodePetsToMerge(ServerResponse);
        }
    }

    /// <summary>
    /// The pets of KMPetRenronix, reachable by position or by pet ID.
    /// </summary>
    public class PetRenronixCollection : List<PetRenronix>
    {
        /// <summary>
        /// With IsKey the pet whose ID is Value (null if none), otherwise the pet at position Value.
        /// </summary>
        public PetRenronix this[int Value, bool IsKey]
        {
            get { return IsKey ? Find(x => x.ID == Value) : this[Value]; }
        }

        public bool ContainsKey(int PetID)
        {
            return Exists(x => x.ID == PetID);
        }

        /// <summary>
        /// Serials are compared without regard to case, since the devices advertise them in upper
        /// case.
        /// </summary>
        public PetRenronix GetBySerialNumber(string RenronixSerial)
        {
            return Find(x => x.HasRenronix && String.Equals(x.RenronixSerial, RenronixSerial, StringComparison.OrdinalIgnoreCase));
        }
    }
}
