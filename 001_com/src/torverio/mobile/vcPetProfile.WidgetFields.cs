/*
 * Declares the page's widget references. The constructor in the designer part fills each one by
 * looking up the widget built in CreateViewComponents under the same InstanceName string, so the
 * field name and the designer name must be kept in step. The logic part then reads and changes
 * these fields.
 */
namespace com.torverio.mobile { 
    public partial class vcPetProfile : global::com.zalvono.ui.BaseView {
        protected global::com.zalvono.ui.Widgets.TextView tvTitle;
        protected global::com.zalvono.ui.Widgets.Button btnBack;
        protected global::com.zalvono.ui.Widgets.Circle circleLostPet;
        protected global::com.zalvono.ui.Widgets.ImageView ivPetImage;
        /// <summary>
        /// This add icon and ivPetImage share one Click handler, so tapping the photo or the small
        /// overlay icon both start the image pick.
        /// </summary>
        protected global::com.zalvono.ui.Widgets.ImageView ivChangeImage;
        protected global::com.zalvono.ui.Widgets.TextView tvName;
        protected global::com.zalvono.ui.Widgets.TextView tvInfo;
        protected global::com.zalvono.ui.Widgets.TextView tvLost;
        protected global::com.zalvono.ui.Widgets.GridView gvLost;
        /// <summary>
        /// Although it is a TextView rather than a Button, it is given a Click handler; its
        /// designer parent gvLost starts with Visibility.Collapse.
        /// </summary>
        protected global::com.zalvono.ui.Widgets.TextView btnLost;
        protected global::com.zalvono.ui.Widgets.Panel btnProfile;
        /// <summary>
        /// An empty panel added after btnProfile's content and wired to the same handler; the GPS,
        /// QR tag and microchip rows use the same *Click panel pattern.
        /// </summary>
        protected global::com.zalvono.ui.Widgets.Panel btnProfileClick;
        protected global::com.zalvono.ui.Widgets.Panel separatorActivityProfile;
        protected global::com.zalvono.ui.Widgets.Panel btnActivityProfile;
        protected global::com.zalvono.ui.Widgets.ImageView ivActivityProfile;
        protected global::com.zalvono.ui.Widgets.Panel btnActivityProfileClick;
        protected global::com.zalvono.ui.Widgets.Panel panelGPS;
        protected global::com.zalvono.ui.Widgets.TextView tvGPSName;
        protected global::com.zalvono.ui.Widgets.TextView tvGPSSerial;
        protected global::com.zalvono.ui.Widgets.Circle circleGPSService;
        protected global::com.zalvono.ui.Widgets.TextView tvGPSService;
        protected global::com.zalvono.ui.Widgets.Panel panelGPSClick;
        protected global::com.zalvono.ui.Widgets.Panel panelQrTag;
        protected global::com.zalvono.ui.Widgets.TextView tvQrTagName;
        protected global::com.zalvono.ui.Widgets.TextView tvQrTagSerial;
        protected global::com.zalvono.ui.Widgets.Circle circleQrTagService;
        protected global::com.zalvono.ui.Widgets.TextView tvQrTagService;
        protected global::com.zalvono.ui.Widgets.Panel panelQrTagClick;
        protected global::com.zalvono.ui.Widgets.Panel panelMicro;
        protected global::com.zalvono.ui.Widgets.TextView tvMicroName;
        protected global::com.zalvono.ui.Widgets.TextView tvMicroSerial;
        protected global::com.zalvono.ui.Widgets.Circle circleMicroService;
        protected global::com.zalvono.ui.Widgets.TextView tvMicroService;
        protected global::com.zalvono.ui.Widgets.Panel panelMicroClick;
    }
}
