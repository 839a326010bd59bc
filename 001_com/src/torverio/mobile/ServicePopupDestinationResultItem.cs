/*
 * Parses a popup's result action from server JSON, with action_type parsed into
 * ServicePopupDestinationResultActionTypes by Enum.Parse, which is case-sensitive. The type
 * decides which other fields are read.
 */
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class ServicePopupDestinationResultItem
    {
        public ServicePopupDestinationResultActionTypes ActionType { get; set; }
        public string DestinationURL { get; set; }
        public string DestinationURLParams { get; set; }
        public string DialogText { get; set; }
        public string DialogBtnText { get; set; }

        public static ServicePopupDestinationResultItem FromJObject(JObject jItem)
        {
            ServicePopupDestinationResultItem hItem = new ServicePopupDestinationResultItem();

            hItem.ActionType = (ServicePopupDestinationResultActionTypes)System.Enum.Parse(typeof(ServicePopupDestinationResultActionTypes), jItem["action_type"].ToString());

            // OPEN_DESTINATION reads the URL and its parameters, and SHOW_DIALOG reads the dialog
            // and button text; each key read must be present. The fields belonging to the other
            // case, or to any other type, stay null.
            switch (hItem.ActionType)
            {
                case ServicePopupDestinationResultActionTypes.OPEN_DESTINATION:
                    hItem.DestinationURL = jItem["destination_url"].ToString();
                    hItem.DestinationURLParams = jItem["destination_url_params"].ToString();
                    break;

                case ServicePopupDestinationResultActionTypes.SHOW_DIALOG:
                    hItem.DialogText = jItem["dialog_text"].ToString();
                    hItem.DialogBtnText = jItem["dialog_btn_text"].ToString();
                    break;
            }

            return hItem;
        }
    }
}
