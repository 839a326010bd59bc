/*
 * Asks the service whether a popup should be shown to the current user, and records the answer on
 * the shared session instead of returning it. A reply is accepted only when it has a "show" key.
 * Decoding then either stores the parsed popup and sets the flag, or just clears the flag.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpCheckServicePopup : EXAHTTPTask2<object>
	{
		private KMClient pKMClient;

		public httpCheckServicePopup() { pKMClient = KMCore.GetClient(); }

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			// The user ID goes in the query string; no JSON body is built for this request.
			request.URL = ServiceUrl.GetKipppyServiceURL($"/app/service_popup?userid={pKMClient.KMSession.UserData.UserID}");
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			if (string.IsNullOrEmpty(validator.HTTPData))
			{
				validator.RetryCall = true;
				return;
			}

			var jsonResult = JObject.Parse(validator.HTTPData);
			if (jsonResult["show"] == null)
			{
				validator.RetryCall = true;
				return;
			}

			validator.IsValid = true;
		}

		public override object DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);

			if ((bool)jsonResult["show"])
			{
				pKMClient.KMSession.ServicePopup = ServicePopupItem.FromJObject(jsonResult);
				pKMClient.KMSession.ShowServicePopup = true;
			}
			else
			{
				pKMClient.KMSession.ShowServicePopup = false;
			}

			// The task's own result is null; callers read ShowServicePopup and ServicePopup from
			// the session.
			return null;
		}
	}
}
