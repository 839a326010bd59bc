/*
 * Requests a phone validation code by sending the country code, the phone number and a two-letter
 * language. A reply with a "return" key is accepted, and one without it is retried. DecodeResponse
 * returns the code, plus the sessionKey when the code is RETURN_SUCCESS.
 */
namespace com.torverio.mobile
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using com.zalvono.ui;
    using System;

    public class RequestValidationCodeResult
    {
        /// <summary>
        /// Holds the server's code; SessionKey is set only when this code is RETURN_SUCCESS and
        /// stays null otherwise.
        /// </summary>
        public enumRequestValidationCodeResults Return { get; set; }
        public String SessionKey { get; set; }
    }

    public class httpRequestValidationCode : EXAHTTPTask2<RequestValidationCodeResult>
    {

        public Boolean IsResendCode { get; set; }
        public String CountryCode { get; set; }
        public String PhoneNumber { get; set; }

        public httpRequestValidationCode()
        {
            
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.RequestValidationCode;

            JObject jsonObj = new JObject();
            jsonObj.Add("country_code", CountryCode);
            jsonObj.Add("phone_number", PhoneNumber);
            // The language is the first two characters of the lowercased culture ID, so "en-US"
            // becomes "en"; the ID must be at least two characters long or Substring throws.
            jsonObj.Add("language", ZALVONOApplication.GetInstance().CurrentDictionaryCultureID.ToLower().Substring(0, 2));

            request.Parameters = jsonObj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);
            JObject jsonObj = JObject.Parse(validator.HTTPData);

            if (jsonObj["return"] != null)
            {
                validator.IsValid = true;
            } else {
                validator.RetryCall = true; //retry call
            }

        }

        public override RequestValidationCodeResult DecodeResponse(String HTTPData)
        {

            RequestValidationCodeResult result = new RequestValidationCodeResult();

            JObject jsonObj = JObject.Parse(HTTPData);
            result.Return = (enumRequestValidationCodeResults)(int)jsonObj["return"];

            if (result.Return == enumRequestValidationCodeResults.RETURN_SUCCESS)
            {
                // On success the reply must contain sessionKey, or the ToString call on the
                // missing token throws.
                result.SessionKey = jsonObj["sessionKey"].ToString();
            }

            return result;
        }
    }
}
