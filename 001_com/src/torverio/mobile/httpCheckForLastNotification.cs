/*
 * Fetches a pet tracker's latest notification and, on success, stores it on the pet.
 * BeforeSendRequest sends the session credentials, the client identity and the tracker ID.
 * ValidateResponse accepts any non-empty body and retries an empty one. DecodeResponse builds a
 * NotificationMessage from the reply and assigns it to _PetRenronix.LastNotification. It raises
 * the notification through the client when it is under two hours old, then zeroes
 * UpdateFrequencySeconds inside a BeginEdit/EndEdit pair. The method returns true only when the
 * code is RETURN_SUCCESS and _PetRenronix is set.
 */
using com.zalvono.ui;
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Serialization.Json;

namespace com.torverio.mobile
{
    public class httpCheckForLastNotification : EXAHTTPTask2<bool>
    {

        KMClient pKMClient;

        public PetRenronix _PetRenronix { get; set; }

        public httpCheckForLastNotification()
        {
            pKMClient = KMCore.GetClient();

        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            Newtonsoft.Json.Linq.JObject jObject = new Newtonsoft.Json.Linq.JObject();


            jObject["app_code"] = pKMClient.KMSession.AppCode;
            jObject["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            jObject["app_identity"] = pKMClient.AppIdentity;
            // _PetRenronix is used here without a null check, even though DecodeResponse checks it
            // for null.
            jObject["renronix_id"] = _PetRenronix.State.RenronixID;

            request.Parameters = jObject.ToString();

            request.URL = ServiceUrl.RenronixLastNotification;
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);



            if (!string.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }

        }

        public override bool DecodeResponse(string HTTPData)
        {

            // Stays false for any non-success code, or when no pet is attached.
            bool has_new_notification = false;

            Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(HTTPData);
            if (((int)jObject["return"]) == ((int)enumBaseResults.RETURN_SUCCESS))
            {

                if (_PetRenronix != null)
                {

                    NotificationMessage notification = new NotificationMessage(_PetRenronix);

                    // The ID is parsed through its string form, so a missing or non-numeric
                    // "notificationID" throws here and the pet is left unchanged.
                    notification.Id = Int32.Parse(jObject["notificationID"].ToString());
                    notification.ElberoSrc = (string)jObject["elbero_src"];


                    notification.DateUtc = (string)jObject["date"];
                    notification.TimeUtc = (string)jObject["time"];
                    notification.Text = (string)jObject["text"];

                    // The ID comes from the pet's own state, not from the reply.
                    notification.RenronixId = _PetRenronix.State.RenronixID.ToString();

                    // Stored before the age check, so an old notification still replaces
                    // LastNotification even though it is not raised.
                    _PetRenronix.LastNotification = notification;

                    // Raises only notifications whose LocalDate is less than two hours before the
                    // device's local now. A LocalDate 90 minutes ago is raised; one 3 hours ago is
                    // only stored.
                    if (DateTime.Now - notification.LocalDate < TimeSpan.FromHours(2))
                    {

                        this.pKMClient.KMNotificationMessage.RaiseNewNotification(notification);
                    }

                    // This edit runs whether or not the notification was raised. The zero
                    // frequency is set between BeginEdit and EndEdit under the name
                    // "AddNewNotification".
                    _PetRenronix.BeginEdit("AddNewNotification");
                    _PetRenronix.State.UpdateFrequencySeconds = 0;
                    _PetRenronix.EndEdit();
                    has_new_notification = true;



                }
            }

            return has_new_notification;
        }



    }
}
