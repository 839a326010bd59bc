using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.zalvono.networks.personalareanetwork;

namespace com.torverio.mobile
{
    /// <summary>
    /// What the app knows of a pet's tracker over Bluetooth: the device last heard, torch and
    /// sound as the tracker reports them, and how far its walk points have been received and
    /// sent to the server. Each change of a property is raised with the property's name.
    /// </summary>
    public class PetRenronixBLEState : INotifyPropertyChanged
    {
        private PetRenronix pPetRenronix;
        private BLEDevice pBLEDevice;
        private DateTime? pLastAdvertiseDateTime;
        private uint pLastServerUnixTimeStamp;
        private uint? pLastUnixTimeStamp;
        private enumFlashLightStatus pFlashLightStatus;
        private int pFlashLightDurationMin;
        private uint pFlashLightUNIX;
        private enumSoundStatus pSoundStatus;
        private int pSoundDurationSec;
        private uint pSoundUNIX;

        public event PropertyChangedEventHandler PropertyChanged;

        public PetRenronixBLEState(PetRenronix PetRenronix)
        {
            pPetRenronix = PetRenronix;
        }

        public BLEDevice BLEDevice { get { return pBLEDevice; } set { SetValue(ref pBLEDevice, value); } }
        public DateTime? LastAdvertiseDateTime { get { return pLastAdvertiseDateTime; } set { SetValue(ref pLastAdvertiseDateTime, value); } }
        /// <summary>
        /// Time of the last walk point the server holds.
        /// </summary>
        public uint LastServerUnixTimeStamp { get { return pLastServerUnixTimeStamp; } set { SetValue(ref pLastServerUnixTimeStamp, value); } }
        /// <summary>
        /// Time of the last walk point received from the tracker; until one arrives, the server's
        /// (LastUnixTimeStampIsDefault), so the tracker resumes after what the server has.
        /// </summary>
        public uint LastUnixTimeStamp => pLastUnixTimeStamp ?? pLastServerUnixTimeStamp;
        public bool LastUnixTimeStampIsDefault => pLastUnixTimeStamp == null;
        /// <summary>
        /// Set while the walk points are being sent to the server.
        /// </summary>
        public bool IsSendingPoints { get; set; }

        public enumFlashLightStatus FlashLightStatus { get { return pFlashLightStatus; } set { SetValue(ref pFlashLightStatus, value); } }
        public int FlashLightDurationMin { get { return pFlashLightDurationMin; } set { SetValue(ref pFlashLightDurationMin, value); } }
        public uint FlashLightUNIX { get { return pFlashLightUNIX; } set { SetValue(ref pFlashLightUNIX, value); } }
        public enumSoundStatus SoundStatus { get { return pSoundStatus; } set { SetValue(ref pSoundStatus, value); } }
        public int SoundDurationSec { get { return pSoundDurationSec; } set { SetValue(ref pSoundDurationSec, value); } }
        public uint SoundUNIX { get { return pSoundUNIX; } set { SetValue(ref pSoundUNIX, value); } }

        /// <summary>
        /// Stores a walk point received from the tracker in the local database, from which the
        /// main loop sends it to the server.
        /// </summary>
        public void AddPoint(uint UnixTimeStamp, float Lat, float Lng)
        {
            KMCore.GetClient().KMLocalDB.InsertTourPoint(pPetRenronix.ID, UnixTimeStamp, Lat, Lng);
            if (pLastUnixTimeStamp == null || UnixTimeStamp > pLastUnixTimeStamp)
            {
                pLastUnixTimeStamp = UnixTimeStamp;
                NotifyPropertyChanged("LastUnixTimeStamp");
            }
        }

        /// <summary>
        /// Raised once the tracker's services are ready (property name "ConnectionEstablished").
        /// </summary>
        public void NotifyConnectionEstablished()
        {
            NotifyPropertyChanged("ConnectionEstablished");
        }

        private void SetValue<T>(ref T Field, T Value, [CallerMemberName] string PropertyName = null)
        {
            if (Equals(Field, Value))
                return;
            Field = Value;
            NotifyPropertyChanged(PropertyName);
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
