using Android.Webkit;

using com.zalvono.ui;

using com.zalvono.ui.Widgets;









namespace com.torverio.mobile
{
}
