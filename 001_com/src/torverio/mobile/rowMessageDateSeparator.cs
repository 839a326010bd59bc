/*
 * Shows a day heading between chat messages. The bound message's date becomes a "today" or
 * "yesterday" label, or otherwise a full written date. Assigning DataContext triggers the refresh,
 * and the label view is looked up by instance name after the layout has been built.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowMessageDateSeparator: CustomWidget
    {
        //Variables locales
        private SocialMessageItem pItem;

        //Componentes graficos
        protected TextView tvDateSeparator;

        public rowMessageDateSeparator()
        {
            CreateViewComponents();
            // This must run after CreateViewComponents, which creates the view with this instance
            // name.
            tvDateSeparator = this.FindViewByInstanceName<TextView>("tvDateSeparator");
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
                // A null item leaves the previous label text in place.
                if (pItem != null)
                {
                    UpdateUI();
                }
            }
        }

        private void UpdateUI()
        {
            // Only calendar days are compared. For example, a message from yesterday at 23:50
            // fails this test but equals Today.AddDays(-1) below.
            if (pItem.Date.Date == DateTime.Today)
            {
                tvDateSeparator.Text = CommonGetTText("today_upcase");
            }
            else if (pItem.Date.Date == DateTime.Today.AddDays(-1))
            {
                tvDateSeparator.Text = CommonGetTText("yesterday");
            }
            else
            {
                // Older dates show the day number, the full month name and a four-digit year. The
                // month name comes from the current culture.
                tvDateSeparator.Text = pItem.Date.ToString("d MMMM yyyy");
            }
        }
    }
}
