/*
 * Receives Android's bind callbacks for BackgroundService, keeps the binder it was given and
 * raises ServiceConnected when the bind completes.
 */
using Android.Content;
using Android.OS;
using com.zalvono.ui;
using System;

namespace com.zalvono.ui
{
    public class BackgroundServiceConnection : Java.Lang.Object, IServiceConnection
    {
        private bool pServiceConnected;
        private IBinder pBinder;

        public event EventHandler ServiceConnected;

        public event EventHandler ServiceDiconnected;

        public BackgroundServiceConnection()
        {
        }
        /// <summary>
        /// Null until OnServiceConnected has stored a binder, and also null when that binder is not
        /// a BackgroundServiceBinder.
        /// </summary>
        public BackgroundService Service
		{
			get
			{
                if (pBinder is BackgroundServiceBinder)
                {
                    return (pBinder as BackgroundServiceBinder).Service;
                }
                return null;
            }
		}
        /// <summary>
        /// The binder is stored and the flag set before the event is raised, so handlers can
        /// already read Service.
        /// </summary>
        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            pBinder = service;
            AppLog.Write("Service connected");
            pServiceConnected = true;
            if (ServiceConnected != null)
            {
                ServiceConnected(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Clears the connected flag and raises ServiceDiconnected.
        /// </summary>
        private void BackgroundServiceConnection_ServiceConnected(object sender, EventArgs e)
        {
            pServiceConnected = false;
            if (ServiceDiconnected != null)
            {
                ServiceDiconnected(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Only writes a log line; the stored binder and connected flag keep their values.
        /// </summary>
        public void OnServiceDisconnected(ComponentName name)
        {
            AppLog.Write("Service disconnected");
        }
    }
}
