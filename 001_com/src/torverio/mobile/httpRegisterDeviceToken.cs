/*
 * Registers the device's push token with the server, together with the original platform token,
 * app version, device name, timezone and a sandbox flag. Every reply is accepted without checking
 * its body, and DecodeResponse always returns 0, so the caller learns only that the call finished.
 */
namespace com.torverio.mobile
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;
    using System;

    public class httpRegisterDeviceToken : EXAHTTPTask2<int>
    {
        KMClient pKMClient;
        public String AppVersion { get; set; }
        public String DeviceName { get; set; }
        /// <summary>
        /// Sent as the JSON boolean "sandbox"; the caller must set it, since it defaults to false.
        /// </summary>
        public Boolean sandbox { get; set; }

        public httpRegisterDeviceToken()
        {
            pKMClient = KMClient.Instance;
        }



        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            JObject jsonObj = new JObject();
            jsonObj["timezone"] = ViewHelper.GetUTCOffset();
            jsonObj["app_identity_evo"] = "1";

            jsonObj["app_identity"] = pKMClient.AppIdentity;
            jsonObj["platform_device"] = pKMClient.PlatformIdentifier;
            jsonObj["token_device"] = pKMClient.KMSession.TokenDevice;
            // Both the token the session uses and the original token from the platform are sent,
            // so the server receives both values.
            jsonObj["original_platform_token"] = pKMClient.KMSession.OriginalPlatformToken;

            jsonObj["app_version"] = AppVersion;
            jsonObj["device_name"] = DeviceName;
            jsonObj["sandbox"] = sandbox;

            request.Parameters = jsonObj.ToString();
            request.URL = ServiceUrl.RegisterTokenDevice;

        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            validator.IsValid = true;
        }

        public override int DecodeResponse(String HTTPData)
        {

            // Fixed at 0 whatever the body holds; the reply's content is never read.
            return 0;
        }
    }
}
