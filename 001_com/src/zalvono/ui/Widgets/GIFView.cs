/*
 * Wraps an Android EGIFView native control as a layout widget that shows an animated image.
 * Changes to Source or SourceID, including property changes inside the current Source, reach
 * LocalPropertyChanged, which reloads the image through LoadImage. A Layout change requests a
 * layout pass, and any other property change invalidates the native control. LoadImage resolves a
 * path, asks the context's resource manager for the bitmap and remembers the path, so repeated
 * notifications don't fetch the same file again. Animation is started and stopped directly on the
 * native control.
 */
using com.zalvono.ui.android.controls;
using System;
using System.ComponentModel;
using Xml = System.Xml.Serialization;
using Android.Views;

namespace com.zalvono.ui.Widgets
{
    [Serializable]
    public class GIFView : BaseWidget, IDisposable
    {
        string pSourceID;
        private FileReference pSource;
        /// <summary>
        /// Path of the image last handed to the native control. LoadImage compares against it to
        /// skip reloading the same file, and clears it when no source is set.
        /// </summary>
        string pLastLoadedPath;
        /// <summary>
        /// While this is true, LoadImage returns at once and leaves the current image in place.
        /// </summary>
        bool pLastLoadedFromStream;

        #region initialization


        public GIFView()
        {
            InitAndroid();
            
            // Subscribed after InitAndroid, so the handler always finds pNativeControl created.
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(LocalPropertyChanged);
        }

        EGIFView pNativeControl;
        void InitAndroid()
        {
            pNativeControl = new EGIFView(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
        }

        #endregion



        #region Source

        [System.ComponentModel.Category("(Main)")]
        [System.ComponentModel.DefaultValue(typeof(FileReference), null)]
        public FileReference Source
        {
            get
            {
                return pSource;
            }
            set
            {
                bool bChanged = !(pSource == value);
                pSource = value;
                // The handler is attached to the new value, so edits to its own properties, such
                // as Path, are raised again as a Source change and lead to a reload.
                if (pSource != null)
                    pSource.PropertyChanged += pSource_PropertyChanged;

                // Assigning a value equal to the current one raises no notification.
                if (bChanged) NotifyPropertyChanged("Source");
            }
        }

        #endregion

        #region SourceID
        [Category("(Main)")]
        public string SourceID
        {
            get
            {
                return pSourceID;
            }
            set
            {
                bool changed = pSourceID != value;
                pSourceID = value;
                if (changed) NotifyPropertyChanged("SourceID");
            }
        }
        #endregion

        [Xml.XmlIgnore()]
        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        #region Evento cambio proprietà
        /// <summary>
        /// Forwards any change inside the current FileReference as a Source change, which
        /// LocalPropertyChanged turns into LoadImage.
        /// </summary>
        void pSource_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("Source");
        }
        void LocalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            bool layoutChanged = false;
            // Only "Source" and "SourceID" reload the image and only "Layout" asks for a layout
            // pass. Every other property just invalidates the native control.
            switch (e.PropertyName)
            {
                case "SourceID":
                case "Source":
                    LoadImage();
                    break;
                case "Layout":
                    layoutChanged = true;
                    break;
                default:
                    break;
            }
            if (layoutChanged)
                this.NotifyLayoutChanges();
            else
                pNativeControl.Invalidate();
        }
        #endregion

        public void StartAnimation()
        {
            pNativeControl.StartAnimation();
            return;
        }

        public void StopAnimation()
        {
            pNativeControl.StopAnimation();
            return;
        }

        internal void LoadImage()
        {
            LoadImage(false);
        }
        internal void LoadImage(bool resetLast)
        {
            if (pNativeControl == null) return;
            // resetLast forgets the remembered path, so the same file is fetched again even if it
            // did not change.
            if (resetLast) pLastLoadedPath = null;
            string filePath = null;

            if (pLastLoadedFromStream) return;

            if (!string.IsNullOrEmpty(SourceID) && this.Context != null)
            {
                filePath = this.Context.GetTSource(SourceID);
            }
            // A non-empty Source.Path wins over the path resolved from SourceID.
            if (Source != null && !string.IsNullOrEmpty(Source.Path)) filePath = Source.Path;
            if (!string.IsNullOrEmpty(filePath))
            {
                // Without a Context nothing is loaded and pLastLoadedPath keeps its old value, so
                // a later call can still load the file.
                if (filePath != pLastLoadedPath && this.Context != null)
                {
                    ZALVONOResourceResult<object> image = this.Context.ResourceManager.GetBitmap(this.ParentView, filePath);
                    pNativeControl.ImageSource = image;
                    pLastLoadedPath = filePath;
                }
            }
            else
            {
                ///non c'è  source - si usa lo stile
                this.pNativeControl.ImageSource = null;
                pLastLoadedPath = null;
            }
        }

        /// <summary>
        /// calcola l altezza e la larghezza TOTALE necessaria per il widget nelle attuali condizioni
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            // The default height is 80 layout units converted by the device; an explicit
            // Layout.Height replaces it.
            double result = deviceInfo.LayoutMeasureY(80);
            if (this.Layout.Height != null)
                result = deviceInfo.LayoutMeasureY((double)this.Layout.Height);
            return result;
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            // availableWidth plays no part here: the width is either 80 converted units or
            // Layout.Width.
            double result = deviceInfo.LayoutMeasureX(80);
            if (this.Layout.Width != null)
                result = deviceInfo.LayoutMeasureX((double)this.Layout.Width);
            return result;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Drops the image from the native control after the base teardown and before
            // Dispose(true).
            this.pNativeControl.ImageSource = null;
            Dispose(true);
        }

        #region IDisposable override
        ~GIFView()
        {
            // The finalizer passes false, while OnDestroy passes true.
            Dispose(false);
        }

        #endregion


        public override void DisableInteraction()
        {
        }
    }
}
