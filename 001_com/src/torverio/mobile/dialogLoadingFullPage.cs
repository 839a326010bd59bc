using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui;
using com.zalvono.ui.Services;
using com.zalvono.ui.Widgets;

/* ATTENZIONE!!! PARTE AUTOMATICA E NON MODIFICABILE!!! ATTENZIONE!!! */

namespace com.torverio.mobile
{
    /// <summary>
    /// A full-page loading view: the animated loader sits above a white message, and both are
    /// centred vertically. The message comes from the bound ZALVONOTask2.
    /// </summary>
    public class dialogLoadingFullPage : CustomWidget
    {
        //Item del Datacontext del controllo
		private ZALVONOTask2 pItem;
		
		//Widget di questa interfaccia
		protected SpriteView svLoader;
		protected TextView tvText;

        //Costruttore: crea l'interfaccia e recupera i widget
        public dialogLoadingFullPage()
        {
            // CreateViewComponents must run first. The lookups find widgets by the InstanceName
            // values set there, so "svLoader" and "tvText" must match on both sides.
            CreateViewComponents();
            svLoader = this.FindViewByInstanceName<SpriteView>("svLoader");
            tvText = this.FindViewByInstanceName<TextView>("tvText");
        }

        //Evento proxy per caricare gli eventi
        public override void OnCreate()
        {
            //Proxy per attaccare eventuali delegate
            AttachEvents();
        }

        //Assegna o restituisce l'item utilizzato come sorgente dati
        public override object DataContext 
        { 
            get { return pItem; } 
            set 
            {
                // This is a hard cast, so any non-null value that is not a ZALVONOTask2 throws
                // InvalidCastException. Null is accepted and leaves the shown text as it was.
                pItem = (ZALVONOTask2)value;
                if (pItem != null)
                {
                    // BaseViewOptions and OnLongAsync must be non-null. The message replaces the
                    // default "loading_data" text.
                    tvText.Text = pItem.BaseViewOptions.OnLongAsync.Message;
                }
            } 
        }
        //Dialog interno per il campo corrente.
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override iZALVONOWindowDialog Dialog
        {
            set
            {
                base.Dialog = value;
            }
            get { return base.Dialog; }
        }
        //Metodo per attaccare eventuali eventi
        private void AttachEvents()
        {
            
        }

        public override void OnDestroy()
        {
            // Only the item reference is dropped; the text view keeps the last message.
            pItem = null;

        }

        //Costruisce la gerarchia dei widget dell'interfaccia
        private void CreateViewComponents()
        {
            // Each SuspendLayout here is paired with a ResumeLayout(true) once that widget's
            // properties and children are set. Children resume before their parent, and RootView
            // resumes last.
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            //Contenitore verticale
            LinearLayout llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.ClipChildren = true;
            llContent.Orientation = Orientation.Vertical;
            llContent.IsLoading = false;
            llContent.CloseKeyboardOnTap = true;
            llContent.LoadingPerc = 0;

            //Pannello del loader animato
            Panel pnlLoader = new Panel();
            pnlLoader.SuspendLayout();
            pnlLoader.ClipChildren = true;
            pnlLoader.IsLoading = false;
            pnlLoader.CloseKeyboardOnTap = true;
            pnlLoader.LoadingPerc = 0;

            SpriteView svLoaderView = new SpriteView();
            svLoaderView.SuspendLayout();
            svLoaderView.Source = null;
            svLoaderView.SourceID = "loader_strip";
            svLoaderView.ScaleMode = enumScaleMode.smNone;
            // The sheet holds 61 frames of 194×194 px, 9 per row over several rows. That gives
            // ceil(61 / 9) = 7 rows, and the last row holds 61 − 54 = 7 frames.
            svLoaderView.SpriteWidth = 194;
            svLoaderView.SpriteHeight = 194;
            svLoaderView.Loop = true;
            svLoaderView.StartOnLoad = true;
            svLoaderView.SpriteFrames = 61;
            svLoaderView.SpriteFramesPerRow = 9;
            svLoaderView.SpriteMultiRow = true;
            svLoaderView.InstanceName = "svLoader";
            // The sprite is shown at 97×97, half the 194 px frame, inside the 100×100 panel.
            svLoaderView.Layout.Width = 97;
            svLoaderView.Layout.Height = 97;
            svLoaderView.ResumeLayout(true);
            pnlLoader.Children.Add(svLoaderView);

            pnlLoader.Layout.Width = 100;
            pnlLoader.Layout.Height = 100;
            // With 5 px on every side, the panel takes 110×110 in the vertical container.
            pnlLoader.Layout.Margin.Top = 5;
            pnlLoader.Layout.Margin.Right = 5;
            pnlLoader.Layout.Margin.Bottom = 5;
            pnlLoader.Layout.Margin.Left = 5;
            pnlLoader.ResumeLayout(true);
            llContent.Children.Add(pnlLoader);

            //Testo del messaggio
            TextView tvTextView = new TextView();
            tvTextView.SuspendLayout();
            tvTextView.Text = "loading_data";
            tvTextView.NoWrap = false;
            tvTextView.AutoSize = false;
            tvTextView.MultiLanguage = true;
            tvTextView.InstanceName = "tvText";
            tvTextView.Layout.Row = 1;
            tvTextView.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            tvTextView.Style.ForeColor2 = null;
            tvTextView.Style.HintColor = null;
            tvTextView.Style.Opacity = 1;
            tvTextView.Style.TextAlignment = TextAlignment.Center;
            tvTextView.ResumeLayout(true);
            llContent.Children.Add(tvTextView);

            llContent.Layout.Margin.Top = 20;
            llContent.Layout.Margin.Bottom = 20;
            llContent.Layout.VerticalAlignment = VerticalAlignment.Center;
            llContent.ResumeLayout(true);
            RootView.Children.Add(llContent);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
    }
}
