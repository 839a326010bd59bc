/*
 * Deletes a QR tag by putting QRTagSerial into the removal URL of a DELETE request, and treats any
 * decoded reply as success.
 */
namespace com.torverio.mobile
{
    public class httpRemoveQRTag : com.zalvono.ui.EXAHTTPTask2<bool>
    {
        public string QRTagSerial { get; set; }

        public override void BeforeSendRequest(com.zalvono.ui.EXAHTTPRequest request)
        {
            request.Method = com.zalvono.ui.Method.Delete;
            request.URL = string.Format(ServiceUrl.QRTagRemove, QRTagSerial);
        }
        public override bool DecodeResponse(string HTTPData){ return true; }
    }
}
