using System.Xml.Serialization;
using com.zalvono.ui;
using com.zalvono.ui.Services;
using com.zalvono.ui.Widgets;

/* ATTENZIONE!!! PARTE AUTOMATICA E NON MODIFICABILE!!! ATTENZIONE!!! */

namespace com.torverio.mobile
{
    /// <summary>
    /// A compact loading view: a white rounded frame holds the loader and a dark grey message side
    /// by side. The message comes from the bound ZALVONOTask2.
    /// </summary>
    public class dialogLoadingSmall : CustomWidget
    {
        //Item del Datacontext del controllo
		private ZALVONOTask2 pItem;
		
		//Widget di questa interfaccia
		protected SpriteView svLoader;
		protected TextView tvText;

        //Costruttore: crea l'interfaccia e recupera i widget
        public dialogLoadingSmall()
        {
            // The same order rule applies: the lookups rely on the InstanceName values set in
            // CreateViewComponents.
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
                // A non-null value of another type throws InvalidCastException. Null keeps the
                // current text.
                pItem = (ZALVONOTask2)value;
                if (pItem != null)
                {
                    // BaseViewOptions and OnLongAsync must be non-null.
                    tvText.Text = pItem.BaseViewOptions.OnLongAsync.Message;
                }
            } 
        }
        //Metodo per attaccare eventuali eventi
        private void AttachEvents()
        {
            
        }

        //Costruisce la gerarchia dei widget dell'interfaccia
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            // The design canvas is 320×568 portrait, and the frame margins below are measured
            // against it.
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            //Pannello arrotondato contenitore
            RoundedPanel pnlFrame = new RoundedPanel();
            pnlFrame.SuspendLayout();
            pnlFrame.ClipChildren = true;
            pnlFrame.IsLoading = false;
            pnlFrame.CloseKeyboardOnTap = true;
            pnlFrame.LoadingPerc = 0;

            //Riga orizzontale loader + testo
            LinearLayout llRow = new LinearLayout();
            llRow.SuspendLayout();
            llRow.ClipChildren = true;
            // In this horizontal row the loader panel is added first, so it sits left of the text.
            llRow.Orientation = Orientation.Horizontal;
            llRow.IsLoading = false;
            llRow.CloseKeyboardOnTap = true;
            llRow.LoadingPerc = 0;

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
            // This is the same sheet as in the full-page dialog: 61 frames of 194 px in 7 rows of
            // up to 9, shown at half size, 97×97.
            svLoaderView.SpriteWidth = 194;
            svLoaderView.SpriteHeight = 194;
            svLoaderView.Loop = true;
            svLoaderView.StartOnLoad = true;
            svLoaderView.SpriteFrames = 61;
            svLoaderView.SpriteFramesPerRow = 9;
            svLoaderView.SpriteMultiRow = true;
            svLoaderView.InstanceName = "svLoader";
            svLoaderView.Layout.Width = 97;
            svLoaderView.Layout.Height = 97;
            svLoaderView.ResumeLayout(true);
            pnlLoader.Children.Add(svLoaderView);

            pnlLoader.Layout.Width = 100;
            pnlLoader.Layout.Height = 100;
            pnlLoader.Layout.Margin.Top = 5;
            pnlLoader.Layout.Margin.Right = 5;
            pnlLoader.Layout.Margin.Bottom = 5;
            pnlLoader.Layout.Margin.Left = 5;
            // The loader box gets a grey border and a white fill. Alpha is the first ARGBColor
            // value, and 255 is opaque.
            pnlLoader.Style.BorderColor = new ARGBColor(255, 160, 160, 160);
            pnlLoader.Style.ForeColor2 = null;
            pnlLoader.Style.HintColor = null;
            pnlLoader.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            pnlLoader.Style.Opacity = 1;
            pnlLoader.ResumeLayout(true);
            llRow.Children.Add(pnlLoader);

            //Testo del messaggio
            TextView tvTextView = new TextView();
            tvTextView.SuspendLayout();
            tvTextView.Text = "loading_data";
            tvTextView.NoWrap = false;
            tvTextView.AutoSize = false;
            tvTextView.MultiLanguage = true;
            tvTextView.InstanceName = "tvText";
            tvTextView.Layout.Row = 1;
            // Dark grey (64, 64, 64) keeps the text readable on the white row; the full-page
            // dialog uses white text.
            tvTextView.Style.ForeColor = new ARGBColor(255, 64, 64, 64);
            tvTextView.Style.ForeColor2 = null;
            tvTextView.Style.HintColor = null;
            tvTextView.Style.Opacity = 1;
            tvTextView.Style.TextAlignment = TextAlignment.Center;
            tvTextView.ResumeLayout(true);
            llRow.Children.Add(tvTextView);

            llRow.Layout.Margin.Top = 20;
            llRow.Layout.Margin.Bottom = 20;
            llRow.Layout.VerticalAlignment = VerticalAlignment.Center;
            llRow.Style.ForeColor2 = null;
            llRow.Style.HintColor = null;
            llRow.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            llRow.Style.Opacity = 1;
            llRow.ResumeLayout(true);
            pnlFrame.Children.Add(llRow);

            // With 20 px on each side, the frame is 280 px wide on the 320 px design width. The
            // loader panel and its margins take 110 px, which leaves about 170 px for the text.
            pnlFrame.Layout.Margin.Right = 20;
            pnlFrame.Layout.Margin.Left = 20;
            pnlFrame.Layout.VerticalAlignment = VerticalAlignment.Center;
            pnlFrame.Style.ForeColor2 = null;
            pnlFrame.Style.HintColor = null;
            pnlFrame.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            pnlFrame.Style.Opacity = 1;
            pnlFrame.Style.CornerRadius = 10;
            pnlFrame.RowDynamicHeight = true;
            pnlFrame.ResumeLayout(true);
            RootView.Children.Add(pnlFrame);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
    }
}
