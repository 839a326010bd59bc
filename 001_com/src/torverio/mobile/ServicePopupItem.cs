/*
 * Builds a service popup's text, colours, button and action from one server JSON object, keeping
 * colours as the strings received. Every key is read unconditionally, so each must be present, and
 * action_type is parsed by enum member name with Enum.Parse.
 */
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class ServicePopupItem
    {
        public string ID { get; set; }
        public bool ShowDot { get; set; }
        public string BackgroundColor { get; set; }
        public string TextColor { get; set; }
        public string Text { get; set; }
        public string[] TextParams { get; set; }

        public string BtnBackgroundColor { get; set; }
        public string BtnTextColor { get; set; }
        public string BtnText { get; set; }
        public string[] BtnTextParams { get; set; }
        public ServicePopupActionTypes ActionType { get; set; }
        public string DestinationURL { get; set; }
        public string DestinationURLParams { get; set; }

        public static ServicePopupItem FromJObject(JObject jItem)
        {
            // Both params fields are split on '|': "a|b" gives ["a", "b"], and an empty string
            // gives one empty entry rather than an empty array.
            return new ServicePopupItem()
            {
                ID = jItem["popup_id"].ToString(),
                ShowDot = (bool)jItem["show_dot"],
                BackgroundColor = jItem["popup_bg_color"].ToString(),
                TextColor = jItem["popup_text_color"].ToString(),
                Text = jItem["popup_text"].ToString(),
                TextParams = jItem["popup_text_params"].ToString().Split('|'),
                BtnBackgroundColor = jItem["popup_btn_bg_color"].ToString(),
                BtnTextColor = jItem["popup_btn_text_color"].ToString(),
                BtnText = jItem["popup_btn_text"].ToString(),
                BtnTextParams = jItem["popup_btn_text_params"].ToString().Split('|'),
                ActionType = (ServicePopupActionTypes)System.Enum.Parse(typeof(ServicePopupActionTypes), jItem["action_type"].ToString()),
                DestinationURL = jItem["destination_url"].ToString(),
                DestinationURLParams = jItem["destination_url_params"].ToString(),
            };
        }
    }
}
