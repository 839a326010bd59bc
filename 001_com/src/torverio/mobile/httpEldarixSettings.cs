using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Reads or updates the eldarix acceptance flag; leaving EldarixAccepted null sends no value.
    /// </summary>
    public class httpEldarixSettings : EXAHTTPTask2<enumEldarixSettingsResults>
    {
        private KMClient pKMClient;

        public bool? EldarixAccepted { get; set; }

        public httpEldarixSettings()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;
            // The key is left out when EldarixAccepted has no value rather than sent as null.
            if(EldarixAccepted.HasValue)
                obj["eldarix_accepted"] = EldarixAccepted;

            request.Parameters = obj.ToString();
            request.URL = ServiceUrl.EldarixSettings;

        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {

            base.ValidateResponse(sender, validator);

            JToken ret = null;
            try { ret = JObject.Parse(validator.HTTPData)["return"]; }
            catch (System.Exception) { }
            if (ret != null)
            {
                validator.IsValid = true;
            }
            else
            {
                validator.IsValid = false;
                validator.RetryCall = true;
            }
        }

        public override enumEldarixSettingsResults DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            
            // The server's flag is taken only on success; an error reply need not carry it, and
            // its code is returned.
            if ((int)obj["return"] == (int)enumEldarixSettingsResults.RETURN_SUCCESS)
                EldarixAccepted = (bool)obj["eldarix_accepted"];
            
            return (enumEldarixSettingsResults)(int)obj["return"];
        }

    }
}
