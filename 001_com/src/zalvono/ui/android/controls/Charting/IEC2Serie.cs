/*
 * Wraps one private IC2DataSerie property and declares no other members.
 */
using com.zalvono.ui.Widgets.Charting;
using Android.Graphics;

namespace com.zalvono.ui.android.controls.Charting
{
    class IEC2Serie
    {
        private IC2DataSerie DataSerieDefinition
        {
            get;
            set;
        }
    }
}
