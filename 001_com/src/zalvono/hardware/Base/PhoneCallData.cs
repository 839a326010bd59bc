/*
 * Carries one settable string, CallID, which stays null until assigned; EPhoneMonitor hands the
 * same instance to every incoming-call event.
 */
namespace com.zalvono.hardware.Base
{
    public class PhoneCallData
    {
        #region Variables
        private string pCallID;
        #endregion

        public PhoneCallData()
        {
        }

        #region Propiedades
        public string CallID
        {
            get { return this.pCallID; }
            set { this.pCallID = value; }
        }
        #endregion
    }
}
