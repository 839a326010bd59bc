/*
 * Binder returned by BackgroundService.OnBind that carries the service object itself, so a client
 * bound in the same process can reach it through Service.
 */
using Android.OS;

namespace com.zalvono.ui
{
    public class BackgroundServiceBinder : Binder
    {
        private BackgroundService pService;

        public BackgroundServiceBinder(BackgroundService Service)
        {
            pService = Service;
        }
        public BackgroundService Service
        {
            get { return pService; }
        }
    }
}
