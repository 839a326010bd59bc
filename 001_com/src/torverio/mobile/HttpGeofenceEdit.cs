/*
 * Sends a geofence to the service, identified by its GUID, together with the current user ID, its
 * name, six corner points and a deleted flag. The caller must assign Geo before the request is
 * built, because every body field reads from it. Any non-empty reply is accepted, and the integer
 * "return" code is handed back as enumBaseResults.
 */
using com.zalvono.ui;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class httpGeofenceEdit : EXAHTTPTask2<enumBaseResults>
	{
		private KMClient pKMClient;
		/// <summary>
		/// A public field, not a property; it must point to all six points before sending.
		/// </summary>
		public Geofence Geo;

		public httpGeofenceEdit() { pKMClient = KMCore.GetClient(); }

		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
			request.URL = ServiceUrl.pm_editGeofence;

			var jsonResult = new JObject();

			jsonResult["app_code"] = pKMClient.KMSession.AppCode;
			jsonResult["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
			jsonResult["app_identity"] = pKMClient.AppIdentity;
			// The GUID identifies which fence the server changes.
			jsonResult["geofence_GUID"] = Geo.GUID;
			jsonResult["user_id"] = pKMClient.KMSession.UserData.UserID;
			jsonResult["geofence_name"] = Geo.Name;
			// Coordinates are sent as strings in the invariant culture, so 38.7 stays "38.7"
			// rather than "38,7" on a device whose locale uses a decimal comma.
			jsonResult["point1_lat"] = Geo.Point01.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point1_lng"] = Geo.Point01.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point2_lat"] = Geo.Point02.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point2_lng"] = Geo.Point02.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point3_lat"] = Geo.Point03.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point3_lng"] = Geo.Point03.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			// The six-point shape is fixed: every point is sent, with no count and no option to
			// leave one out.
			jsonResult["point4_lat"] = Geo.Point04.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point4_lng"] = Geo.Point04.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point5_lat"] = Geo.Point05.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point5_lng"] = Geo.Point05.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point6_lat"] = Geo.Point06.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			jsonResult["point6_lng"] = Geo.Point06.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "";
			// The deleted state goes with the same request as the edit fields, so one call carries
			// both.
			jsonResult["deleted"] = Geo.Deleted;

			request.Parameters = jsonResult.ToString();
		}

		public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);

			// No parsing here; a body that is not JSON surfaces only when it is decoded.
			if (!string.IsNullOrEmpty(validator.HTTPData))
			{
				validator.IsValid = true;
				return;
			}

			validator.RetryCall = true;
		}

		public override enumBaseResults DecodeResponse(string HTTPData)
		{
			var jsonResult = JObject.Parse(HTTPData);
			return (enumBaseResults)((int)jsonResult["return"]);
		}
	}
}
