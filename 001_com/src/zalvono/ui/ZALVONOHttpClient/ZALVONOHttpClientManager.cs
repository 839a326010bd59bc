/*
 * The Instance getter creates a manager on first read and returns the stored one afterwards, and
 * the setter ignores assignments. The request and response classes declare no members.
 */
using Android.App;

namespace com.zalvono.ui.ZALVONOHttpClient
{
    public class ZALVONOHttpClientManager
    {
        private ZALVONOHttpClientManager pInstance;

        public ZALVONOHttpClientManager Instance 
        {
            get
            {
                if (pInstance == null)
                    pInstance = new ZALVONOHttpClientManager();
                return pInstance;
            }
            private set {}
        }
    }

    public class ZALVONOHttpClientRequest
    {

    }

    class ZALVONOHttpClientResponse
    {

    }
}
