/*
 * Uploads a batch of recorded location points for one pet and its device. The caller sets Pet and
 * points before BeforeSendRequest, which sends the pet and device identifiers, the serialized
 * points and their first and last timestamps. ValidateResponse accepts a JSON reply with a
 * "return" key and retries otherwise. On success, DecodeResponse writes the server's new last
 * timestamp into Pet.BLEState and clears its IsSendingPoints flag.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class httpSendTourPoints : EXAHTTPTask2<enumUpdateTourPoints>
    {
        private KMClient pKMClient;
        public PetRenronix Pet;
        public List<TourPoint> points;        

        public httpSendTourPoints()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.UploadTourPoints;

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;
            obj["pet_id"] = Pet.ID;
            obj["renronix_id"] = Pet.RenronixID;
            obj["renronix_serial"] = Pet.RenronixSerial;
            // The list is serialized first and stored as a string value, so the body carries the
            // points as text nested in JSON rather than as a JSON array.
            obj["points"] = JsonConvert.SerializeObject(points);
            // points must be non-empty and sorted by Timestamp ascending, because the first and
            // last items give the range. For timestamps 100, 160, 220 the body gets 100 and 220.
            obj["points_min_unixtime"] = points[0].Timestamp; //Min timestamp
            obj["points_max_unixtime"] = points[points.Count - 1].Timestamp; //Max timestamp

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            // An unparsable or empty body requests a retry.
            JObject parsed = null;
            try
            {
                parsed = JObject.Parse(validator.HTTPData);
            }
            catch (System.Exception)
            {
            }

            if (parsed != null && parsed["return"] != null)
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        public override enumUpdateTourPoints DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);

            int value = (int)obj["return"];
            // On a failure code Pet.BLEState is left unchanged, so IsSendingPoints keeps its
            // value.
            if (value ==  (int)enumUpdateTourPoints.RETURN_SUCCESS)
            {
                Pet.BLEState.LastServerUnixTimeStamp = (uint)obj["new_last_unixtime"];
                Pet.BLEState.IsSendingPoints = false;
            }

            return (enumUpdateTourPoints)value;
        }
    }

    public class TourPoint
    {
        
        public double Lat { get; set; }
        public double Lng { get; set; }
        public uint Timestamp { get; set; }

        public TourPoint(double lat, double lng, uint timestamp)
        {
            Lat = lat;
            Lng = lng;
            Timestamp = timestamp;
        }
    }
}
