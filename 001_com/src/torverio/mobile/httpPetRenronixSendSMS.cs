/*
 * Asks the server to send an SMS for one device, named by renronix_id, with the session
 * credentials. Any non-empty reply with a "return" key is accepted, and an empty one or one
 * without that key is retried. DecodeResponse reads "return" as a boolean and error_code as the
 * reason, and wraps both in SendSMSResponse.
 */
namespace com.torverio.mobile
{
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;
    using System;

    /// <summary>
    /// Result of the SMS request: Response holds the server's "return" read as a boolean, and
    /// Reason holds error_code, or "No reason." when the reply has no such key.
    /// </summary>
    public class SendSMSResponse
    {
        public bool Response { get; set; }
        public String Reason { get; set; }
    }
    public class httpPetRenronixSendSMS : EXAHTTPTask2<SendSMSResponse>
    {
        KMClient pKMClient;
        PetRenronix pTargetPetRenronix;

        /// <summary>
        /// The target device is fixed when the task is built, and every request from this instance
        /// names its RenronixID.
        /// </summary>
        public httpPetRenronixSendSMS(PetRenronix TargetPetRenronix)
        {
            this.pKMClient = KMClient.Instance;
            pTargetPetRenronix = TargetPetRenronix;
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.RenronixSendSMS;

            JObject jsonObj = new JObject();
            jsonObj["app_code"] = this.pKMClient.KMSession.AppCode;
            jsonObj["app_verification_code"] = this.pKMClient.KMSession.AppVerificationCode;
            jsonObj["app_identity"] = this.pKMClient.AppIdentity;
            jsonObj["renronix_id"] = this.pTargetPetRenronix.RenronixID;



            request.Parameters = jsonObj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            JObject jsonObj = String.IsNullOrEmpty(validator.HTTPData) ? null : JObject.Parse(validator.HTTPData);

            if (String.IsNullOrEmpty(validator.HTTPData) || jsonObj["return"] == null)
            {
                validator.RetryCall = true;
            } else  
            {
                
                validator.RetryCall = false;
                validator.IsValid = true;
            }
        }

        public override SendSMSResponse DecodeResponse(String HTTPData)
        {
            JObject jsonObj = JObject.Parse(HTTPData);

            // The value of "return" is not checked in ValidateResponse, so the decode decides
            // success or failure from the boolean cast alone.
            var SMSResponse = new SendSMSResponse
            {
                Response = (bool)jsonObj["return"],
                Reason = (jsonObj["error_code"] != null) ? (string)jsonObj["error_code"] : "No reason."
            };

            return SMSResponse;
        }

    }
}
