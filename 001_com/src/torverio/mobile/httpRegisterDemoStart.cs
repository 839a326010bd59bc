/*
 * Reports the start of a demo by sending the platform, app version, the device's user-assigned
 * name, timezone and the email the caller set. Every reply is marked valid, even an empty one, so
 * there is never a retry. DecodeResponse returns true, boxed as an object, without reading the
 * body.
 */
namespace com.torverio.mobile
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;
    using System;

    public class httpRegisterDemoStart : EXAHTTPTask2<object>
    {
        KMClient pKMClient;
        public String UserEmail { get; set; }


        public httpRegisterDemoStart()
        {
            this.pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            JObject jsonObj = new JObject();
            jsonObj["platform_device"] = this.pKMClient.PlatformIdentifier;
            jsonObj["app_version"] = ZALVONOApplication.GetInstance().ApplicationVersion.VersionName;
            jsonObj["device_name"] = ZALVONOApplication.GetInstance().DeviceInfo.UserAssignedName;
            jsonObj["timezone"] = ViewHelper.GetUTCOffset();
            // UserEmail is the only value the caller provides; everything else comes from the
            // client and the application instance.
            jsonObj["user_email"] = UserEmail;

            request.Parameters = jsonObj.ToString();
            request.URL = ServiceUrl.RegisterDemoStart;
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            // IsValid is set without looking at HTTPData, so an empty or error reply still counts
            // as success.
            validator.IsValid = true;
        }

        public override object DecodeResponse(String HTTPData)
        {
            return true;
        }
    }
}
