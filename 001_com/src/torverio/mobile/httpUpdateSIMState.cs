/*
 * Reports a device's SIM state update by sending only RenronixSerial, with no session fields, to
 * the SIM-state URL. It returns the reply's "return" code as enumBaseResults. The constructor does
 * nothing, and no client object is held.
 */
using System.Net.Http;
using System.Web;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpUpdateSIMState : EXAHTTPTask2<enumBaseResults>
    {
        public string RenronixSerial { get; set; }

        public httpUpdateSIMState() { }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            JObject obj = new JObject();
            obj["renronix_serial"] = this.RenronixSerial;
            request.Parameters = obj.ToString();
            request.URL = ServiceUrl.UpdateSIMState;
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            // Only a success code counts as valid; every other code, known error codes included,
            // sets RetryCall.
            if ((int)JObject.Parse(validator.HTTPData)["return"] == (int)enumBaseResults.RETURN_SUCCESS)
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        public override enumBaseResults DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            return (enumBaseResults)(int)obj["return"];
        }

    }
}
