/*
 * On any broadcast, reuses the existing BLEManager instance or creates one, then attaches its
 * background location service; the class is abstract, so only a concrete subclass can receive
 * broadcasts.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace com.zalvono.networks.personalareanetwork
{
    public abstract class BLEBootReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            BLEManager bleManager = null;

            if (BLEManager.ExistInstance() == true)
            {
                bleManager = BLEManager.GetInstance();
            }
            else
            {
                bleManager = BLEManager.CreateInstance();
            }

            bleManager.AttachBackgroundLocationService();
        }

    }
}
