/*
 * Shows a message from the other participant, with only its text and its time. Binding a non-null
 * item fetches the culture once and fills both labels. A null item leaves them as they were.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Globalization;

namespace com.torverio.mobile
{
    public partial class rowOtherMessage : CustomWidget
    {
        //Variables locales
        private SocialMessageItem pItem;
        /// <summary>
        /// This is fetched on the first non-null binding and reused for later bindings of the same
        /// row.
        /// </summary>
        private CultureInfo pCultureInfo = null;

        //Componentes graficos
        protected TextView tvMessage;
        protected TextView tvDate;

        public rowOtherMessage()
        {
            CreateViewComponents();
            tvMessage = this.FindViewByInstanceName<TextView>("tvMessage");
            tvDate = this.FindViewByInstanceName<TextView>("tvDate");
        }

        //Eventos del componente
        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                pItem = (SocialMessageItem)value;
                if (pItem != null)
                {
                    if (pCultureInfo == null)
                    {
                        pCultureInfo = ViewHelper.GetCultureInfoAccordingToDictionary();
                    }
                    UpdateUI();
                }
            }
        }

        private void UpdateUI()
        {
            tvMessage.Text = pItem.Text;
            // The time is converted to local time and formatted with the culture's short time
            // pattern. For example, it shows 09:30 in a 24-hour culture or 9:30 AM in a 12-hour
            // one.
            tvDate.Text = pItem.Date.ToLocalTime().ToString(pCultureInfo.DateTimeFormat.ShortTimePattern); 
        }
    }
}
